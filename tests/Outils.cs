using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Les fenêtres de WinForms ne supportent pas les tests en parallèle
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EP_Manager.Tests
{
    /// <summary>
    /// Ouvre la fenêtre principale comme le programme, et atteint ses membres privés.
    /// Le fichier des options est remis dans son état d'origine après chaque test.
    /// </summary>
    public abstract class Outils : IDisposable
    {
        protected static readonly string Dossier = Application.StartupPath;
        readonly string options = File.ReadAllText(Path.Combine(Dossier, "options.ini"));
        protected readonly string Temp = Path.Combine(Path.GetTempPath(), "ep_tests_" + Guid.NewGuid().ToString("N"));

        protected Outils()
        {
            Directory.CreateDirectory(Temp);
            // les polices et la fiche vierge du PDF sont lues dans le dossier de travail
            Directory.SetCurrentDirectory(Dossier);
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is Form1) Champ<Timer>(f, "timerComp").Stop();
                f.Dispose();
            }
            File.WriteAllText(Path.Combine(Dossier, "options.ini"), options);
            File.Delete(Path.Combine(Dossier, "Morphes.csv"));
            Directory.Delete(Temp, true);
        }

        protected static Form1 Ouvre()
        {
            Form1 f = new Form1();
            f.MODEDEV = true;
            f.Show();
            Application.DoEvents();
            return f;
        }

        // fermeture de la fenêtre principale, qui enregistre les options
        protected static void Ferme(Form1 f)
        {
            // la minuterie de survol des aptitudes n'est pas arrêtée à la fermeture
            Champ<Timer>(f, "timerComp").Stop();
            f.Close();
        }

        protected static T Champ<T>(object o, string nom)
        {
            return (T)o.GetType().GetField(nom, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        protected static void Fixe(object o, string nom, object valeur)
        {
            o.GetType().GetField(nom, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(o, valeur);
        }

        protected static object Appel(object o, string nom, params object[] args)
        {
            return o.GetType().GetMethod(nom, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        // clic sur un élément de menu ou un bouton, par son gestionnaire
        protected static void Clic(Form1 f, string gestionnaire)
        {
            Appel(f, gestionnaire, f, EventArgs.Empty);
        }

        /// <summary>
        /// La prochaine fenêtre de type F, autre que la fenêtre principale, ouverte en modal sera traitée par reponse dès son affichage.
        /// </summary>
        protected static void QuandOuverte<F>(Action<F> reponse) where F : Form
        {
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form ouverte in Application.OpenForms)
                    if (ouverte is F && !(ouverte is Form1) && ouverte.Visible)
                    {
                        t.Stop();
                        reponse((F)ouverte);
                        return;
                    }
            };
            t.Start();
        }

        // répond Oui (button1) ou Non (button2) à la prochaine boîte de MessageEP
        protected static void Repond(bool oui)
        {
            QuandOuverte<FormDialog>(d => (oui ? d.button1 : d.button2).PerformClick());
        }

        protected static Form1.CHARACTER Perso(Form1 f)
        {
            return Champ<Form1.CHARACTER>(f, "personnage");
        }
    }
}
