/*
 * Holds the character data model for the editor and a helper that writes text on a PDF page
 * measured in millimetres. STATISTIQUES is built from a DATA catalogue: it takes default armour,
 * weapon and ammunition entries from it and adds one light skill entry per catalogue skill. Its
 * Copy and CopyDe methods share catalogue objects such as aspects, powers and armour by reference,
 * but duplicate skill entries, so skill values changed on one copy stay local to it. ARME.VD turns
 * damage fields into a dice string, and MODIFICATEUR converts to and from a string array whose
 * first item is the numeric value.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.exceptions;
using iTextSharp.text.pdf;

namespace EP_Manager {
    public partial class Form1 : Form {
        public partial class CHARACTER {
            // un millimètre vaut 72 / 25,4 points PDF
            const double mm2point = 72 / 25.4;
            /// <summary>
            /// Converts millimetre coordinates measured from the top-left of a 297 mm tall page
            /// into PDF points, whose origin is at the bottom-left, then draws the text with the
            /// given alignment and no rotation.
            /// </summary>
            void texte_mm(ref PdfContentByte cb,string t,double x,double y,int align,bool bold)
            {
                // The cast truncates toward zero, so x = 10 mm gives 28.35 points, which becomes
                // 28.
                int x2 = (int)(mm2point * x);  
                // The page height is subtracted to flip the axis: y = 10 mm gives (297 - 10) ×
                // 2.8346 ≈ 813.5, which becomes 813.
                int y2 = (int)(mm2point * (297-y));
                // Bold only changes the stroke width set on cb; the text render mode is left as it
                // is.
                if (bold) cb.SetLineWidth(0.5F);else cb.SetLineWidth(0);
                cb.ShowTextAligned(align,t,x2,y2,0);
            }
            /// <summary>
            /// Same as the full overload, with bold off.
            /// </summary>
            void texte_mm(ref PdfContentByte cb, string t, double x, double y, int align)
            {
                texte_mm(ref cb,t,x,y,align,false);
            }
            /// <summary>
            /// Per-character muse record, kept apart from the catalogue MUSE type below.
            /// </summary>
            public class MUSE
            {
                public string Nom = "";
                public List<int> Aptitudes = new List<int>();
                public List<string> Compétences = new List<string>();
                public List<string> Valeurs = new List<string>();
                public string Description = "";
                /// <summary>
                /// Starts with 7 aptitudes at 10 and 12 empty skill and value slots, so Copy can
                /// write into them by index.
                /// </summary>
                public MUSE()
                {
                   for (int i = 0; i < 7; i++)
                        Aptitudes.Add(10);
                   for (int i = 0; i < 12; i++)
                        Compétences.Add("");
                   for (int i = 0; i < 12; i++)
                        Valeurs.Add("");
                    
                }
                /// <summary>
                /// Copy relies on the constructor having already sized the lists, and it overwrites
                /// them slot by slot. The source must have at least 7 aptitudes and 12 skills and
                /// values, or indexing throws.
                /// </summary>
                public MUSE Copy()
                {
                    MUSE t = new MUSE();
                    t.Nom = Nom;
                    t.Description = Description;
                    for (int i = 0; i < 7; i++)
                        t.Aptitudes[i] = Aptitudes[i];
                    for (int i = 0; i < 12; i++)
                    t.Compétences[i] = Compétences[i];
                    for (int i = 0; i < 12; i++)
                        t.Valeurs[i] = Valeurs[i];
                        
                    return t;
                }
            }
            /// <summary>
            /// Working statistics of a character. The list sizes set by the constructor (7
            /// aptitudes, 8 networks, 3 armours, 3 weapons, 2 munitions) are the fixed counts that
            /// Copy indexes into.
            /// </summary>
            public class STATISTIQUES
            {   
                public List<int> Réseaux = new List<int>();
                public List<int> Aptitudes = new List<int>();
                public List<ASPECT> Aspects = new List<ASPECT>();
                public List<POUVOIR_PSI> Pouvoirs = new List<POUVOIR_PSI>();
                public List<ARMURE> Armures = new List<ARMURE>();
                public List<ARMURE> Armures_mods = new List<ARMURE>();
                public List<ARME> Armes = new List<ARME>();
                public List<ARME> Munitions = new List<ARME>();
                public int Audace = 1;
                public int min_Audace = 1;
                public List<COMPETENCE_LIGHT> Compétences = new List<COMPETENCE_LIGHT>();
                public string Nom_Morphe;
                public int XP;
                public int _Crédits = 5000;
                public int Crédits = 5000;
                public int _Réputation = 50;
                public int PP_active = 400;
                public int PP_connai = 300;
                public int PP_aptitude = 105;
                public int PP_perso = 300;
                /// <summary>
                /// Per-character skill value, created from a catalogue COMPETENCE, with bounds and
                /// a specialisation flag.
                /// </summary>
                public class COMPETENCE_LIGHT
                {
                    public string Nom="";
                    public int Valeur=0;
                    public int Minimum=0;
                    public int Maximum=100;
                    public string Domaine="";
                    public bool Specialisation=false;
                    public double xInfo = 1;
                    /// <summary>
                    /// All fields are value types or strings, so the copy can be edited without
                    /// touching the original.
                    /// </summary>
                    public COMPETENCE_LIGHT Copy()
                    {
                        COMPETENCE_LIGHT t = new COMPETENCE_LIGHT();
                        t.Nom=Nom;
                        t.Valeur=Valeur;
                        t.Minimum=Minimum;
                        t.Maximum=Maximum;
                        t.Domaine=Domaine;
                        t.Specialisation=Specialisation;
                        t.xInfo=xInfo;
                        return t;
                    }
                }
                /// <summary>
                /// The data argument must provide at least 2 armours, 2 weapons and 1 munition, or
                /// the indexing below throws.
                /// </summary>
                public STATISTIQUES(DATA data)
                {
                    for (int i = 0; i < 7; i++)
                        Aptitudes.Add(0);
                    for (int i = 0; i < 8; i++)
                        Réseaux.Add(0);
                    Nom_Morphe = "Création PC";
                    for (int i = 0; i < 3; i++)
                    {
                        // Every slot refers to the same catalogue object. Replacing a slot is
                        // safe, but changing the object in place affects every slot.
                        Armures.Add(data.Armures[0]);
                        Armures_mods.Add(data.Armures[1]);
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        // Together with the next loop, this gives three weapon slots (two of
                        // Armes[0], then Armes[1]) and two munition slots.
                        Armes.Add(data.Armes[0]);
                        Munitions.Add(data.Munitions[0]);
                    }
                    for (int i = 0; i < 1; i++)
                    {
                        Armes.Add(data.Armes[1]);
                    }
                    // One entry per catalogue skill, in catalogue order, with value 0 and the
                    // catalogue xInfo, so skill indexes line up with data.Compétences.
                    foreach (COMPETENCE c in data.Compétences)
                    {
                        COMPETENCE_LIGHT t = new COMPETENCE_LIGHT();
                        t.Nom = c.Nom;
                        t.Valeur = 0;
                        t.Domaine = "";
                        t.xInfo = c.xInfo;
                        Compétences.Add(t);
                    }
                }
                /// <summary>
                /// Copies into this existing instance. Armour, weapons, munitions, credits,
                /// reputation, the PP fields and XP are left untouched.
                /// </summary>
                public void CopyDe(STATISTIQUES s)
                {
                    // The loop runs over this instance's counts, so s must have at least as many
                    // networks and aptitudes.
                    for (int i = 0; i < Réseaux.Count; i++)
                    {
                        Réseaux[i] = s.Réseaux[i];
                    }
                    // The lists are cleared first so that no entries are duplicated. The power and
                    // aspect objects are shared with s, not cloned.
                    Pouvoirs.Clear();
                    foreach (POUVOIR_PSI p in s.Pouvoirs)
                        Pouvoirs.Add(p);
                    for (int i = 0; i < Aptitudes.Count; i++)
                        Aptitudes[i] = s.Aptitudes[i];
                    Aspects.Clear();
                    foreach (ASPECT a in s.Aspects)
                        Aspects.Add(a);
                    Audace = s.Audace;
                    min_Audace = s.min_Audace;
                    // Skills are cloned one by one, so changing a value here does not change s.
                    Compétences.Clear();
                    foreach (COMPETENCE_LIGHT c in s.Compétences)
                    {
                        Compétences.Add(c.Copy());
                    }
                    Nom_Morphe = s.Nom_Morphe;
                }
                /// <summary>
                /// Builds a fresh instance from data, then overwrites every field. The fixed loop
                /// counts depend on the sizes the constructor sets up.
                /// </summary>
                public STATISTIQUES Copy(DATA data)
                {
                    STATISTIQUES t = new STATISTIQUES(data);
                    for (int i = 0; i < 8; i++)
                        t.Réseaux[i] = Réseaux[i];
                    for (int i = 0; i < 7; i++)
                        t.Aptitudes[i] = Aptitudes[i];
                    foreach (ASPECT a in Aspects)
                        t.Aspects.Add(a);
                    foreach (POUVOIR_PSI p in Pouvoirs)
                        t.Pouvoirs.Add(p);
                    for (int i = 0; i < 3; i++)
                        t.Armures[i] = Armures[i];
                    for (int i = 0; i < 3; i++)
                        t.Armures_mods[i] = Armures_mods[i];
                    for (int i = 0; i < 3; i++)
                        t.Armes[i] = Armes[i];
                    for (int i = 0; i < 2; i++)
                        t.Munitions[i] = Munitions[i];
                    t.Audace = Audace;
                    t.min_Audace = min_Audace;
                    // Removes the catalogue-based skills that the constructor added, so that only
                    // this instance's cloned skills remain.
                    t.Compétences.Clear();
                    foreach (COMPETENCE_LIGHT c in Compétences)
                    {
                        t.Compétences.Add(c.Copy());
                    }
                    t.Nom_Morphe = Nom_Morphe;
                    t._Crédits = _Crédits;
                    t.Crédits = Crédits;
                    t._Réputation = _Réputation;
                    t.PP_active = PP_active;
                    t.PP_connai = PP_connai;
                    t.PP_aptitude = PP_aptitude;
                    t.PP_perso = PP_perso;
                    t.XP = XP;
                    return t;
                }
            }
            /// <summary>
            /// Light morph state for a character: seven check values with matching texts, plus its
            /// implants and aspects.
            /// </summary>
            public class MORPHE_LIGHT
            {
                public string Nom = "";
                public string Nom_type = "";
                public List<int> Coches = new List<int>();
                public List<string> Coches_txt = new List<string>();
                
                public List<IMPLANT> Implants=new List<IMPLANT>();
                public List<ASPECT> Aspects=new List<ASPECT>();

                public string Sexe = "";
                public string Age="";
                public string Description = "";
                /// <summary>
                /// The seven checks start at -1 and their texts at "0". Copy depends on there being
                /// exactly seven slots.
                /// </summary>
                public MORPHE_LIGHT()
                {
                    for (int i = 0; i < 7; i++)
                    {
                        Coches.Add(-1);

                    }
                    for (int i = 0; i < 7; i++)
                    {
                        Coches_txt.Add("0");
                    }
                }
                /// <summary>
                /// Scalar fields and check slots are copied. The implant and aspect lists are new
                /// lists, but their objects are shared with the source.
                /// </summary>
                public MORPHE_LIGHT Copy()
                {
                    MORPHE_LIGHT t = new MORPHE_LIGHT();
                    t.Nom = Nom;
                    t.Nom_type = Nom_type;
                    for (int i = 0; i < 7; i++)
                        t.Coches[i] = Coches[i];
                    for (int i = 0; i < 7; i++)
                        t.Coches_txt[i] = Coches_txt[i];
                    foreach (var impl in Implants)
                    {
                        t.Implants.Add(impl);
                    }
                    foreach (var asp in Aspects)
                    {
                        t.Aspects.Add(asp);
                    }
                    t.Age = Age;
                    t.Sexe = Sexe;
                    t.Description = Description;
                    return t;
                }
            }
        }       
    }
    /// <summary>
    /// A signed value applied to one or more named characteristics, stored as a string array of the
    /// value followed by the names.
    /// </summary>
    public class MODIFICATEUR
    {
        public int Valeur;
        public List<string> Carac=new List<string>();
       
        public MODIFICATEUR()
        {
    
        }
        /// <summary>
        /// liste[0] must parse as a 16-bit integer, or Convert throws. The rest of the items become
        /// characteristic names, so ["3","A","B"] gives Valeur 3 and two names.
        /// </summary>
        public MODIFICATEUR(string[] liste)
        {
            Valeur = Convert.ToInt16(liste[0]);
            Carac=new List<string>();
            for (int i = 1; i < liste.Length; i++)
            {
                Carac.Add(liste[i]);
            }
        }
        /// <summary>
        /// Formats the value with an explicit sign and then the names, separated by commas. Valeur
        /// 3 with names A and B gives "+3, A, B", and 0 gives "+0".
        /// </summary>
        public string Texte()
        {
            string t="";
            if (Valeur>=0)
                t+="+";
            t+=Valeur.ToString();
            for (int i = 0; i < Carac.Count; i++)
            {
                t+=", "+Carac[i];
            }
            return t;
        }
        /// <summary>
        /// The inverse of the array constructor: ["3","A","B"] rebuilt from Valeur 3 and names A
        /// and B.
        /// </summary>
        public string[] Parse()
        {
            string[] l=new string[1+Carac.Count];
            l[0]=Valeur.ToString();
            for (int i = 0; i < Carac.Count; i++)
            {
                l[i+1]=Carac[i];
            }
            return l;
        }
    }
     public class ARMURE
    {
        public string Nom = "";
        public int Credits;
        public int CA1;
        public int CA2;
        public bool Cumulatif;
        public bool Mod;//est un mod
        public int Extension;
        public ARMURE()
        {

        }
    }
    /// <summary>
    /// Weapon or ammunition entry. Damage is stored as a count of d10 dice and a flat bonus, each
    /// with an optional divisor where 0 means no division.
    /// </summary>
    public class ARME
    {
        public string Nom = "";
        public int Credits;
        public bool is_Distance = true;
        public int VD_D10;
        public int VD_D10_div;
        public int VD_plus;
        public int VD_plus_div;
        public string VD_effet="";
        public string Modes = "";
        public int nb_Munitions;
        public string Portée="";
        public int PA;
        public int Extension;
        public int index_munition = -1;
        public string Compétence = "";
        public string Description="";
        public string PA_autre="";
        /// <summary>
        /// Builds a damage string such as "2d10+3". Returns "" when there are no dice, no non-zero
        /// bonus and no effect, and a bonus with no dice gives a leading sign, as in "+3".
        /// </summary>
        public string VD(int BD,bool Effet)
        {
            string t="";
            int bd=0;
            // The BD bonus is only added for weapons where is_Distance is false.
            if (!is_Distance) bd=BD;
            if (VD_D10 != 0)
            {
                if (VD_D10_div != 0)
                {
                    // An exact division is reduced: 4 dice with divisor 2 give "2d10", while 3
                    // dice with divisor 2 stay as "3d10/2".
                    if (VD_D10 % VD_D10_div == 0)
                        t = (VD_D10 / VD_D10_div).ToString() + "d10";
                    else
                        t = VD_D10.ToString() + "d10/" + VD_D10_div.ToString();
                }
                else
                    t = VD_D10.ToString() + "d10";
            }
            float div=1;
            if (VD_plus_div != 0){
                div = VD_plus_div;
            }
            // A float division, then truncation toward zero: VD_plus 5, divisor 2 and bd 0 give
            // 2.5, which becomes 2.
            int num=(int)(VD_plus/div + bd);
            if (num != 0)
                if (num > 0)
                    t = t + "+" + num.ToString();
                else
                    t += num.ToString();

            if (Effet && VD_effet!="")
            {
                t = t + "+" + VD_effet;
            }

            return t;
        }
        public string VD(int BD, ARME munition,bool Effet)
        {
            if (VD(BD, Effet) == "")munition.VD(BD, Effet);
            ARME t = new ARME();
            // Dice counts, dice divisors and flat bonuses are added. The bonus divisor is taken
            // from the munition alone, and is_Distance from the weapon. Weapon 2d10 with munition
            // 1d10 (no divisors) formats as "3d10".
            t.VD_D10 = VD_D10 + munition.VD_D10;
            t.VD_D10_div = VD_D10_div + munition.VD_D10_div;
            t.VD_plus = VD_plus + munition.VD_plus;
            t.VD_plus_div = munition.VD_plus_div;
            t.is_Distance = is_Distance;
            // Effects are joined with "+" only when both are non-empty; otherwise whichever one is
            // set is used.
            if (VD_effet == "") t.VD_effet = munition.VD_effet;
            else if (munition.VD_effet == "") t.VD_effet = VD_effet;
                 else t.VD_effet = VD_effet + "+" + munition.VD_effet;
            return t.VD(BD,Effet);
        }
    }
    /// <summary>
    /// Catalogue muse entry with 7 attributes defaulting to 10 and skills given as name/value text
    /// pairs.
    /// </summary>
    public class MUSE
    {
        public string Nom = "";
        public string Prix = "";
        public List<int> Attributs = new List<int>();
        public List<COMPETENCE_MINI> Compétences = new List<COMPETENCE_MINI>();
        public string Description="";
        public int Extension;
        public MUSE()
        {
            for(int i=0;i<7;i++)
                Attributs.Add(10);
                
        }
        public class COMPETENCE_MINI
        {
            public string Nom="";
            public string Valeur="";
            public COMPETENCE_MINI()
            {

            }
        }
    }
    public class POUVOIR_PSI
    {
        public string Nom = "";
        public string Description = "";
        public string Type="";
        public int Extension;
    }
    /// <summary>
    /// Background entry. Its starting credits and reputation defaults (5000 and 50) match the
    /// defaults in STATISTIQUES.
    /// </summary>
    public class HISTORIQUE
    {
        public string Nom = "";
        public string Description = "";
        public List<ASPECT> Aspects=new List<ASPECT>();

        public List<MODIFICATEUR> Modificateurs = new List<MODIFICATEUR>();

        public int Credits_depart=5000;
        public int Reputation_depart=50;
        public bool is_Infolife;

        public int Audace_depart;
        public int Extension;
        public HISTORIQUE()
        {
        }
    }
     /// <summary>
     /// Implant entry. Its modifier list is created empty by the constructor.
     /// </summary>
     public class IMPLANT
    {
        public string Nom = "";
        public string Categorie = "";
        public string Description = "";
        public int CoutCred;
        public int CA1;
        public int CA2;
        public List<MODIFICATEUR> Modificateurs;
        public int Extension;
        public IMPLANT()
        {
            Modificateurs=new List<MODIFICATEUR>();
        }
    }
    /// <summary>
    /// Trait entry holding per-characteristic maximums and modifiers, with a nested aspect list
    /// created empty.
    /// </summary>
    public class ASPECT
    {
        public string Nom = "";
        public int CoutPP;
        public bool is_Ego = true;
        public string Description = "";
        public int max_COG;
        public int max_COO;
        public int max_INT;
        public int max_REF;
        public int max_AST;
        public int max_SOM;
        public int max_VOL;
        public int END;
        public int mod_ST;
        public int mod_Lucid;
        public int mod_Audace;
        public int mod_Init;
        public int mod_Rap;
        public int mod_BD;
        public int Extension;
        public List<ASPECT> listAspects;
        public ASPECT()
        {
            listAspects = new List<ASPECT>();
        }
    }
    public class MORPHE
    {
        public string Nom = "";
        public string Description = "";
        public string Type = "";
        public int CoutPP;
        public int CoutCred;
        public int CA1;
        public int CA2;
        /// <summary>
        /// Maximums default to 20 when an entry does not set them.
        /// </summary>
        public int max_COG = 20;
        public int max_COO = 20;
        public int max_INT = 20;
        public int max_REF = 20;
        public int max_AST = 20;
        public int max_SOM = 20;
        public int max_VOL = 20;
        public int END = 20;
        public bool EPCORE = true;
        public int Extension;
        public List<ASPECT> Aspects;
        public List<IMPLANT> Implants;
        public List<MODIFICATEUR> Modificateurs;
        public MORPHE()
        {
            Aspects = new List<ASPECT>();
            Implants = new List<IMPLANT>();
            Modificateurs = new List<MODIFICATEUR>();
        }
    }
    /// <summary>
    /// Catalogue skill. Affichage links it to the form controls that show it.
    /// </summary>
    public class COMPETENCE
    {
        public string Nom="";
        public string Carac="";
        public string Type="";
        public string Categorie="";
        public string Description="";
        public double xInfo=1;
        public string Domaine="";
        public List<string> Liste_domaines = new List<string>();
        public COMPET_AFFICHE Affichage;
    }
    public class EXTENSION
    {
        public int Extention;
        public string Nom="";
        public bool Active=true;
    }
    /// <summary>
    /// Groups the form controls for one skill row, so the form can update a row by its skill index.
    /// </summary>
    public class COMPET_AFFICHE//objets externe à la classe Compet
    {
        public Label lab_total;
        public Label lab_nom;//le titre de la ligne
        public Label lab_nom_carac;//le texte de la stat indiquant le nom de la caractéristique associée
        public Label lab_val_carac;//la valeur de cette caractéristique
        public Label lab_morph;//la valeur de la compétence associée au morphe
        public NumericUpDown num_base;//la valeur de base de la compétence attribuable au perso
        public ComboBox combo_domaine;//le champ pour ajouter un domaine de spécialisation
        public bool domaine;//contient un domaine ajouté par une plus-value ?
        public int index;//index de l'élément dans la liste des compétences
        public CheckBox spec;//la case à cocher Spécialisation
        public int colonne;
    }
}
