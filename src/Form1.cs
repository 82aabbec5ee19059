/*
 * The main window of a character manager: it holds the form's controls, shared state flags and a
 * dialog helper, and builds everything in Form1_Load. Loading runs in a fixed order. It starts an
 * update check on its own thread and reads options. It creates the DATA catalogue and copies saved
 * extension switches into it. It fills the controls from that catalogue, then builds a CHARACTER
 * and runs the calculation calls while calcul_fiche_encours is raised. If the program was started
 * with an existing file path as its first argument, the whole character is rebuilt from that file
 * and the form switches to creation or evolution mode.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Net;
using System.Drawing.Text;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml.xmp;

namespace EP_Manager
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Developer switch: when true, Form1_Load disables the update check (check_maj becomes
        /// false) and skips showing the splash window; nothing else in this class reads it.
        /// </summary>
        public bool MODEDEV = false;

        //-----------------------------------------------------------------------------------------------------------
        // VARIABLES GLOBALES
        public DATA données;
        /// <summary>
        /// Current character; Form1_Load builds one from données and the form, then replaces it
        /// with a fresh instance if a file is opened from the command line.
        /// </summary>
        CHARACTER personnage;
        /// <summary>
        /// Archive handler; like personnage, Form1_Load creates it and recreates it before loading
        /// a command-line file.
        /// </summary>
        ARCHIVES archives;
        /// <summary>
        /// The initial true is overwritten in Form1_Load by the negation of MODEDEV, so the value
        /// set here never decides anything on its own.
        /// </summary>
        public bool check_maj = true;
        /// <summary>
        /// Raised by Form1_Load for the whole initial build and again while a command-line file is
        /// loaded; it is lowered after the last calculation of each phase, before mode switching.
        /// </summary>
        public bool calcul_fiche_encours;
        /// <summary>
        /// Full window caption built from version in Form1_Load; the loaded file's name is appended
        /// to it in parentheses.
        /// </summary>
        public string form_titre = "";
        /// <summary>
        /// Short caption for the splash window, also built from version.
        /// </summary>
        public string prez_titre = "";
        /// <summary>
        /// Path of the character file in use; it stays "" unless a command-line file is loaded at
        /// startup, in which case it takes the full argument path.
        /// </summary>
        public string nom_fic_encours = "";
        /// <summary>
        /// Runs test_MAJ alongside the rest of loading. A Thread built this way is a foreground
        /// thread by default and is not joined here.
        /// </summary>
        Thread myThread;
        /// <summary>
        /// Created when the form is constructed, before Form1_Load runs.
        /// </summary>
        public WebClient request = new WebClient();
        /// <summary>
        /// Appended to both window titles; for example form_titre becomes "ECLIPSE PHASE Manager
        /// 1.30 Build5".
        /// </summary>
        public string version = "1.30 Build5";
        /// <summary>
        /// Read when Form1_Load passes it to the DATA constructor, so it must hold its final value
        /// once load_options has returned.
        /// </summary>
        public bool force_obsolete = false;
        public bool conception_morphes = false;

        //-----------------------------------------------------------------------------------------------------------
        // CARACTERE
        // Multi compétences
        string[] delimiterChars_clickbox = { "] ", " [" };
        // Compétences à choix multiples
        string[] delimiterChars_virgule = { ", " };
        // currently dragged item
        public string drag_source = "";

        public bool calcul_checkedlistbox = true;

        /// <summary>
        /// When true at the end of Form1_Load, only the title-bar maximize button is enabled; the
        /// window state is left unchanged.
        /// </summary>
        public bool maximize = false;
        bool dehors = true;
        int last_ent = -1;

        public FontFamily f_ecritmain;
        public System.Drawing.Font Ecritmain;
        public PrivateFontCollection myFonts;

        /// <summary>
        /// Gates the call to load_font in Form1_Load; when false, no private font is loaded there.
        /// </summary>
        public bool police_ecrite = true;

        public bool autoPDF = true;
        public bool PDFA5 = true;

        public string oldFile_PDF = "FP_Eclipse_Phase_VF_1.0f_fond_blanc.pdf";

        /// <summary>
        /// Saved extension switches, matched against données.Extensions by Extention in Form1_Load;
        /// it must be non-null by then or the foreach throws a NullReferenceException.
        /// </summary>
        public System.Collections.Generic.List<EXTENSION> Extensions;

        private bool nonNumberEntered = false;

        public int GLOBALE_phase = 0;

        public bool TUTO = false;

        /// <summary>
        /// Designer container for components that need disposal with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_perso_comp;
        private System.Windows.Forms.ListBox listBox_Aspects;
        private System.Windows.Forms.ListBox listBox_Implants;
        private System.Windows.Forms.ComboBox comboBox_morph_type;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_morph_nom;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_morph_mcoo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_morph_mcog;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_morph_mvol;
        private System.Windows.Forms.TextBox textBox_morph_mref;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_morph_msom;
        private System.Windows.Forms.TextBox textBox_morph_mint;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_morph_mast;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_morph_SM;
        private System.Windows.Forms.TextBox textBox_morph_SB;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_morph_END;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_morph_Cred;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_morph_PP;
        private System.Windows.Forms.CheckedListBox listBox_morph_bonus_aptchoix;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox_morph_ca2;
        private System.Windows.Forms.TextBox textBox_morph_bonus;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_morph_ca1;
        private System.Windows.Forms.ListBox listBox_morph_implants;
        private System.Windows.Forms.ListBox listBox_morph_aspects;
        private System.Windows.Forms.ListBox listBox_morph_bonus_apt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button_effacemorphe;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox comboBox_morph_list;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBox_perso_morph_nom;
        private System.Windows.Forms.ComboBox comboBox_perso_type_morph;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Panel panel_perso_morphe;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ListBox listBox_perso_morph_base_implant;
        private System.Windows.Forms.ListBox listBox_perso_morph_base_aspect;
        private System.Windows.Forms.ListBox listBox_perso_morph_choix_implant;
        private System.Windows.Forms.ListBox listBox_perso_morph_choix_aspect;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aideToolStripMenuItem;
        private System.Windows.Forms.ListBox listBox_perso_aspects;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBox_PP_perso;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox textBox_PP_comp_con;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBox_PP_apt;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox_PP_comp_act;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.ToolStripMenuItem nouveauPersonnageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ouvrirUnPersonnageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enregistrerLePersonnageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enregistrerSousToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aProposToolStripMenuItem;
        private System.Windows.Forms.ListBox listBox_perso_aspect_figé;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.TextBox textBox_PP_Rep;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button button_creation;
        private System.Windows.Forms.TextBox textBox_PP_XP;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ToolStripMenuItem nouvelleVersionDisponibleToolStripMenuItem;
        private System.Windows.Forms.ListBox listBox_perso_morphes;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Button button_perso_nouveau_morphe;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.ListBox listBox_psi;
        private System.Windows.Forms.ListBox listBox_perso_psi;
        private System.Windows.Forms.Label label94;
        /// <summary>
        /// Seven declared panels, panel_perso1 to panel_perso7, each with a matching row of seven
        /// radio buttons named radioButtonP_N, so there are forty-nine buttons in all.
        /// </summary>
        private System.Windows.Forms.Panel panel_perso1;
        private System.Windows.Forms.RadioButton radioButton1_7;
        private System.Windows.Forms.RadioButton radioButton1_6;
        private System.Windows.Forms.RadioButton radioButton1_5;
        private System.Windows.Forms.RadioButton radioButton1_4;
        private System.Windows.Forms.RadioButton radioButton1_3;
        private System.Windows.Forms.RadioButton radioButton1_2;
        private System.Windows.Forms.RadioButton radioButton1_1;
        private System.Windows.Forms.Panel panel_perso7;
        private System.Windows.Forms.RadioButton radioButton7_7;
        private System.Windows.Forms.RadioButton radioButton7_6;
        private System.Windows.Forms.RadioButton radioButton7_5;
        private System.Windows.Forms.RadioButton radioButton7_4;
        private System.Windows.Forms.RadioButton radioButton7_3;
        private System.Windows.Forms.RadioButton radioButton7_2;
        private System.Windows.Forms.RadioButton radioButton7_1;
        private System.Windows.Forms.Panel panel_perso6;
        private System.Windows.Forms.RadioButton radioButton6_7;
        private System.Windows.Forms.RadioButton radioButton6_6;
        private System.Windows.Forms.RadioButton radioButton6_5;
        private System.Windows.Forms.RadioButton radioButton6_4;
        private System.Windows.Forms.RadioButton radioButton6_3;
        private System.Windows.Forms.RadioButton radioButton6_2;
        private System.Windows.Forms.RadioButton radioButton6_1;
        private System.Windows.Forms.Panel panel_perso5;
        private System.Windows.Forms.RadioButton radioButton5_7;
        private System.Windows.Forms.RadioButton radioButton5_6;
        private System.Windows.Forms.RadioButton radioButton5_5;
        private System.Windows.Forms.RadioButton radioButton5_4;
        private System.Windows.Forms.RadioButton radioButton5_3;
        private System.Windows.Forms.RadioButton radioButton5_2;
        private System.Windows.Forms.RadioButton radioButton5_1;
        private System.Windows.Forms.Panel panel_perso4;
        private System.Windows.Forms.RadioButton radioButton4_7;
        private System.Windows.Forms.RadioButton radioButton4_6;
        private System.Windows.Forms.RadioButton radioButton4_5;
        private System.Windows.Forms.RadioButton radioButton4_4;
        private System.Windows.Forms.RadioButton radioButton4_3;
        private System.Windows.Forms.RadioButton radioButton4_2;
        private System.Windows.Forms.RadioButton radioButton4_1;
        private System.Windows.Forms.Panel panel_perso3;
        private System.Windows.Forms.RadioButton radioButton3_7;
        private System.Windows.Forms.RadioButton radioButton3_6;
        private System.Windows.Forms.RadioButton radioButton3_5;
        private System.Windows.Forms.RadioButton radioButton3_4;
        private System.Windows.Forms.RadioButton radioButton3_3;
        private System.Windows.Forms.RadioButton radioButton3_2;
        private System.Windows.Forms.RadioButton radioButton3_1;
        private System.Windows.Forms.Panel panel_perso2;
        private System.Windows.Forms.RadioButton radioButton2_7;
        private System.Windows.Forms.RadioButton radioButton2_6;
        private System.Windows.Forms.RadioButton radioButton2_5;
        private System.Windows.Forms.RadioButton radioButton2_4;
        private System.Windows.Forms.RadioButton radioButton2_3;
        private System.Windows.Forms.RadioButton radioButton2_2;
        private System.Windows.Forms.RadioButton radioButton2_1;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Panel panel_perso_armure;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox textBox_perso_CA0_2;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox textBox_perso_CA0_1;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox textBox_perso_CA4_2;
        private System.Windows.Forms.TextBox textBox_perso_CA2_2;
        private System.Windows.Forms.TextBox textBox_perso_CA1_2;
        private System.Windows.Forms.TextBox textBox_perso_CA4_1;
        private System.Windows.Forms.TextBox textBox_perso_CA2_1;
        private System.Windows.Forms.TextBox textBox_perso_CA1_1;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        /// <summary>
        /// The armour, armour-modifier, weapon and ammunition combo boxes are public, unlike most
        /// controls, so code outside the form can reach them, such as the DATA methods that receive
        /// this in Form1_Load.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_perso_Armure2;
        public System.Windows.Forms.ComboBox comboBox_perso_Armure1;
        public System.Windows.Forms.ComboBox comboBox_perso_Armure3;
        private System.Windows.Forms.TextBox textBox_perso_CA3_2;
        private System.Windows.Forms.TextBox textBox_perso_CA3_1;
        private System.Windows.Forms.Label label100;
        public System.Windows.Forms.ComboBox comboBox_perso_modca3;
        public System.Windows.Forms.ComboBox comboBox_perso_modca2;
        public System.Windows.Forms.ComboBox comboBox_perso_modca1;
        private System.Windows.Forms.ToolStripMenuItem outilsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.Panel panel_perso_arme;
        private System.Windows.Forms.Label label101;
        public System.Windows.Forms.ComboBox comboBox_perso_arme2;
        public System.Windows.Forms.ComboBox comboBox_perso_arme1;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label_perso_pa1;
        private System.Windows.Forms.Label label104;
        public System.Windows.Forms.ComboBox comboBox_perso_munition1;
        private System.Windows.Forms.Label label103;
        public System.Windows.Forms.ComboBox comboBox_perso_munition2;
        public System.Windows.Forms.ComboBox comboBox_perso_arme3;
        private System.Windows.Forms.Label label_perso_modes1;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label_perso_vd1;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label_perso_modes3;
        private System.Windows.Forms.Label label_perso_modes2;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label_perso_vd3;
        private System.Windows.Forms.Label label_perso_vd2;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label_perso_pa3;
        private System.Windows.Forms.Label label_perso_pa2;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.ToolStripMenuItem afficheLaideToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Label label105;
        public System.Windows.Forms.TextBox textBox_morphe_desc;
        private System.Windows.Forms.TextBox textBox_perso_morph_credits;
        private System.Windows.Forms.TextBox textBox_perso_morph_PP;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Timer timerComp;
        private System.Windows.Forms.Panel panel_droite;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel_infos_pp_xp;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel_boutons;
        private System.Windows.Forms.Button button_personnage;
        private System.Windows.Forms.Button button_aspects;
        private System.Windows.Forms.Button button_conception;
        private System.Windows.Forms.Panel panel_conception;
        private System.Windows.Forms.Panel panel_aspects;
        private System.Windows.Forms.Panel panel_personnage;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label Ousontpoints;
        private System.Windows.Forms.Button button_perso_dupliquer_morphe;
        private System.Windows.Forms.Button button_notes;
        /// <summary>
        /// The muse widgets follow numbered sets: num_muse_car1 to 7, and twelve
        /// comboBox_muse_compN paired with twelve textBox_muse_compN.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_muse_LUC;
        private System.Windows.Forms.NumericUpDown num_muse_car7;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.NumericUpDown num_muse_car6;
        private System.Windows.Forms.NumericUpDown num_muse_car5;
        private System.Windows.Forms.NumericUpDown num_muse_car4;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.NumericUpDown num_muse_car3;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.NumericUpDown num_muse_car2;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.NumericUpDown num_muse_car1;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox textBox_muse_ST;
        private System.Windows.Forms.TextBox textBox_muse_SA;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        public System.Windows.Forms.ComboBox comboBox_muse_comp1;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox textBox_muse_comp1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox_muse_nom;
        private System.Windows.Forms.TextBox textBox_muse_comp12;
        private System.Windows.Forms.TextBox textBox_muse_comp8;
        private System.Windows.Forms.TextBox textBox_muse_comp4;
        private System.Windows.Forms.TextBox textBox_muse_comp11;
        private System.Windows.Forms.TextBox textBox_muse_comp7;
        private System.Windows.Forms.TextBox textBox_muse_comp3;
        private System.Windows.Forms.TextBox textBox_muse_comp10;
        private System.Windows.Forms.TextBox textBox_muse_comp6;
        private System.Windows.Forms.TextBox textBox_muse_comp2;
        private System.Windows.Forms.TextBox textBox_muse_comp9;
        private System.Windows.Forms.TextBox textBox_muse_comp5;
        public System.Windows.Forms.ComboBox comboBox_muse_comp12;
        public System.Windows.Forms.ComboBox comboBox_muse_comp8;
        public System.Windows.Forms.ComboBox comboBox_muse_comp4;
        public System.Windows.Forms.ComboBox comboBox_muse_comp11;
        public System.Windows.Forms.ComboBox comboBox_muse_comp7;
        public System.Windows.Forms.ComboBox comboBox_muse_comp3;
        public System.Windows.Forms.ComboBox comboBox_muse_comp10;
        public System.Windows.Forms.ComboBox comboBox_muse_comp6;
        public System.Windows.Forms.ComboBox comboBox_muse_comp2;
        public System.Windows.Forms.ComboBox comboBox_muse_comp9;
        public System.Windows.Forms.ComboBox comboBox_muse_comp5;
        public System.Windows.Forms.Panel panel_notes;
        private System.Windows.Forms.TextBox textBox_muse_desc;
        private System.Windows.Forms.TextBox textBox_idinfo;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textBox_sauvegardes;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBox_equipement;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox textBox_notes;
        private System.Windows.Forms.Label NOTES;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox textBox_credits;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox textBox_perso_morphe_sexe;
        private System.Windows.Forms.TextBox textBox_perso_morphe_description;
        private System.Windows.Forms.TextBox textBox_perso_morphe_age;
        public System.Windows.Forms.TextBox textBox_AIDE;
        private System.Windows.Forms.Panel panel_AIDE;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Panel panel_tuto;
        private System.Windows.Forms.Button button_tuto;
        private System.Windows.Forms.Button button_tuto_suiv;
        private System.Windows.Forms.Label label_tuto;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Panel panel_perso_bonus_comp;
        private System.Windows.Forms.Label label68;
        /// <summary>
        /// Ten choice combo boxes (comboBox_perso_choix1 to 10) and eight reputation text boxes
        /// (textBox_perso_rep1 to 8), declared in no particular numeric order.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_perso_choix10;
        private System.Windows.Forms.ComboBox comboBox_perso_choix1;
        private System.Windows.Forms.ComboBox comboBox_perso_choix9;
        private System.Windows.Forms.ComboBox comboBox_perso_choix2;
        private System.Windows.Forms.ComboBox comboBox_perso_choix8;
        private System.Windows.Forms.ComboBox comboBox_perso_choix4;
        private System.Windows.Forms.ComboBox comboBox_perso_choix6;
        private System.Windows.Forms.ComboBox comboBox_perso_choix3;
        private System.Windows.Forms.ComboBox comboBox_perso_choix5;
        private System.Windows.Forms.ComboBox comboBox_perso_choix7;
        private System.Windows.Forms.TextBox textBox_perso_rep1;
        private System.Windows.Forms.TextBox textBox_perso_rep2;
        private System.Windows.Forms.TextBox textBox_perso_rep3;
        private System.Windows.Forms.TextBox textBox_perso_rep5;
        private System.Windows.Forms.TextBox textBox_perso_rep4;
        private System.Windows.Forms.TextBox textBox_perso_rep7;
        private System.Windows.Forms.TextBox textBox_perso_rep8;
        private System.Windows.Forms.TextBox textBox_perso_rep6;
        private System.Windows.Forms.Panel panel_perso_identite;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox_perso_motiv;
        private System.Windows.Forms.TextBox textBox_perso_sexe;
        private System.Windows.Forms.TextBox textBox_perso_joueur;
        private System.Windows.Forms.ComboBox comboBox_perso_faction;
        private System.Windows.Forms.ComboBox comboBox_perso_historique;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox_perso_nom;
        private System.Windows.Forms.Label label48;
        /// <summary>
        /// The seven characteristics each have a numeric base input (num_perso_car_base_N), a morph
        /// text box (textBox_perso_car_morph_N) and a total text box (textBox_perso_car_tot_N),
        /// with N running from 1 to 7.
        /// </summary>
        private System.Windows.Forms.Panel panel_perso_aptitudes;
        private System.Windows.Forms.NumericUpDown numericUpDown_audace;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox_perso_LUC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_perso_car_tot_1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox_perso_car_morph_3;
        private System.Windows.Forms.TextBox textBox_perso_car_morph_1;
        private System.Windows.Forms.TextBox textBox_perso_RAP;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_perso_END;
        private System.Windows.Forms.TextBox textBox_perso_car_tot_7;
        private System.Windows.Forms.NumericUpDown num_perso_car_base_7;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox_perso_car_morph_7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_perso_car_tot_4;
        private System.Windows.Forms.TextBox textBox_perso_INIT;
        private System.Windows.Forms.TextBox textBox_perso_car_tot_3;
        private System.Windows.Forms.TextBox textBox_perso_car_morph_4;
        private System.Windows.Forms.NumericUpDown num_perso_car_base_6;
        private System.Windows.Forms.TextBox textBox_perso_SB;
        private System.Windows.Forms.TextBox textBox_perso_car_tot_2;
        private System.Windows.Forms.TextBox textBox_perso_car_morph_2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox_perso_car_tot_5;
        private System.Windows.Forms.NumericUpDown num_perso_car_base_5;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox_perso_car_morph_5;
        private System.Windows.Forms.TextBox textBox_perso_car_morph_6;
        private System.Windows.Forms.TextBox textBox_perso_ST;
        private System.Windows.Forms.NumericUpDown num_perso_car_base_1;
        private System.Windows.Forms.TextBox textBox_perso_SM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_perso_SA;
        private System.Windows.Forms.NumericUpDown num_perso_car_base_2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown num_perso_car_base_4;
        private System.Windows.Forms.TextBox textBox_perso_BD;
        private System.Windows.Forms.TextBox textBox_perso_car_tot_6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown num_perso_car_base_3;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel_perso_reputation;
        private System.Windows.Forms.Panel panel_perso_credits;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label_creds;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox textBox_perso_creds_depart;
        private System.Windows.Forms.TextBox textBox_perso_creds_choix;
        private System.Windows.Forms.Button button_tuto_prec;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem rafraîchirToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox Combo_dateshisto;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_revenir_etat;
        private System.Windows.Forms.ToolStripMenuItem purgerLhistoriqueDuPersonnageToolStripMenuItem;
        private System.Windows.Forms.ComboBox combobox_muses_liste;

        /// <summary>
        /// Only the designer controls are created here. Data, character and archive objects stay
        /// null until Form1_Load, so nothing may touch them between construction and the Load
        /// event.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds extended window styles when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starting from the base parameters keeps every style the Form already sets; the
                // two flags are OR-ed in on top rather than replacing them.
                CreateParams handleParam = base.CreateParams;
                handleParam.ExStyle |= 0x02000000;
                handleParam.ExStyle |= 0x00080000;
                return handleParam;
            }
        }

        /// <summary>
        /// Shows the application's own modal dialog and returns the button the user chose. With
        /// yesno false it becomes a single-button message; with yesno true both designer buttons
        /// keep their designer text and layout.
        /// </summary>
        public DialogResult MessageEP(string texte, string titre, bool yesno)
        {
            FormDialog fonddial = new FormDialog();
            // An empty title leaves the dialog's designer caption untouched; any other title is
            // prefixed, so "Erreur" is shown as "EP Manager - Erreur".
            if (titre != "")
                fonddial.label_titre.Text = "EP Manager - " + titre;
            fonddial.label_texte.Text = texte;
            if (yesno == false)
            {
                // In message-only mode the second button is hidden and the first is relabelled and
                // moved 61 pixels right to sit in the freed space.
                fonddial.button2.Visible = false;
                fonddial.button1.Text = "OK";
                fonddial.button1.Left += 61;
            }
            DialogResult reponse = fonddial.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its result has been read.
            fonddial.Dispose();
            return reponse;
        }

        /// <summary>
        /// Plain message with the dialog's default caption and a single OK button.
        /// </summary>
        public DialogResult MessageEP(string texte)
        {
            return MessageEP(texte, "", false);
        }

        /// <summary>
        /// Titled message with a single OK button.
        /// </summary>
        public DialogResult MessageEP(string texte, string titre)
        {
            return MessageEP(texte, titre, false);
        }

        /// <summary>
        /// Builds the whole application state. Its order matters: options before DATA, DATA before
        /// the controls are filled, and the controls filled before the character is built and
        /// calculated.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Dev mode turns off the network check, whatever check_maj was before.
            check_maj = !MODEDEV;

            // Raised before anything is built and kept up until the first full calculation has
            // finished.
            calcul_fiche_encours = true;
            //-----------------------------------------------------------------------------------------------------------
            // EN COURS DE CHARGEMENT
            prez_titre = "EP Manager " + version;
            form_titre = "ECLIPSE PHASE Manager " + version;
            this.Text = form_titre;
            //-----------------------------------------------------------------------------------------------------------
            // VERIFICATION DE LA DERNIERE VERSION
            if (check_maj == true)
            {
                // test_MAJ runs concurrently with everything below. Loading does not wait for it,
                // and nothing here reads its result.
                ThreadStart myThreadStart = new ThreadStart(test_MAJ);
                myThread = new Thread(myThreadStart);
                myThread.Start();
            }
            // Must run before the next lines: force_obsolete is passed to DATA, and Extensions is
            // iterated just after.
            load_options();
            données = new DATA(force_obsolete);
            int ext_i = 0;
            // Nested match by Extention. Each saved entry copies its Active value onto every
            // catalogue entry with the same name. Catalogue entries with no saved match keep their
            // own value, and saved entries with no catalogue match are ignored. Example: saved [A
            // off], catalogue [A on, B on] gives A off, B on, and ext_i ends at 1. If the saved
            // list holds the same name twice, the later entry wins.
            foreach (EXTENSION ext1 in Extensions)
            {
                foreach (EXTENSION ext in données.Extensions)
                {
                    if (ext.Extention == ext1.Extention)
                    {
                        ext.Active = ext1.Active;
                        ext_i = ext_i + 1;
                    }
                }
            }

            panel_tuto.Height = 39;

            //-----------------------------------------------------------------------------------------------------------
            // POLICES D'ECRITURES
            if (police_ecrite == true)
                load_font();
            // CHEMINS PAR DEFAUTS
            openFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog2.InitialDirectory = Application.StartupPath;
            // Splash window created before the heavy loading. It is configured in every mode but
            // only shown when MODEDEV is off.
            PREZ prez = new PREZ();
            prez.fermeauto = true;
            prez.label1.Text = prez_titre;
            if (!MODEDEV)
            {
                prez.Show();
                // Load runs on the UI thread and blocks message processing, so Refresh forces the
                // splash to paint now instead of staying blank until loading ends.
                prez.Refresh();
            }
            // Tooltips are switched off for the rest of startup and are not turned back on in this
            // method.
            toolTip1.Active = false;
            var stopWatch = Stopwatch.StartNew();
            // Repaints the main window before the long control-filling phase.
            this.Refresh();
            //-----------------------------------------------------------------------------------------------------------
            // CREATION DE L'INTERFACE
            données.CREE_Compétences(this, panel_perso_comp);
            données.CREE_Aspects(listBox_Aspects);
            données.CREE_Implants(listBox_Implants);
            données.CREE_Moprhes(comboBox_morph_list);
            données.CREE_Moprhes(comboBox_perso_type_morph);
            données.CREE_Historiques(comboBox_perso_historique);
            données.CREE_Factions(comboBox_perso_faction);
            données.CREE_Psi(listBox_psi);
            données.CREE_Armures(this);
            données.CREE_Armes(this);
            données.CREE_Muses(combobox_muses_liste);
            // First character, built only after every control has been filled.
            personnage = new CHARACTER(données, this);
            archives = new ARCHIVES();
            // The freshly created archive handler is handed the form so it can display its list.
            archives.AfficheListe(this);
            //-----------------------------------------------------------------------------------------------------------
            // FIN DU CHARGEMENTS
            stopWatch.Stop();
            // Three passes with the same true flag, catalogue and form, in this order, while
            // calcul_fiche_encours is still raised; the flag is lowered only after the last one.
            personnage.GET_Affichage_TOTAL(true, données, this);
            personnage.CALCUL(true, données, this);
            personnage.SET_Affichage_TOTAL(true, données, this);
            this.calcul_fiche_encours = false;
            //-----------------------------------------------------------------------------------------------------------
            // Si open dans windows Explorer
            var appPath = System.Environment.GetCommandLineArgs();
            // The aspects, notes and conception panels are hidden whether or not a file is opened,
            // which leaves the remaining page visible.
            this.panel_aspects.Visible = false;
            this.panel_notes.Visible = false;
            this.panel_conception.Visible = false;
            // Only a first argument naming an existing file is used; any further arguments are
            // ignored, and a missing path silently falls back to the blank character built above.
            if (appPath.Length > 1 && System.IO.File.Exists(appPath[1]))
            {
                // The flag is raised again so the reload below runs under the same condition as
                // the initial build.
                this.calcul_fiche_encours = true;
                // The blank character and archives are discarded and replaced, so nothing from the
                // initial calculation carries into the loaded file.
                personnage = new CHARACTER(données, this);
                archives = new ARCHIVES();
                archives.LOAD_106(appPath[1], données, personnage, this);
                // Regenerates the display using the creation mode stored with the loaded
                // character.
                personnage.REGEN_AFF(personnage.mode_creation, données, this);
                nom_fic_encours = appPath[1];
                // Only the file name without folder or extension goes into the caption:
                // "D:\fiches\Zoe.dat" gives "ECLIPSE PHASE Manager 1.30 Build5 (Zoe)".
                this.Text = form_titre + " (" + System.IO.Path.GetFileNameWithoutExtension(nom_fic_encours) + ")";
                this.calcul_fiche_encours = false;
                // The mode switch runs after the flag is lowered, and the loaded mode_creation
                // value chooses creation or evolution mode.
                if (personnage.mode_creation == true)
                    passage_creation();
                else
                    passage_evolution();
            }
            if (maximize == true)
                this.MaximizeBox = true;
        }

    }
}
