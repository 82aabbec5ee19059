namespace EP_Manager {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Form1 {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel_perso_comp = new System.Windows.Forms.Panel();
            this.Ousontpoints = new System.Windows.Forms.Label();
            this.listBox_Aspects = new System.Windows.Forms.ListBox();
            this.listBox_Implants = new System.Windows.Forms.ListBox();
            this.panel_perso_morphe = new System.Windows.Forms.Panel();
            this.label131 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button_perso_nouveau_morphe = new System.Windows.Forms.Button();
            this.textBox_perso_morph_credits = new System.Windows.Forms.TextBox();
            this.textBox_perso_morph_PP = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.panel_perso7 = new System.Windows.Forms.Panel();
            this.radioButton7_7 = new System.Windows.Forms.RadioButton();
            this.radioButton7_6 = new System.Windows.Forms.RadioButton();
            this.radioButton7_5 = new System.Windows.Forms.RadioButton();
            this.radioButton7_4 = new System.Windows.Forms.RadioButton();
            this.radioButton7_3 = new System.Windows.Forms.RadioButton();
            this.radioButton7_2 = new System.Windows.Forms.RadioButton();
            this.radioButton7_1 = new System.Windows.Forms.RadioButton();
            this.label88 = new System.Windows.Forms.Label();
            this.panel_perso6 = new System.Windows.Forms.Panel();
            this.radioButton6_7 = new System.Windows.Forms.RadioButton();
            this.radioButton6_6 = new System.Windows.Forms.RadioButton();
            this.radioButton6_5 = new System.Windows.Forms.RadioButton();
            this.radioButton6_4 = new System.Windows.Forms.RadioButton();
            this.radioButton6_3 = new System.Windows.Forms.RadioButton();
            this.radioButton6_2 = new System.Windows.Forms.RadioButton();
            this.radioButton6_1 = new System.Windows.Forms.RadioButton();
            this.listBox_perso_morphes = new System.Windows.Forms.ListBox();
            this.panel_perso5 = new System.Windows.Forms.Panel();
            this.radioButton5_7 = new System.Windows.Forms.RadioButton();
            this.radioButton5_6 = new System.Windows.Forms.RadioButton();
            this.radioButton5_5 = new System.Windows.Forms.RadioButton();
            this.radioButton5_4 = new System.Windows.Forms.RadioButton();
            this.radioButton5_3 = new System.Windows.Forms.RadioButton();
            this.radioButton5_2 = new System.Windows.Forms.RadioButton();
            this.radioButton5_1 = new System.Windows.Forms.RadioButton();
            this.listBox_perso_morph_choix_implant = new System.Windows.Forms.ListBox();
            this.panel_perso4 = new System.Windows.Forms.Panel();
            this.radioButton4_7 = new System.Windows.Forms.RadioButton();
            this.radioButton4_6 = new System.Windows.Forms.RadioButton();
            this.radioButton4_5 = new System.Windows.Forms.RadioButton();
            this.radioButton4_4 = new System.Windows.Forms.RadioButton();
            this.radioButton4_3 = new System.Windows.Forms.RadioButton();
            this.radioButton4_2 = new System.Windows.Forms.RadioButton();
            this.radioButton4_1 = new System.Windows.Forms.RadioButton();
            this.listBox_perso_morph_base_implant = new System.Windows.Forms.ListBox();
            this.panel_perso3 = new System.Windows.Forms.Panel();
            this.radioButton3_7 = new System.Windows.Forms.RadioButton();
            this.radioButton3_6 = new System.Windows.Forms.RadioButton();
            this.radioButton3_5 = new System.Windows.Forms.RadioButton();
            this.radioButton3_4 = new System.Windows.Forms.RadioButton();
            this.radioButton3_3 = new System.Windows.Forms.RadioButton();
            this.radioButton3_2 = new System.Windows.Forms.RadioButton();
            this.radioButton3_1 = new System.Windows.Forms.RadioButton();
            this.listBox_perso_morph_choix_aspect = new System.Windows.Forms.ListBox();
            this.panel_perso2 = new System.Windows.Forms.Panel();
            this.radioButton2_7 = new System.Windows.Forms.RadioButton();
            this.radioButton2_6 = new System.Windows.Forms.RadioButton();
            this.radioButton2_5 = new System.Windows.Forms.RadioButton();
            this.radioButton2_4 = new System.Windows.Forms.RadioButton();
            this.radioButton2_3 = new System.Windows.Forms.RadioButton();
            this.radioButton2_2 = new System.Windows.Forms.RadioButton();
            this.radioButton2_1 = new System.Windows.Forms.RadioButton();
            this.listBox_perso_morph_base_aspect = new System.Windows.Forms.ListBox();
            this.panel_perso1 = new System.Windows.Forms.Panel();
            this.radioButton1_7 = new System.Windows.Forms.RadioButton();
            this.radioButton1_6 = new System.Windows.Forms.RadioButton();
            this.radioButton1_5 = new System.Windows.Forms.RadioButton();
            this.radioButton1_4 = new System.Windows.Forms.RadioButton();
            this.radioButton1_3 = new System.Windows.Forms.RadioButton();
            this.radioButton1_2 = new System.Windows.Forms.RadioButton();
            this.radioButton1_1 = new System.Windows.Forms.RadioButton();
            this.label87 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox_perso_morphe_description = new System.Windows.Forms.TextBox();
            this.textBox_perso_morphe_age = new System.Windows.Forms.TextBox();
            this.textBox_perso_morphe_sexe = new System.Windows.Forms.TextBox();
            this.textBox_perso_morph_nom = new System.Windows.Forms.TextBox();
            this.comboBox_perso_type_morph = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.button_perso_dupliquer_morphe = new System.Windows.Forms.Button();
            this.panel_perso_arme = new System.Windows.Forms.Panel();
            this.comboBox_perso_munition2 = new System.Windows.Forms.ComboBox();
            this.label_perso_modes3 = new System.Windows.Forms.Label();
            this.label_perso_modes2 = new System.Windows.Forms.Label();
            this.label_perso_modes1 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label_perso_vd3 = new System.Windows.Forms.Label();
            this.label_perso_vd2 = new System.Windows.Forms.Label();
            this.label_perso_vd1 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label_perso_pa3 = new System.Windows.Forms.Label();
            this.label_perso_pa2 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label_perso_pa1 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.comboBox_perso_munition1 = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.comboBox_perso_arme2 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_arme3 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_arme1 = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.panel_perso_armure = new System.Windows.Forms.Panel();
            this.comboBox_perso_modca3 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_Armure3 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_modca2 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_Armure2 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_modca1 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_Armure1 = new System.Windows.Forms.ComboBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.textBox_perso_CA4_2 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA3_2 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA2_2 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA1_2 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA0_2 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA4_1 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA3_1 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA2_1 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA1_1 = new System.Windows.Forms.TextBox();
            this.textBox_perso_CA0_1 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.listBox_perso_aspect_figé = new System.Windows.Forms.ListBox();
            this.label74 = new System.Windows.Forms.Label();
            this.listBox_perso_psi = new System.Windows.Forms.ListBox();
            this.listBox_perso_aspects = new System.Windows.Forms.ListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_morphe_desc = new System.Windows.Forms.TextBox();
            this.listBox_morph_bonus_apt = new System.Windows.Forms.ListBox();
            this.label105 = new System.Windows.Forms.Label();
            this.textBox_morph_nom = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.button_effacemorphe = new System.Windows.Forms.Button();
            this.comboBox_morph_type = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox_morph_mcog = new System.Windows.Forms.TextBox();
            this.comboBox_morph_list = new System.Windows.Forms.ComboBox();
            this.textBox_morph_ca1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_morph_PP = new System.Windows.Forms.TextBox();
            this.listBox_morph_implants = new System.Windows.Forms.ListBox();
            this.textBox_morph_END = new System.Windows.Forms.TextBox();
            this.listBox_morph_aspects = new System.Windows.Forms.ListBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.listBox_morph_bonus_aptchoix = new System.Windows.Forms.CheckedListBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_morph_mcoo = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_morph_Cred = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_morph_bonus = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_morph_SB = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_morph_mast = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_morph_SM = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_morph_ca2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_morph_mvol = new System.Windows.Forms.TextBox();
            this.textBox_morph_mint = new System.Windows.Forms.TextBox();
            this.textBox_morph_mref = new System.Windows.Forms.TextBox();
            this.textBox_morph_msom = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nouveauPersonnageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ouvrirUnPersonnageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.enregistrerLePersonnageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerSousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outilsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.rafraîchirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purgerLhistoriqueDuPersonnageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afficheLaideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.Combo_dateshisto = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip_revenir_etat = new System.Windows.Forms.ToolStripMenuItem();
            this.nouvelleVersionDisponibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_creation = new System.Windows.Forms.Button();
            this.textBox_PP_XP = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox_PP_Rep = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBox_PP_perso = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBox_PP_comp_con = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox_PP_apt = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox_PP_comp_act = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.listBox_psi = new System.Windows.Forms.ListBox();
            this.num_muse_car7 = new System.Windows.Forms.NumericUpDown();
            this.num_muse_car6 = new System.Windows.Forms.NumericUpDown();
            this.num_muse_car5 = new System.Windows.Forms.NumericUpDown();
            this.num_muse_car4 = new System.Windows.Forms.NumericUpDown();
            this.num_muse_car3 = new System.Windows.Forms.NumericUpDown();
            this.num_muse_car2 = new System.Windows.Forms.NumericUpDown();
            this.num_muse_car1 = new System.Windows.Forms.NumericUpDown();
            this.comboBox_muse_comp1 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix7 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix5 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix3 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix6 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix4 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix8 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix2 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix9 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix1 = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_choix10 = new System.Windows.Forms.ComboBox();
            this.textBox_perso_joueur = new System.Windows.Forms.TextBox();
            this.comboBox_perso_faction = new System.Windows.Forms.ComboBox();
            this.comboBox_perso_historique = new System.Windows.Forms.ComboBox();
            this.textBox_perso_nom = new System.Windows.Forms.TextBox();
            this.num_perso_car_base_1 = new System.Windows.Forms.NumericUpDown();
            this.num_perso_car_base_2 = new System.Windows.Forms.NumericUpDown();
            this.num_perso_car_base_3 = new System.Windows.Forms.NumericUpDown();
            this.num_perso_car_base_4 = new System.Windows.Forms.NumericUpDown();
            this.num_perso_car_base_5 = new System.Windows.Forms.NumericUpDown();
            this.num_perso_car_base_6 = new System.Windows.Forms.NumericUpDown();
            this.num_perso_car_base_7 = new System.Windows.Forms.NumericUpDown();
            this.textBox_perso_creds_choix = new System.Windows.Forms.TextBox();
            this.button_notes = new System.Windows.Forms.Button();
            this.button_conception = new System.Windows.Forms.Button();
            this.button_aspects = new System.Windows.Forms.Button();
            this.button_personnage = new System.Windows.Forms.Button();
            this.textBox_perso_creds_depart = new System.Windows.Forms.TextBox();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.timerComp = new System.Windows.Forms.Timer(this.components);
            this.panel_droite = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel_infos_pp_xp = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel_personnage = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel_perso_reputation = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.textBox_perso_rep1 = new System.Windows.Forms.TextBox();
            this.textBox_perso_rep2 = new System.Windows.Forms.TextBox();
            this.textBox_perso_rep3 = new System.Windows.Forms.TextBox();
            this.textBox_perso_rep5 = new System.Windows.Forms.TextBox();
            this.textBox_perso_rep4 = new System.Windows.Forms.TextBox();
            this.textBox_perso_rep7 = new System.Windows.Forms.TextBox();
            this.textBox_perso_rep8 = new System.Windows.Forms.TextBox();
            this.textBox_perso_rep6 = new System.Windows.Forms.TextBox();
            this.panel_perso_credits = new System.Windows.Forms.Panel();
            this.label85 = new System.Windows.Forms.Label();
            this.label_creds = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.panel_perso_bonus_comp = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.panel_perso_identite = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox_perso_motiv = new System.Windows.Forms.TextBox();
            this.textBox_perso_sexe = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.panel_perso_aptitudes = new System.Windows.Forms.Panel();
            this.numericUpDown_audace = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox_perso_LUC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_perso_car_tot_1 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_perso_car_morph_3 = new System.Windows.Forms.TextBox();
            this.textBox_perso_car_morph_1 = new System.Windows.Forms.TextBox();
            this.textBox_perso_RAP = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_perso_END = new System.Windows.Forms.TextBox();
            this.textBox_perso_car_tot_7 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox_perso_car_morph_7 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_perso_car_tot_4 = new System.Windows.Forms.TextBox();
            this.textBox_perso_INIT = new System.Windows.Forms.TextBox();
            this.textBox_perso_car_tot_3 = new System.Windows.Forms.TextBox();
            this.textBox_perso_car_morph_4 = new System.Windows.Forms.TextBox();
            this.textBox_perso_SB = new System.Windows.Forms.TextBox();
            this.textBox_perso_car_tot_2 = new System.Windows.Forms.TextBox();
            this.textBox_perso_car_morph_2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_perso_car_tot_5 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_perso_car_morph_5 = new System.Windows.Forms.TextBox();
            this.textBox_perso_car_morph_6 = new System.Windows.Forms.TextBox();
            this.textBox_perso_ST = new System.Windows.Forms.TextBox();
            this.textBox_perso_SM = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_perso_SA = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_perso_BD = new System.Windows.Forms.TextBox();
            this.textBox_perso_car_tot_6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panel_conception = new System.Windows.Forms.Panel();
            this.panel_notes = new System.Windows.Forms.Panel();
            this.textBox_credits = new System.Windows.Forms.TextBox();
            this.textBox_notes = new System.Windows.Forms.TextBox();
            this.textBox_equipement = new System.Windows.Forms.TextBox();
            this.textBox_sauvegardes = new System.Windows.Forms.TextBox();
            this.textBox_idinfo = new System.Windows.Forms.TextBox();
            this.NOTES = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.combobox_muses_liste = new System.Windows.Forms.ComboBox();
            this.textBox_muse_desc = new System.Windows.Forms.TextBox();
            this.textBox_muse_nom = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp12 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp8 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp4 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp11 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp7 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp3 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp10 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp6 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp2 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp9 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp5 = new System.Windows.Forms.TextBox();
            this.textBox_muse_comp1 = new System.Windows.Forms.TextBox();
            this.textBox_muse_LUC = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.comboBox_muse_comp12 = new System.Windows.Forms.ComboBox();
            this.comboBox_muse_comp8 = new System.Windows.Forms.ComboBox();
            this.comboBox_muse_comp4 = new System.Windows.Forms.ComboBox();
            this.comboBox_muse_comp11 = new System.Windows.Forms.ComboBox();
            this.comboBox_muse_comp7 = new System.Windows.Forms.ComboBox();
            this.comboBox_muse_comp3 = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.comboBox_muse_comp10 = new System.Windows.Forms.ComboBox();
            this.comboBox_muse_comp6 = new System.Windows.Forms.ComboBox();
            this.comboBox_muse_comp2 = new System.Windows.Forms.ComboBox();
            this.textBox_muse_ST = new System.Windows.Forms.TextBox();
            this.comboBox_muse_comp9 = new System.Windows.Forms.ComboBox();
            this.comboBox_muse_comp5 = new System.Windows.Forms.ComboBox();
            this.textBox_muse_SA = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label129 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.panel_aspects = new System.Windows.Forms.Panel();
            this.panel_boutons = new System.Windows.Forms.Panel();
            this.textBox_AIDE = new System.Windows.Forms.TextBox();
            this.panel_AIDE = new System.Windows.Forms.Panel();
            this.label132 = new System.Windows.Forms.Label();
            this.panel_tuto = new System.Windows.Forms.Panel();
            this.button_tuto_prec = new System.Windows.Forms.Button();
            this.button_tuto_suiv = new System.Windows.Forms.Button();
            this.label_tuto = new System.Windows.Forms.Label();
            this.button_tuto = new System.Windows.Forms.Button();
            this.panel_perso_comp.SuspendLayout();
            this.panel_perso_morphe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel_perso7.SuspendLayout();
            this.panel_perso6.SuspendLayout();
            this.panel_perso5.SuspendLayout();
            this.panel_perso4.SuspendLayout();
            this.panel_perso3.SuspendLayout();
            this.panel_perso2.SuspendLayout();
            this.panel_perso1.SuspendLayout();
            this.panel_perso_arme.SuspendLayout();
            this.panel_perso_armure.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_muse_car7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_muse_car6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_muse_car5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_muse_car4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_muse_car3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_muse_car2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_muse_car1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perso_car_base_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perso_car_base_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perso_car_base_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perso_car_base_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perso_car_base_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perso_car_base_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perso_car_base_7)).BeginInit();
            this.panel_droite.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel_infos_pp_xp.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel_personnage.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel_perso_reputation.SuspendLayout();
            this.panel_perso_credits.SuspendLayout();
            this.panel_perso_bonus_comp.SuspendLayout();
            this.panel_perso_identite.SuspendLayout();
            this.panel_perso_aptitudes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_audace)).BeginInit();
            this.panel_conception.SuspendLayout();
            this.panel_notes.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_aspects.SuspendLayout();
            this.panel_boutons.SuspendLayout();
            this.panel_AIDE.SuspendLayout();
            this.panel_tuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_perso_comp
            // 
            this.panel_perso_comp.AutoScroll = true;
            this.panel_perso_comp.Controls.Add(this.Ousontpoints);
            this.panel_perso_comp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_perso_comp.Location = new System.Drawing.Point(0, 194);
            this.panel_perso_comp.Margin = new System.Windows.Forms.Padding(0);
            this.panel_perso_comp.Name = "panel_perso_comp";
            this.panel_perso_comp.Size = new System.Drawing.Size(710, 447);
            this.panel_perso_comp.TabIndex = 25;
            this.panel_perso_comp.TabStop = true;
            // 
            // Ousontpoints
            // 
            this.Ousontpoints.BackColor = System.Drawing.Color.Thistle;
            this.Ousontpoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ousontpoints.Cursor = System.Windows.Forms.Cursors.Help;
            this.Ousontpoints.Location = new System.Drawing.Point(710, 414);
            this.Ousontpoints.Name = "Ousontpoints";
            this.Ousontpoints.Size = new System.Drawing.Size(256, 32);
            this.Ousontpoints.TabIndex = 21;
            this.Ousontpoints.Text = "Où sont mes points d\'XP ?!\r\n(Passez la souris ici)";
            this.Ousontpoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ousontpoints.Visible = false;
            this.Ousontpoints.MouseEnter += new System.EventHandler(this.Ousontpoints_MouseEnter);
            this.Ousontpoints.MouseLeave += new System.EventHandler(this.Ousontpoints_MouseLeave);
            // 
            // listBox_Aspects
            // 
            this.listBox_Aspects.BackColor = System.Drawing.Color.MintCream;
            this.listBox_Aspects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Aspects.FormattingEnabled = true;
            this.listBox_Aspects.Location = new System.Drawing.Point(0, 50);
            this.listBox_Aspects.Name = "listBox_Aspects";
            this.listBox_Aspects.Size = new System.Drawing.Size(257, 593);
            this.listBox_Aspects.TabIndex = 2;
            this.listBox_Aspects.TabStop = false;
            this.toolTip1.SetToolTip(this.listBox_Aspects, "Liste des aspects disponibles (à faire glisser)");
            this.listBox_Aspects.Visible = false;
            this.listBox_Aspects.SelectedIndexChanged += new System.EventHandler(this.listBox_Aspects_SelectedIndexChanged);
            this.listBox_Aspects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_Aspects_MouseDown);
            this.listBox_Aspects.MouseEnter += new System.EventHandler(this.listBox_Aspects_MouseEnter);
            // 
            // listBox_Implants
            // 
            this.listBox_Implants.BackColor = System.Drawing.Color.LightYellow;
            this.listBox_Implants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Implants.FormattingEnabled = true;
            this.listBox_Implants.Location = new System.Drawing.Point(0, 50);
            this.listBox_Implants.Name = "listBox_Implants";
            this.listBox_Implants.Size = new System.Drawing.Size(257, 593);
            this.listBox_Implants.TabIndex = 2;
            this.listBox_Implants.TabStop = false;
            this.toolTip1.SetToolTip(this.listBox_Implants, "Liste des implants disponibles (à faire glisser)");
            this.listBox_Implants.Visible = false;
            this.listBox_Implants.SelectedIndexChanged += new System.EventHandler(this.listBox_Implants_SelectedIndexChanged);
            this.listBox_Implants.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_Implants_MouseDown);
            this.listBox_Implants.MouseEnter += new System.EventHandler(this.listBox_Aspects_MouseEnter);
            // 
            // panel_perso_morphe
            // 
            this.panel_perso_morphe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_perso_morphe.Controls.Add(this.label131);
            this.panel_perso_morphe.Controls.Add(this.label130);
            this.panel_perso_morphe.Controls.Add(this.label127);
            this.panel_perso_morphe.Controls.Add(this.pictureBox2);
            this.panel_perso_morphe.Controls.Add(this.button_perso_nouveau_morphe);
            this.panel_perso_morphe.Controls.Add(this.textBox_perso_morph_credits);
            this.panel_perso_morphe.Controls.Add(this.textBox_perso_morph_PP);
            this.panel_perso_morphe.Controls.Add(this.label107);
            this.panel_perso_morphe.Controls.Add(this.panel_perso7);
            this.panel_perso_morphe.Controls.Add(this.label88);
            this.panel_perso_morphe.Controls.Add(this.panel_perso6);
            this.panel_perso_morphe.Controls.Add(this.listBox_perso_morphes);
            this.panel_perso_morphe.Controls.Add(this.panel_perso5);
            this.panel_perso_morphe.Controls.Add(this.listBox_perso_morph_choix_implant);
            this.panel_perso_morphe.Controls.Add(this.panel_perso4);
            this.panel_perso_morphe.Controls.Add(this.listBox_perso_morph_base_implant);
            this.panel_perso_morphe.Controls.Add(this.panel_perso3);
            this.panel_perso_morphe.Controls.Add(this.listBox_perso_morph_choix_aspect);
            this.panel_perso_morphe.Controls.Add(this.panel_perso2);
            this.panel_perso_morphe.Controls.Add(this.listBox_perso_morph_base_aspect);
            this.panel_perso_morphe.Controls.Add(this.panel_perso1);
            this.panel_perso_morphe.Controls.Add(this.label87);
            this.panel_perso_morphe.Controls.Add(this.label55);
            this.panel_perso_morphe.Controls.Add(this.label56);
            this.panel_perso_morphe.Controls.Add(this.label57);
            this.panel_perso_morphe.Controls.Add(this.textBox_perso_morphe_description);
            this.panel_perso_morphe.Controls.Add(this.textBox_perso_morphe_age);
            this.panel_perso_morphe.Controls.Add(this.textBox_perso_morphe_sexe);
            this.panel_perso_morphe.Controls.Add(this.textBox_perso_morph_nom);
            this.panel_perso_morphe.Controls.Add(this.comboBox_perso_type_morph);
            this.panel_perso_morphe.Controls.Add(this.label64);
            this.panel_perso_morphe.Controls.Add(this.label63);
            this.panel_perso_morphe.Controls.Add(this.label62);
            this.panel_perso_morphe.Controls.Add(this.label61);
            this.panel_perso_morphe.Controls.Add(this.label60);
            this.panel_perso_morphe.Controls.Add(this.label59);
            this.panel_perso_morphe.Controls.Add(this.label89);
            this.panel_perso_morphe.Controls.Add(this.label66);
            this.panel_perso_morphe.Controls.Add(this.label65);
            this.panel_perso_morphe.Controls.Add(this.label58);
            this.panel_perso_morphe.Controls.Add(this.button_perso_dupliquer_morphe);
            this.panel_perso_morphe.Location = new System.Drawing.Point(1, 1);
            this.panel_perso_morphe.Name = "panel_perso_morphe";
            this.panel_perso_morphe.Size = new System.Drawing.Size(488, 478);
            this.panel_perso_morphe.TabIndex = 25;
            // 
            // label131
            // 
            this.label131.BackColor = System.Drawing.Color.DarkRed;
            this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.ForeColor = System.Drawing.Color.White;
            this.label131.Location = new System.Drawing.Point(1, 455);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(132, 18);
            this.label131.TabIndex = 50;
            this.label131.Text = "Description";
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label130
            // 
            this.label130.BackColor = System.Drawing.Color.DarkRed;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.ForeColor = System.Drawing.Color.White;
            this.label130.Location = new System.Drawing.Point(1, 436);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(132, 18);
            this.label130.TabIndex = 50;
            this.label130.Text = "Age apparent";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label127
            // 
            this.label127.BackColor = System.Drawing.Color.DarkRed;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.ForeColor = System.Drawing.Color.White;
            this.label127.Location = new System.Drawing.Point(1, 417);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(132, 18);
            this.label127.TabIndex = 50;
            this.label127.Text = "Sexe/genre physique";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::EP_Manager.Properties.Resources.fiche_de_morphe;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(191, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 49;
            this.pictureBox2.TabStop = false;
            // 
            // button_perso_nouveau_morphe
            // 
            this.button_perso_nouveau_morphe.Enabled = false;
            this.button_perso_nouveau_morphe.Location = new System.Drawing.Point(244, 40);
            this.button_perso_nouveau_morphe.Name = "button_perso_nouveau_morphe";
            this.button_perso_nouveau_morphe.Size = new System.Drawing.Size(66, 25);
            this.button_perso_nouveau_morphe.TabIndex = 29;
            this.button_perso_nouveau_morphe.Text = "Nouveau";
            this.toolTip1.SetToolTip(this.button_perso_nouveau_morphe, "NOUVEAU MORPHE\r\n\r\nCliquez sur ce bouton pour ajouter un nouveau morphe vide à votre liste de morphes.\r\nDisponible uniquement en mode Evolution !");
            this.button_perso_nouveau_morphe.UseVisualStyleBackColor = true;
            this.button_perso_nouveau_morphe.Click += new System.EventHandler(this.button_perso_nouveau_morphe_Click);
            this.button_perso_nouveau_morphe.MouseEnter += new System.EventHandler(this.button_personnage_MouseEnter);
            // 
            // textBox_perso_morph_credits
            // 
            this.textBox_perso_morph_credits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_perso_morph_credits.Location = new System.Drawing.Point(396, 454);
            this.textBox_perso_morph_credits.Name = "textBox_perso_morph_credits";
            this.textBox_perso_morph_credits.ReadOnly = true;
            this.textBox_perso_morph_credits.Size = new System.Drawing.Size(89, 20);
            this.textBox_perso_morph_credits.TabIndex = 38;
            this.textBox_perso_morph_credits.Text = "0 crédits";
            this.textBox_perso_morph_credits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_perso_morph_PP
            // 
            this.textBox_perso_morph_PP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_perso_morph_PP.Location = new System.Drawing.Point(396, 435);
            this.textBox_perso_morph_PP.Name = "textBox_perso_morph_PP";
            this.textBox_perso_morph_PP.ReadOnly = true;
            this.textBox_perso_morph_PP.Size = new System.Drawing.Size(89, 20);
            this.textBox_perso_morph_PP.TabIndex = 38;
            this.textBox_perso_morph_PP.Text = "0 PP";
            this.textBox_perso_morph_PP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label107
            // 
            this.label107.BackColor = System.Drawing.Color.DarkRed;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.White;
            this.label107.Location = new System.Drawing.Point(396, 416);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(89, 18);
            this.label107.TabIndex = 37;
            this.label107.Text = "Valeur";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_perso7
            // 
            this.panel_perso7.BackColor = System.Drawing.Color.White;
            this.panel_perso7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_perso7.Controls.Add(this.radioButton7_7);
            this.panel_perso7.Controls.Add(this.radioButton7_6);
            this.panel_perso7.Controls.Add(this.radioButton7_5);
            this.panel_perso7.Controls.Add(this.radioButton7_4);
            this.panel_perso7.Controls.Add(this.radioButton7_3);
            this.panel_perso7.Controls.Add(this.radioButton7_2);
            this.panel_perso7.Controls.Add(this.radioButton7_1);
            this.panel_perso7.Location = new System.Drawing.Point(268, 83);
            this.panel_perso7.Name = "panel_perso7";
            this.panel_perso7.Size = new System.Drawing.Size(40, 95);
            this.panel_perso7.TabIndex = 36;
            this.panel_perso7.Visible = false;
            // 
            // radioButton7_7
            // 
            this.radioButton7_7.BackColor = System.Drawing.Color.Transparent;
            this.radioButton7_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton7_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7_7.Location = new System.Drawing.Point(1, 78);
            this.radioButton7_7.Name = "radioButton7_7";
            this.radioButton7_7.Size = new System.Drawing.Size(40, 14);
            this.radioButton7_7.TabIndex = 31;
            this.radioButton7_7.UseVisualStyleBackColor = false;
            this.radioButton7_7.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton7_6
            // 
            this.radioButton7_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton7_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton7_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7_6.Location = new System.Drawing.Point(1, 65);
            this.radioButton7_6.Name = "radioButton7_6";
            this.radioButton7_6.Size = new System.Drawing.Size(40, 14);
            this.radioButton7_6.TabIndex = 31;
            this.radioButton7_6.UseVisualStyleBackColor = false;
            this.radioButton7_6.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton7_5
            // 
            this.radioButton7_5.BackColor = System.Drawing.Color.Transparent;
            this.radioButton7_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton7_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7_5.Location = new System.Drawing.Point(1, 52);
            this.radioButton7_5.Name = "radioButton7_5";
            this.radioButton7_5.Size = new System.Drawing.Size(40, 14);
            this.radioButton7_5.TabIndex = 31;
            this.radioButton7_5.UseVisualStyleBackColor = false;
            this.radioButton7_5.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton7_4
            // 
            this.radioButton7_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton7_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton7_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7_4.Location = new System.Drawing.Point(1, 39);
            this.radioButton7_4.Name = "radioButton7_4";
            this.radioButton7_4.Size = new System.Drawing.Size(40, 14);
            this.radioButton7_4.TabIndex = 31;
            this.radioButton7_4.UseVisualStyleBackColor = false;
            this.radioButton7_4.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton7_3
            // 
            this.radioButton7_3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton7_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton7_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7_3.Location = new System.Drawing.Point(1, 26);
            this.radioButton7_3.Name = "radioButton7_3";
            this.radioButton7_3.Size = new System.Drawing.Size(40, 14);
            this.radioButton7_3.TabIndex = 31;
            this.radioButton7_3.UseVisualStyleBackColor = false;
            this.radioButton7_3.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton7_2
            // 
            this.radioButton7_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton7_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton7_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7_2.Location = new System.Drawing.Point(1, 13);
            this.radioButton7_2.Name = "radioButton7_2";
            this.radioButton7_2.Size = new System.Drawing.Size(40, 14);
            this.radioButton7_2.TabIndex = 31;
            this.radioButton7_2.UseVisualStyleBackColor = false;
            this.radioButton7_2.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton7_1
            // 
            this.radioButton7_1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton7_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton7_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7_1.Location = new System.Drawing.Point(1, 0);
            this.radioButton7_1.Name = "radioButton7_1";
            this.radioButton7_1.Size = new System.Drawing.Size(40, 14);
            this.radioButton7_1.TabIndex = 31;
            this.radioButton7_1.UseVisualStyleBackColor = false;
            this.radioButton7_1.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // label88
            // 
            this.label88.BackColor = System.Drawing.Color.DarkRed;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Location = new System.Drawing.Point(1, 290);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(160, 12);
            this.label88.TabIndex = 16;
            this.label88.Text = "Aspects AJOUTES";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_perso6
            // 
            this.panel_perso6.BackColor = System.Drawing.Color.White;
            this.panel_perso6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_perso6.Controls.Add(this.radioButton6_7);
            this.panel_perso6.Controls.Add(this.radioButton6_6);
            this.panel_perso6.Controls.Add(this.radioButton6_5);
            this.panel_perso6.Controls.Add(this.radioButton6_4);
            this.panel_perso6.Controls.Add(this.radioButton6_3);
            this.panel_perso6.Controls.Add(this.radioButton6_2);
            this.panel_perso6.Controls.Add(this.radioButton6_1);
            this.panel_perso6.Location = new System.Drawing.Point(229, 83);
            this.panel_perso6.Name = "panel_perso6";
            this.panel_perso6.Size = new System.Drawing.Size(40, 95);
            this.panel_perso6.TabIndex = 35;
            this.panel_perso6.Visible = false;
            // 
            // radioButton6_7
            // 
            this.radioButton6_7.BackColor = System.Drawing.Color.Transparent;
            this.radioButton6_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton6_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6_7.Location = new System.Drawing.Point(1, 78);
            this.radioButton6_7.Name = "radioButton6_7";
            this.radioButton6_7.Size = new System.Drawing.Size(40, 14);
            this.radioButton6_7.TabIndex = 31;
            this.radioButton6_7.UseVisualStyleBackColor = false;
            this.radioButton6_7.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton6_6
            // 
            this.radioButton6_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton6_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton6_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6_6.Location = new System.Drawing.Point(1, 65);
            this.radioButton6_6.Name = "radioButton6_6";
            this.radioButton6_6.Size = new System.Drawing.Size(40, 14);
            this.radioButton6_6.TabIndex = 31;
            this.radioButton6_6.UseVisualStyleBackColor = false;
            this.radioButton6_6.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton6_5
            // 
            this.radioButton6_5.BackColor = System.Drawing.Color.Transparent;
            this.radioButton6_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton6_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6_5.Location = new System.Drawing.Point(1, 52);
            this.radioButton6_5.Name = "radioButton6_5";
            this.radioButton6_5.Size = new System.Drawing.Size(40, 14);
            this.radioButton6_5.TabIndex = 31;
            this.radioButton6_5.UseVisualStyleBackColor = false;
            this.radioButton6_5.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton6_4
            // 
            this.radioButton6_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton6_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton6_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6_4.Location = new System.Drawing.Point(1, 39);
            this.radioButton6_4.Name = "radioButton6_4";
            this.radioButton6_4.Size = new System.Drawing.Size(40, 14);
            this.radioButton6_4.TabIndex = 31;
            this.radioButton6_4.UseVisualStyleBackColor = false;
            this.radioButton6_4.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton6_3
            // 
            this.radioButton6_3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton6_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton6_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6_3.Location = new System.Drawing.Point(1, 26);
            this.radioButton6_3.Name = "radioButton6_3";
            this.radioButton6_3.Size = new System.Drawing.Size(40, 14);
            this.radioButton6_3.TabIndex = 31;
            this.radioButton6_3.UseVisualStyleBackColor = false;
            this.radioButton6_3.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton6_2
            // 
            this.radioButton6_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton6_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton6_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6_2.Location = new System.Drawing.Point(1, 13);
            this.radioButton6_2.Name = "radioButton6_2";
            this.radioButton6_2.Size = new System.Drawing.Size(40, 14);
            this.radioButton6_2.TabIndex = 31;
            this.radioButton6_2.UseVisualStyleBackColor = false;
            this.radioButton6_2.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton6_1
            // 
            this.radioButton6_1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton6_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6_1.Location = new System.Drawing.Point(1, 0);
            this.radioButton6_1.Name = "radioButton6_1";
            this.radioButton6_1.Size = new System.Drawing.Size(40, 14);
            this.radioButton6_1.TabIndex = 31;
            this.radioButton6_1.UseVisualStyleBackColor = false;
            this.radioButton6_1.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // listBox_perso_morphes
            // 
            this.listBox_perso_morphes.Enabled = false;
            this.listBox_perso_morphes.FormattingEnabled = true;
            this.listBox_perso_morphes.Location = new System.Drawing.Point(311, 41);
            this.listBox_perso_morphes.Name = "listBox_perso_morphes";
            this.listBox_perso_morphes.Size = new System.Drawing.Size(174, 134);
            this.listBox_perso_morphes.Sorted = true;
            this.listBox_perso_morphes.TabIndex = 27;
            this.listBox_perso_morphes.SelectedIndexChanged += new System.EventHandler(this.listBox_perso_morphes_SelectedIndexChanged);
            this.listBox_perso_morphes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_perso_morphes_KeyDown);
            // 
            // panel_perso5
            // 
            this.panel_perso5.BackColor = System.Drawing.Color.White;
            this.panel_perso5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_perso5.Controls.Add(this.radioButton5_7);
            this.panel_perso5.Controls.Add(this.radioButton5_6);
            this.panel_perso5.Controls.Add(this.radioButton5_5);
            this.panel_perso5.Controls.Add(this.radioButton5_4);
            this.panel_perso5.Controls.Add(this.radioButton5_3);
            this.panel_perso5.Controls.Add(this.radioButton5_2);
            this.panel_perso5.Controls.Add(this.radioButton5_1);
            this.panel_perso5.Location = new System.Drawing.Point(190, 83);
            this.panel_perso5.Name = "panel_perso5";
            this.panel_perso5.Size = new System.Drawing.Size(40, 95);
            this.panel_perso5.TabIndex = 34;
            this.panel_perso5.Visible = false;
            // 
            // radioButton5_7
            // 
            this.radioButton5_7.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton5_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5_7.Location = new System.Drawing.Point(1, 78);
            this.radioButton5_7.Name = "radioButton5_7";
            this.radioButton5_7.Size = new System.Drawing.Size(40, 14);
            this.radioButton5_7.TabIndex = 31;
            this.radioButton5_7.UseVisualStyleBackColor = false;
            this.radioButton5_7.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton5_6
            // 
            this.radioButton5_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton5_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton5_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5_6.Location = new System.Drawing.Point(1, 65);
            this.radioButton5_6.Name = "radioButton5_6";
            this.radioButton5_6.Size = new System.Drawing.Size(40, 14);
            this.radioButton5_6.TabIndex = 31;
            this.radioButton5_6.UseVisualStyleBackColor = false;
            this.radioButton5_6.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton5_5
            // 
            this.radioButton5_5.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton5_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5_5.Location = new System.Drawing.Point(1, 52);
            this.radioButton5_5.Name = "radioButton5_5";
            this.radioButton5_5.Size = new System.Drawing.Size(40, 14);
            this.radioButton5_5.TabIndex = 31;
            this.radioButton5_5.UseVisualStyleBackColor = false;
            this.radioButton5_5.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton5_4
            // 
            this.radioButton5_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton5_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton5_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5_4.Location = new System.Drawing.Point(1, 39);
            this.radioButton5_4.Name = "radioButton5_4";
            this.radioButton5_4.Size = new System.Drawing.Size(40, 14);
            this.radioButton5_4.TabIndex = 31;
            this.radioButton5_4.UseVisualStyleBackColor = false;
            this.radioButton5_4.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton5_3
            // 
            this.radioButton5_3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton5_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5_3.Location = new System.Drawing.Point(1, 26);
            this.radioButton5_3.Name = "radioButton5_3";
            this.radioButton5_3.Size = new System.Drawing.Size(40, 14);
            this.radioButton5_3.TabIndex = 31;
            this.radioButton5_3.UseVisualStyleBackColor = false;
            this.radioButton5_3.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton5_2
            // 
            this.radioButton5_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.radioButton5_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5_2.Location = new System.Drawing.Point(1, 13);
            this.radioButton5_2.Name = "radioButton5_2";
            this.radioButton5_2.Size = new System.Drawing.Size(40, 14);
            this.radioButton5_2.TabIndex = 31;
            this.radioButton5_2.UseVisualStyleBackColor = false;
            this.radioButton5_2.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // radioButton5_1
            // 
            this.radioButton5_1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5_1.Location = new System.Drawing.Point(1, 0);
            this.radioButton5_1.Name = "radioButton5_1";
            this.radioButton5_1.Size = new System.Drawing.Size(40, 14);
            this.radioButton5_1.TabIndex = 31;
            this.radioButton5_1.UseVisualStyleBackColor = false;
            this.radioButton5_1.CheckedChanged += new System.EventHandler(this.radioButton1_1_CheckedChanged);
            // 
            // listBox_perso_morph_choix_implant
            // 
            this.listBox_perso_morph_choix_implant.AllowDrop = true;
            this.listBox_perso_morph_choix_implant.BackColor = System.Drawing.Color.LightYellow;
            InitializeComponent_Morphe_Armes();
            InitializeComponent_Armures_Conception();
            InitializeComponent_Compteurs_Reputation();
            InitializeComponent_Aptitudes_Muse();
            InitializeComponent_Muse_Aide();
        }
    }
}
