using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EP_Manager
{
    public partial class Form1 : Form
    {
        #region Options

        // adresse où lire le numéro de la dernière version publiée (vide : pas de vérification)
        public string adresse_MAJ = "";

        // fichier des options, à côté du programme : une ligne "nom=valeur" par option
        string fichier_options = Application.StartupPath + "\\options.ini";

        /// <summary>
        /// Lignes du fichier des options, coupées en nom et valeur. Aucune si le fichier n'existe pas.
        /// </summary>
        List<string[]> lit_options()
        {
            List<string[]> options = new List<string[]>();
            if (File.Exists(fichier_options))
                foreach (string ligne in File.ReadAllLines(fichier_options, Encoding.GetEncoding(28591)))
                    options.Add(ligne.Split(new char[] { '=' }, 2));
            return options;
        }

        /// <summary>
        /// method <c>load_options</c> : Lit les options
        /// Une option absente du fichier garde sa valeur par défaut
        /// </summary>
        public void load_options()
        {
            Extensions = new List<EXTENSION>();
            foreach (string[] option in lit_options())
            {
                if (option.Length < 2) continue;
                switch (option[0])
                {
                    case "oldFile_PDF": oldFile_PDF = option[1]; break;
                    case "conception_morphes": conception_morphes = Convert.ToBoolean(option[1]); break;
                    case "force_obsolete": force_obsolete = Convert.ToBoolean(option[1]); break;
                    case "police_ecrite": police_ecrite = Convert.ToBoolean(option[1]); break;
                    case "autoPDF": autoPDF = Convert.ToBoolean(option[1]); break;
                    case "maximize": maximize = Convert.ToBoolean(option[1]); break;
                    case "PDFA5": PDFA5 = Convert.ToBoolean(option[1]); break;
                    case "adresse_MAJ": adresse_MAJ = option[1]; break;
                    case "Extension":
                        // numéro;active;nom
                        string[] ext = option[1].Split(new char[] { ';' }, 3);
                        EXTENSION extension = new EXTENSION();
                        extension.Extention = Convert.ToInt32(ext[0]);
                        extension.Active = Convert.ToBoolean(ext[1]);
                        extension.Nom = ext[2];
                        Extensions.Add(extension);
                        break;
                }
            }
            button_conception.Visible = conception_morphes;
        }

        /// <summary>
        /// method <c>sauve_options</c> : Enregistre les options
        /// </summary>
        public void sauve_options()
        {
            StreamWriter fic = new StreamWriter(fichier_options, false, Encoding.GetEncoding(28591));
            fic.WriteLine("oldFile_PDF=" + oldFile_PDF);
            fic.WriteLine("conception_morphes=" + conception_morphes);
            fic.WriteLine("force_obsolete=" + force_obsolete);
            fic.WriteLine("police_ecrite=" + police_ecrite);
            fic.WriteLine("autoPDF=" + autoPDF);
            fic.WriteLine("maximize=" + maximize);
            fic.WriteLine("PDFA5=" + PDFA5);
            fic.WriteLine("adresse_MAJ=" + adresse_MAJ);
            foreach (EXTENSION ext in données.Extensions)
                fic.WriteLine("Extension=" + ext.Extention + ";" + ext.Active + ";" + ext.Nom);
            fic.Close();
        }

        /// <summary>
        /// method <c>load_font</c> : Charge la police manuscrite de la fiche
        /// </summary>
        public void load_font()
        {
            myFonts = new PrivateFontCollection();
            myFonts.AddFontFile(Application.StartupPath + "\\BRADHITC.TTF");
            // sous Mono, le texte d'une police privée ne s'affiche pas : on prend la police installée du même nom
            f_ecritmain = new FontFamily(myFonts.Families[0].Name);
            Ecritmain = new System.Drawing.Font(f_ecritmain, 9.75f, FontStyle.Bold);
        }

        #endregion

        #region Vérification de la dernière version

        /// <summary>
        /// method <c>test_MAJ</c> : Cherche une nouvelle version
        /// Tourne dans son propre thread : lit la dernière version publiée à l'adresse des options,
        /// et signale une version différente dans le menu. Sans réponse, rien ne change.
        /// </summary>
        public void test_MAJ()
        {
            try
            {
                // le fil démarre avant load_options : il lit lui-même l'adresse dans le fichier
                string adresse = "";
                foreach (string[] option in lit_options())
                    if (option[0] == "adresse_MAJ" && option.Length > 1) adresse = option[1];
                string derniere = request.DownloadString(adresse).Trim();
                if (derniere != version)
                    BeginInvoke((MethodInvoker)delegate { nouvelleVersionDisponibleToolStripMenuItem.Visible = true; });
            }
            catch { }
        }

        #endregion
    }
}
