/*
 * Holds one character: identity strings, a Creation and an Evolution set of statistics, a Muse,
 * free texts, a list of morphs and ten skill choices. It also keeps references to Form1's
 * controls, which the constructor gathers into indexed lists. Copy builds through that
 * constructor, so every instance, including copies and the history snapshots kept by ARCHIVES, is
 * bound to the same form controls. Compare_Valeurs decides whether two characters have equal
 * statistics, which ARCHIVES uses to drop repeated snapshots. SET_Affichage_Morphe pushes the
 * morph selected in the form's list into the morph controls and locks or unlocks them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace EP_Manager
{
    partial class Form1
    {
        public partial class CHARACTER
        {
            public string Nom = "";
            public string Joueur = "";
            public string Historique = "";
            public string Faction = "";
            public string Sexe = "-";
            /// <summary>
            /// The default has five lines, three starting with + and two with -.
            /// </summary>
            public string Motivations = "+" + Environment.NewLine + "+" + Environment.NewLine + "+" + Environment.NewLine + "-" + Environment.NewLine + "-";
            /// <summary>
            /// Compare_Valeurs compares both sets field by field; ARCHIVES.AfficheListe reads
            /// Creation for the PP total and Evolution for XP.
            /// </summary>
            public STATISTIQUES Creation;
            public STATISTIQUES Evolution;
            public MUSE Muse;
            public string TEXTE_IDINFO = "";
            public string TEXTE_SAUVEGARDE = "";
            public string TEXTE_EQUIPEMENT = "";
            public string TEXTE_NOTES = "";
            public string TEXTE_CREDITS = "";
            /// <summary>
            /// SET_Affichage_Morphe locks or unlocks morph controls only when this is false; when
            /// true it leaves their enabled state as it is.
            /// </summary>
            public bool mode_creation = true;


            /// <summary>
            /// Starts with one entry named Création PC, added by the constructor;
            /// SET_Affichage_Morphe finds morphs by exact name.
            /// </summary>
            public List<MORPHE_LIGHT> Morphes = new List<MORPHE_LIGHT>();
            /// <summary>
            /// Both choice lists get ten slots from the constructor, one per combo in l_combo_comp,
            /// and Copy copies indices 0 to 9.
            /// </summary>
            public List<int> Choix_competences = new List<int>();
            public List<string> Choix_competences_txt = new List<string>();

            /// <summary>
            /// Seven rows of seven radio buttons; a morph's Coches[j] picks the button checked in
            /// row j.
            /// </summary>
            public List<List<RadioButton>> l_checked = new List<List<RadioButton>>();
            /// <summary>
            /// One panel per radio row, enabled or disabled together in SET_Affichage_Morphe.
            /// </summary>
            public List<Panel> l_checked_panel = new List<Panel>();
            private List<NumericUpDown> l_car_base = new List<NumericUpDown>();
            private List<TextBox> l_car_morphe = new List<TextBox>();
            private List<TextBox> l_car_total = new List<TextBox>();
            private List<int> l_carint_total = new List<int>();
            private List<int> l_carint_base = new List<int>();
            private int[] l_carint_morphe = new int[7];
            private List<int> l_maxi_car = new List<int>();
            private List<int> l_maxi_car_base = new List<int>();
            private List<int> l_comp_morphe = new List<int>();
            private List<int> l_comp_morphetot = new List<int>();
            private List<int> l_comp_apt = new List<int>();
            private List<int> l_comp_min = new List<int>();
            private List<int> l_comp_max = new List<int>();
            private List<int> l_comp_tot = new List<int>();
            private List<ComboBox> l_combo_comp = new List<ComboBox>();
            private List<TextBox> l_reput = new List<TextBox>();
            private List<ComboBox> l_combo_armure = new List<ComboBox>();
            private List<ComboBox> l_combo_armure_mods = new List<ComboBox>();
            private List<TextBox> l_CA1 = new List<TextBox>();
            private List<TextBox> l_CA2 = new List<TextBox>();
            private List<ComboBox> l_parm_arme = new List<ComboBox>();
            private List<ComboBox> l_parm_munit = new List<ComboBox>();
            private List<Label> l_parm_pa = new List<Label>();
            private List<Label> l_parm_vd = new List<Label>();

            private List<Label> l_parm_modes = new List<Label>();
            private int END;
            /// <summary>
            /// RAP starts at 1 while the other computed integers start at 0; Copy never sets them,
            /// so a copy holds these defaults.
            /// </summary>
            private int RAP = 1;
            /// <summary>
            /// SET_Affichage_Morphe shows CA1 and CA2 in the CA0 text boxes with whatever values
            /// they hold when it runs.
            /// </summary>
            private int CA1;
            private int CA2;
            private int CA1_Tot;
            private int CA2_Tot;
            public int morphe_coutPP;
            public int morphe_coutCred;
            private int ST;
            private int LUC;
            private int SA;
            private int SB;
            private int SM;
            private int INIT;

            private int BD;



            /// <summary>
            /// Sets up fresh statistics, a default morph and empty skill choices. It then fills the
            /// control lists from F's fields, so each list holds whatever those fields reference at
            /// this moment.
            /// </summary>
            public CHARACTER(DATA données, Form1 F)
            {
                Creation = new STATISTIQUES(données);
                Evolution = new STATISTIQUES(données);
                // In evolution Audace is a gain over Creation.Audace, and a new character has none.
                Evolution.Audace = 0;
                Muse = new MUSE();
                // Every new character, including each one made by Copy, starts with this default
                // morph.
                Morphes.Add(new MORPHE_LIGHT());
                Morphes[0].Nom = "Création PC";
                // Each of the ten choice slots starts at -1, with an empty text alongside.
                for (int i = 0; i < 10; i++)
                {
                    Choix_competences.Add(-1);
                }
                for (int i = 0; i < 10; i++)
                {
                    Choix_competences_txt.Add("");
                }

                // Three armour rows: l_combo_armure, l_combo_armure_mods, l_CA1 and l_CA2 each
                // hold one control per row in the same order, with l_CA1 taking the first box and
                // l_CA2 the second box of each row.
                l_combo_armure.Add(F.comboBox_perso_Armure1);
                l_combo_armure.Add(F.comboBox_perso_Armure2);
                l_combo_armure.Add(F.comboBox_perso_Armure3);
                l_combo_armure_mods.Add(F.comboBox_perso_modca1);
                l_combo_armure_mods.Add(F.comboBox_perso_modca2);
                l_combo_armure_mods.Add(F.comboBox_perso_modca3);
                l_CA1.Add(F.textBox_perso_CA1_1);
                l_CA1.Add(F.textBox_perso_CA2_1);
                l_CA1.Add(F.textBox_perso_CA3_1);
                l_CA2.Add(F.textBox_perso_CA1_2);
                l_CA2.Add(F.textBox_perso_CA2_2);
                l_CA2.Add(F.textBox_perso_CA3_2);

                // l0 to l6 become rows 0 to 6 of l_checked, each with seven buttons, so
                // l_checked[j][k] is radioButton(j+1)_(k+1).
                List<RadioButton> l0 = new List<RadioButton>();
                List<RadioButton> l1 = new List<RadioButton>();
                List<RadioButton> l2 = new List<RadioButton>();
                List<RadioButton> l3 = new List<RadioButton>();
                List<RadioButton> l4 = new List<RadioButton>();
                List<RadioButton> l5 = new List<RadioButton>();
                List<RadioButton> l6 = new List<RadioButton>();
                l0.Add(F.radioButton1_1);
                l0.Add(F.radioButton1_2);
                l0.Add(F.radioButton1_3);
                l0.Add(F.radioButton1_4);
                l0.Add(F.radioButton1_5);
                l0.Add(F.radioButton1_6);
                l0.Add(F.radioButton1_7);
                l1.Add(F.radioButton2_1);
                l1.Add(F.radioButton2_2);
                l1.Add(F.radioButton2_3);
                l1.Add(F.radioButton2_4);
                l1.Add(F.radioButton2_5);
                l1.Add(F.radioButton2_6);
                l1.Add(F.radioButton2_7);
                l2.Add(F.radioButton3_1);
                l2.Add(F.radioButton3_2);
                l2.Add(F.radioButton3_3);
                l2.Add(F.radioButton3_4);
                l2.Add(F.radioButton3_5);
                l2.Add(F.radioButton3_6);
                l2.Add(F.radioButton3_7);
                l3.Add(F.radioButton4_1);
                l3.Add(F.radioButton4_2);
                l3.Add(F.radioButton4_3);
                l3.Add(F.radioButton4_4);
                l3.Add(F.radioButton4_5);
                l3.Add(F.radioButton4_6);
                l3.Add(F.radioButton4_7);
                l4.Add(F.radioButton5_1);
                l4.Add(F.radioButton5_2);
                l4.Add(F.radioButton5_3);
                l4.Add(F.radioButton5_4);
                l4.Add(F.radioButton5_5);
                l4.Add(F.radioButton5_6);
                l4.Add(F.radioButton5_7);
                l5.Add(F.radioButton6_1);
                l5.Add(F.radioButton6_2);
                l5.Add(F.radioButton6_3);
                l5.Add(F.radioButton6_4);
                l5.Add(F.radioButton6_5);
                l5.Add(F.radioButton6_6);
                l5.Add(F.radioButton6_7);
                l6.Add(F.radioButton7_1);
                l6.Add(F.radioButton7_2);
                l6.Add(F.radioButton7_3);
                l6.Add(F.radioButton7_4);
                l6.Add(F.radioButton7_5);
                l6.Add(F.radioButton7_6);
                l6.Add(F.radioButton7_7);
                l_checked.Add(l0);
                l_checked.Add(l1);
                l_checked.Add(l2);
                l_checked.Add(l3);
                l_checked.Add(l4);
                l_checked.Add(l5);
                l_checked.Add(l6);

                // Panel j is listed at the same index as radio row j.
                l_checked_panel.Add(F.panel_perso1);
                l_checked_panel.Add(F.panel_perso2);
                l_checked_panel.Add(F.panel_perso3);
                l_checked_panel.Add(F.panel_perso4);
                l_checked_panel.Add(F.panel_perso5);
                l_checked_panel.Add(F.panel_perso6);
                l_checked_panel.Add(F.panel_perso7);

                // l_car_base, l_car_morphe and l_car_total each hold seven controls in the same
                // order, so index k refers to the same slot in all three.
                l_car_base.Add(F.num_perso_car_base_1);
                l_car_base.Add(F.num_perso_car_base_2);
                l_car_base.Add(F.num_perso_car_base_3);
                l_car_base.Add(F.num_perso_car_base_4);
                l_car_base.Add(F.num_perso_car_base_5);
                l_car_base.Add(F.num_perso_car_base_6);
                l_car_base.Add(F.num_perso_car_base_7);
                l_car_morphe.Add(F.textBox_perso_car_morph_1);
                l_car_morphe.Add(F.textBox_perso_car_morph_2);
                l_car_morphe.Add(F.textBox_perso_car_morph_3);
                l_car_morphe.Add(F.textBox_perso_car_morph_4);
                l_car_morphe.Add(F.textBox_perso_car_morph_5);
                l_car_morphe.Add(F.textBox_perso_car_morph_6);
                l_car_morphe.Add(F.textBox_perso_car_morph_7);
                l_car_total.Add(F.textBox_perso_car_tot_1);
                l_car_total.Add(F.textBox_perso_car_tot_2);
                l_car_total.Add(F.textBox_perso_car_tot_3);
                l_car_total.Add(F.textBox_perso_car_tot_4);
                l_car_total.Add(F.textBox_perso_car_tot_5);
                l_car_total.Add(F.textBox_perso_car_tot_6);
                l_car_total.Add(F.textBox_perso_car_tot_7);

                // Ten combos, one for each slot of Choix_competences and Choix_competences_txt.
                l_combo_comp.Add(F.comboBox_perso_choix1);
                l_combo_comp.Add(F.comboBox_perso_choix2);
                l_combo_comp.Add(F.comboBox_perso_choix3);
                l_combo_comp.Add(F.comboBox_perso_choix4);
                l_combo_comp.Add(F.comboBox_perso_choix5);
                l_combo_comp.Add(F.comboBox_perso_choix6);
                l_combo_comp.Add(F.comboBox_perso_choix7);
                l_combo_comp.Add(F.comboBox_perso_choix8);
                l_combo_comp.Add(F.comboBox_perso_choix9);
                l_combo_comp.Add(F.comboBox_perso_choix10);

                // Eight boxes, the same count as the Réseaux entries read by Compare_Valeurs and
                // ARCHIVES.AfficheListe.
                l_reput.Add(F.textBox_perso_rep1);
                l_reput.Add(F.textBox_perso_rep2);
                l_reput.Add(F.textBox_perso_rep3);
                l_reput.Add(F.textBox_perso_rep4);
                l_reput.Add(F.textBox_perso_rep5);
                l_reput.Add(F.textBox_perso_rep6);
                l_reput.Add(F.textBox_perso_rep7);
                l_reput.Add(F.textBox_perso_rep8);

                // Three weapon rows share l_parm_arme, l_parm_pa, l_parm_vd and l_parm_modes by
                // index, while l_parm_munit has only two entries.
                l_parm_arme.Add(F.comboBox_perso_arme1);
                l_parm_arme.Add(F.comboBox_perso_arme2);
                l_parm_arme.Add(F.comboBox_perso_arme3);
                l_parm_munit.Add(F.comboBox_perso_munition1);
                l_parm_munit.Add(F.comboBox_perso_munition2);
                l_parm_pa.Add(F.label_perso_pa1);
                l_parm_pa.Add(F.label_perso_pa2);
                l_parm_pa.Add(F.label_perso_pa3);
                l_parm_vd.Add(F.label_perso_vd1);
                l_parm_vd.Add(F.label_perso_vd2);
                l_parm_vd.Add(F.label_perso_vd3);
                l_parm_modes.Add(F.label_perso_modes1);
                l_parm_modes.Add(F.label_perso_modes2);
                l_parm_modes.Add(F.label_perso_modes3);
            }

            /// <summary>
            /// Builds the copy through the constructor, so it gets the default morph, the choice
            /// slots and the same form controls, then overwrites the data fields. Private computed
            /// fields such as END or CA1 keep the constructor's defaults.
            /// </summary>
            public CHARACTER Copy(DATA données, Form1 F)
            {
                CHARACTER nouv = new CHARACTER(données, F);
                nouv.Nom = Nom;
                nouv.Joueur = Joueur;
                nouv.Historique = Historique;
                nouv.Faction = Faction;
                nouv.Sexe = Sexe;
                nouv.Motivations = Motivations;
                // Statistics, the muse and each morph go through their own Copy methods rather
                // than assigning the source's references.
                nouv.Creation = Creation.Copy(données);
                nouv.Evolution = Evolution.Copy(données);
                nouv.Muse = Muse.Copy();
                nouv.TEXTE_IDINFO = TEXTE_IDINFO;
                nouv.TEXTE_SAUVEGARDE = TEXTE_SAUVEGARDE;
                nouv.TEXTE_EQUIPEMENT = TEXTE_EQUIPEMENT;
                nouv.TEXTE_NOTES = TEXTE_NOTES;
                nouv.TEXTE_CREDITS = TEXTE_CREDITS;
                nouv.mode_creation = mode_creation;

                // Drops the constructor's default Création PC entry first; otherwise the copy
                // would hold it twice whenever the source has its own.
                nouv.Morphes.Clear();
                foreach (MORPHE_LIGHT m in Morphes)
                {
                    nouv.Morphes.Add(m.Copy());
                }
                // Both loops read ten entries from the source and write ten into the copy, which
                // got exactly ten from its constructor.
                for(int i = 0; i<10;i++)
                {
                    nouv.Choix_competences[i] = Choix_competences[i];
                }
                for (int i = 0; i < 10; i++)
                {
                    nouv.Choix_competences_txt[i] = Choix_competences_txt[i];
                }
                return nouv;
            }


            /// <summary>
            /// True only when both Creation and Evolution match. Names, texts, morphs, the muse and
            /// the skill choices are not compared, so two characters that differ only there count
            /// as equal.
            /// </summary>
            public bool Compare_Valeurs(CHARACTER c)
            {
                if (!Compare_Valeurs(c, true)) return false;
                if (!Compare_Valeurs(c, false)) return false;
                return true;
            }

            /// <summary>
            /// creation picks which statistics pair is compared; each test returns false at the
            /// first difference it finds.
            /// </summary>
            public bool Compare_Valeurs(CHARACTER c, bool creation)
            {
                STATISTIQUES s1, s2;
                if (creation)
                {
                    s1 = Creation;
                    s2 = c.Creation;
                }
                else
                {
                    s1 = Evolution;
                    s2 = c.Evolution;
                }
                // Réseaux is read for eight entries and Aptitudes for seven, so both sets must
                // hold at least that many.
                for (int i = 0; i < 8; i++)
                {
                    if (s2.Réseaux[i] != s1.Réseaux[i]) return false;
                }

                for (int i = 0; i < 7; i++)
                {
                    if (s2.Aptitudes[i] != s1.Aptitudes[i]) return false;
                }
                
                // Aspects and Pouvoirs must match in count and then position by position with !=,
                // so the same items in another order count as different.
                if (s2.Aspects.Count != s1.Aspects.Count) return false;
                else
                    for (int i = 0; i < s2.Aspects.Count; i++)
                    {
                        if (s2.Aspects[i] != s1.Aspects[i]) return false;
                    }
                if (s2.Pouvoirs.Count != s1.Pouvoirs.Count) return false;
                else
                    for (int i = 0; i < s2.Pouvoirs.Count; i++)
                    {
                        if (s2.Pouvoirs[i] != s1.Pouvoirs[i]) return false;
                    }
                if (s2.Audace != s1.Audace) return false;
                if (s2._Réputation != s1._Réputation) return false;
                if (s2.PP_active != s1.PP_active) return false;
                if (s2.PP_connai != s1.PP_connai) return false;
                if (s2.PP_aptitude != s1.PP_aptitude) return false;
                if (s2.PP_perso != s1.PP_perso) return false;
                if (s2.XP != s1.XP) return false;
                // Skills are matched by position, on Valeur and Specialisation only.
                if (s2.Compétences.Count != s1.Compétences.Count) return false;
                else
                    for (int i = 0; i < s2.Compétences.Count; i++)
                    {
                        if (s2.Compétences[i].Valeur != s1.Compétences[i].Valeur) return false;
                        if (s2.Compétences[i].Specialisation != s1.Compétences[i].Specialisation) return false;
                    }
                return true;
            }

            /// <summary>
            /// Shows the morph selected in F.listBox_perso_morphes: it records its name as
            /// Evolution.Nom_Morphe, fills the morph controls, then sets which of them can be
            /// edited. A selection must exist and its text must equal a morph name exactly, because
            /// FindIndex returns -1 for no match and Morphes[-1] throws.
            /// </summary>
            public void SET_Affichage_Morphe(DATA données, Form1 F)
            {
                Evolution.Nom_Morphe = F.listBox_perso_morphes.SelectedItem.ToString();
                F.textBox_perso_morph_nom.Text = Evolution.Nom_Morphe;

                int n = Morphes.FindIndex(delegate(MORPHE_LIGHT m) { return m.Nom.Equals(Evolution.Nom_Morphe, StringComparison.Ordinal); });
                
                MORPHE_LIGHT M = Morphes[n];

                // IndexOf gives -1 when the type is not in the combo, which clears its selection.
                // The handler is then called directly so the type-dependent controls refresh even
                // when SelectedIndex did not change and raised no event.
                F.comboBox_perso_type_morph.SelectedIndex = F.comboBox_perso_type_morph.Items.IndexOf(M.Nom_type);
                F.comboBox_perso_type_morph_SelectedIndexChanged(null, null);

                F.textBox_perso_morphe_sexe.Text = M.Sexe;
                F.textBox_perso_morphe_age.Text = M.Age;
                F.textBox_perso_morphe_description.Text = M.Description;
                for (int j = 0; j < 7; j++)
                {
                    // A negative Coches value means no choice, so the row is cleared.
                    if (M.Coches[j] >= 0)
                    {
                        // Coches[j] must be below seven, the number of buttons in each row.
                        this.l_checked[j][M.Coches[j]].Checked = true;
                    }
                    else foreach (RadioButton r in this.l_checked[j]) r.Checked = false;
                }
                F.listBox_perso_morph_choix_aspect.Items.Clear();
                foreach (ASPECT a in M.Aspects)
                {
                    F.listBox_perso_morph_choix_aspect.Items.Add(a.Nom);
                }
                F.listBox_perso_morph_choix_implant.Items.Clear();
                foreach (IMPLANT i in M.Implants)
                {
                    F.listBox_perso_morph_choix_implant.Items.Add(i.Nom);
                }

                // Outside creation mode the Création PC morph is locked and any other morph is
                // unlocked; in creation mode the enabled state is left unchanged.
                if (!mode_creation && Evolution.Nom_Morphe == "Création PC")
                {
                    F.textBox_perso_morph_nom.Enabled = false;
                    F.comboBox_perso_type_morph.Enabled = false;
                    F.listBox_perso_morph_choix_aspect.Enabled = false;
                    F.listBox_perso_morph_choix_implant.Enabled = false;
                    for (int j = 0; j < 7; j++)
                    {
                        this.l_checked_panel[j].Enabled = false;
                    }
                }
                else if (!mode_creation)
                {
                    F.textBox_perso_morph_nom.Enabled = true;
                    F.comboBox_perso_type_morph.Enabled = true;
                    F.listBox_perso_morph_choix_aspect.Enabled = true;
                    F.listBox_perso_morph_choix_implant.Enabled = true;
                    for (int j = 0; j < 7; j++)
                    {
                        this.l_checked_panel[j].Enabled = true;
                    }
                }

                F.textBox_perso_CA0_1.Text = CA1.ToString();
                F.textBox_perso_CA0_2.Text = CA2.ToString();
            }

        }
    }
}
