/*
 * Handles the main form's events for three areas: saving, opening and resetting a character; the
 * morph designer, whose morphs are written to Morphes.csv beside the program; and building a
 * character from morphs, aspects, implants, backgrounds and factions. Implants and aspects move
 * between list boxes by drag and drop. The MouseDown handler records the source list in
 * drag_source, and each DragOver and DragDrop handler checks it before accepting.
 * calcul_fiche_encours is raised while the form is read into personnage or a file is loaded, and
 * the morph-rename handler ignores text changes while it is set. Opening and resetting replace
 * both personnage and archives, so nothing from the previous character is kept.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using iTextSharp.text.pdf;


namespace EP_Manager
{
     public partial class Form1 : Form
    { 
        #region **************************************************************
        #region Sauvegarde du personnage
        #region SAUVE_PERSO
        /// <summary>
        /// Saves the current character. When enregistresous is true, or no file is open yet, the
        /// user picks the path first; cancelling the dialog returns without saving. Exceptions from
        /// reading the form or writing the file reach the caller: the Save menu handler catches
        /// them, but the Save As handler does not.
        /// </summary>
        public void sauve_perso(bool enregistresous)
        {
            // An empty nom_fic_encours means the character has never been saved, so a plain Save
            // becomes Save As.
            if (nom_fic_encours == "")
            { enregistresous = true; }
            string fichier = "";
            if (enregistresous)
            {
                // Prefills the dialog with the current file's base name and the .epp extension, so
                // re-saving suggests the same name.
                if (nom_fic_encours != "") { saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(nom_fic_encours)+".epp"; }
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                { return; }
                fichier = saveFileDialog1.FileName;
            }
            else { fichier = nom_fic_encours; }
            
            // The form is read back into personnage, for both the character sheet and the muse,
            // before archiving. This makes the file hold what is on screen. The flag stays raised
            // only during the read.
            calcul_fiche_encours = true;
            personnage.GET_Affichage_TOTAL(personnage.mode_creation, données,this);
            personnage.GET_Affichage_MUSE(this);
            calcul_fiche_encours = false;

            // The path is recorded only after SAUVE_106 returns. If writing fails, the title and
            // the current file stay as they were.
            archives.SAUVE_106(fichier, données, personnage, this);
            nom_fic_encours = fichier;

            this.Text = form_titre + " (" + Path.GetFileNameWithoutExtension(nom_fic_encours) + ")";

            if (autoPDF)
            {
                // The PDF sits beside the saved file with its extension swapped. For example,
                // C:\perso\Ana.epp gives C:\perso\Ana.pdf.
                string pdf = nom_fic_encours.Replace(Path.GetExtension(nom_fic_encours), ".pdf");
                try
                {
                    personnage.EXPORT_PDF(pdf, oldFile_PDF, PDFA5, this);
                }
                catch
                {
                    // A failed PDF export is reported but does not undo the save that has already
                    // succeeded.
                    MessageEP("Erreur lors de l'export du PDF.\r\nVérifiez que vous n'avez pas votre personnage PDF déjà ouvert,\r\nou verifiez dans les options le nom du fichier PDF source !",
                        "Erreur", false);
                }
            }
        }

        #endregion

        #region AFFICHE_MUSES
        /// <summary>
        /// Copies the muse whose name matches Nom into the muse fields: seven attributes and twelve
        /// skill name/value pairs. Each muse is expected to carry at least that many entries. The
        /// loop does not stop at the first match, so if names repeat the last match fills the
        /// fields. If nothing matches, the fields are left unchanged.
        /// </summary>
        public void affiche_muse(string Nom)
        {
            foreach (MUSE Muse in données.Muses)
            {
                if (Nom == Muse.Nom)
                {
                    textBox_muse_nom.Text = Muse.Nom;
                    textBox_muse_desc.Text = Muse.Description;
                    num_muse_car1.Value = Muse.Attributs[0];
                    num_muse_car2.Value = Muse.Attributs[1];
                    num_muse_car3.Value = Muse.Attributs[2];
                    num_muse_car4.Value = Muse.Attributs[3];
                    num_muse_car5.Value = Muse.Attributs[4];
                    num_muse_car6.Value = Muse.Attributs[5];
                    num_muse_car7.Value = Muse.Attributs[6];

                    comboBox_muse_comp1.Text = Muse.Compétences[0].Nom;
                    comboBox_muse_comp2.Text = Muse.Compétences[1].Nom;
                    comboBox_muse_comp3.Text = Muse.Compétences[2].Nom;
                    comboBox_muse_comp4.Text = Muse.Compétences[3].Nom;
                    comboBox_muse_comp5.Text = Muse.Compétences[4].Nom;
                    comboBox_muse_comp6.Text = Muse.Compétences[5].Nom;
                    comboBox_muse_comp7.Text = Muse.Compétences[6].Nom;
                    comboBox_muse_comp8.Text = Muse.Compétences[7].Nom;
                    comboBox_muse_comp9.Text = Muse.Compétences[8].Nom;
                    comboBox_muse_comp10.Text = Muse.Compétences[9].Nom;
                    comboBox_muse_comp11.Text = Muse.Compétences[10].Nom;
                    comboBox_muse_comp12.Text = Muse.Compétences[11].Nom;

                    textBox_muse_comp1.Text = Muse.Compétences[0].Valeur;
                    textBox_muse_comp2.Text = Muse.Compétences[1].Valeur;
                    textBox_muse_comp3.Text = Muse.Compétences[2].Valeur;
                    textBox_muse_comp4.Text = Muse.Compétences[3].Valeur;
                    textBox_muse_comp5.Text = Muse.Compétences[4].Valeur;
                    textBox_muse_comp6.Text = Muse.Compétences[5].Valeur;
                    textBox_muse_comp7.Text = Muse.Compétences[6].Valeur;
                    textBox_muse_comp8.Text = Muse.Compétences[7].Valeur;
                    textBox_muse_comp9.Text = Muse.Compétences[8].Valeur;
                    textBox_muse_comp10.Text = Muse.Compétences[9].Valeur;
                    textBox_muse_comp11.Text = Muse.Compétences[10].Valeur;
                    textBox_muse_comp12.Text = Muse.Compétences[11].Valeur;
                }
            }
         }

        #endregion

        #endregion
        #region GESTION CONCEPTION MORPHE
        private void listBox_Aspects_SelectedIndexChanged(object sender, EventArgs e)
        {
            texte_Aspects(sender, e);
        }

        /// <summary>
        /// Recomputes the morph's two derived values from END. SB is END / 5 rounded up. SM is END
        /// × 1.5 rounded up when the morph type index is 0, 1 or none (-1), and END × 2 otherwise.
        /// For example, END 33 gives SB 7 and SM 50 (from 49.5), or SM 66 for other types. Empty,
        /// non-numeric or out-of-Int16 text is swallowed, and the derived boxes keep their previous
        /// values.
        /// </summary>
        private void textBox_morph_END_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int END = Convert.ToInt16(textBox_morph_END.Text);
                textBox_morph_SB.Text = Math.Ceiling((double)END / 5).ToString();
                if (comboBox_morph_type.SelectedIndex <= 1)
                { textBox_morph_SM.Text = Math.Ceiling(END * 1.5).ToString(); }
                else
                { textBox_morph_SM.Text = Math.Ceiling((double)END * 2).ToString(); }
            }
            catch { }
        }

        /// <summary>
        /// A type change can switch the SM multiplier, so the END calculation is rerun.
        /// </summary>
        private void comboBox_morph_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox_morph_END_TextChanged(sender, e);
        }

        /// <summary>
        /// Builds one bonus line from the typed value and the checked aptitudes. For example, value
        /// 5 with COO and REF checked gives "+5, COO, REF", and -3 gives "-3, COO". Zero is written
        /// "+0". All checks are cleared afterwards, ready for the next bonus.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox_morph_bonus_aptchoix.CheckedItems.Count <= 0)
            { 
                MessageEP("Choisir au moins une aptitude !");
                return; 
            }
            string Ligne = "";
            Int16 valeur = 0;
            try
            { valeur = Convert.ToInt16(textBox_morph_bonus.Text); }
            catch
            {
                MessageEP("Valeur d'aptitude incorrecte !");
                return;
            }

            // Negative numbers already carry their sign from ToString, so only non-negative values
            // get an explicit plus.
            if (valeur >= 0)
            { Ligne = "+"; }
            Ligne = Ligne + valeur.ToString();
            foreach (string s in listBox_morph_bonus_aptchoix.CheckedItems)
            { Ligne = Ligne + ", " + s; }
            listBox_morph_bonus_apt.Items.Add(Ligne);
            for (int i = 0; i < listBox_morph_bonus_aptchoix.Items.Count; i++)
            { listBox_morph_bonus_aptchoix.SetItemChecked(i, false); }
        }

        #region Boutons du formulaire de création de Morphe

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts only drops that started in the implant catalogue. The dragged text is split on
        /// "] ", " [" and ", ", and the second piece is kept as the name. For example, "[A] B [C]"
        /// splits into "[A", "B" and "C]", which gives "B". The text must produce at least two
        /// pieces.
        /// </summary>
        private void listBox_morph_implants_DragDrop(object sender, DragEventArgs e)
        {
            if (drag_source != "listBox_Implants") { return; }
            string[] sep = { "] ", " [", ", " };
            listBox_morph_implants.Items.Add(e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1]);
        }
        private void listBox_morph_implants_DragOver(object sender, DragEventArgs e)
        {
            if (drag_source == "listBox_Implants")
            { e.Effect = DragDropEffects.All; }
            else
            { e.Effect = DragDropEffects.None; }
        }

        /// <summary>
        /// drag_source is set before DoDragDrop, which blocks until the drop ends. The target's
        /// DragOver and DragDrop handlers read it during that call. It is not reset afterwards, so
        /// it keeps naming the last list dragged from.
        /// </summary>
        private void listBox_Implants_MouseDown(object sender, MouseEventArgs e)
        {
            if (listBox_Implants.SelectedIndex < 0) { return; }
            texte_Implants(sender, e);
            drag_source = "listBox_Implants";
            listBox_Implants.DoDragDrop(listBox_Implants.SelectedItem, DragDropEffects.All);
        }

        /// <summary>
        /// The same name extraction as the implant drop, restricted to drags from the aspect
        /// catalogue.
        /// </summary>
        private void listBox_moprh_aspects_DragDrop(object sender, DragEventArgs e)
        {
            if (drag_source != "listBox_Aspects") { return; }
            string[] sep = { "] ", " [", ", " };
            listBox_morph_aspects.Items.Add(e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1]);
        }

        private void listBox_moprh_aspects_DragOver(object sender, DragEventArgs e)
        {
            if (drag_source == "listBox_Aspects") { e.Effect = DragDropEffects.All; }
            else { e.Effect = DragDropEffects.None; }
        }

        private void listBox_Aspects_MouseDown(object sender, MouseEventArgs e)
        {
            if (listBox_Aspects.SelectedIndex < 0) { return; }
            texte_Aspects(sender, e);
            drag_source = "listBox_Aspects";
            listBox_Aspects.DoDragDrop(listBox_Aspects.SelectedItem, DragDropEffects.All);
        }

        /// <summary>
        /// Saves the morph being designed. Names are compared ordinally, so a difference in case
        /// makes a new morph. A user-saved morph is always marked EPCORE false. For an existing
        /// name the user must confirm the replacement; refusing leaves both the list and
        /// Morphes.csv untouched.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            MORPHE Morphe = GET_Morphe();
            Morphe.EPCORE = false;
            int i = données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(Morphe.Nom, StringComparison.Ordinal));
            if (i >= 0)
            {
                if (MessageEP("Attention, le morphe " + Morphe.Nom + " existe déjà !\nVoulez-vous le remplacer ?", "Avertissement", true) == DialogResult.Yes)
                {
                    // The designer combo entry is overwritten in place. The name matched
                    // ordinally, so the character morph combo already holds the same text.
                    comboBox_morph_list.Items[comboBox_morph_list.Items.IndexOf(données.Morphes[i].Nom)] = Morphe.Nom;
                    données.Morphes[i] = Morphe;

                    // Morphes.csv beside the program is rewritten after each add, replace or delete, so the file
                    // always reflects the current list.
                    données.SAUVE_Morphes(Application.StartupPath + "\\Morphes.csv");
                }
                else
                {
                    MessageEP("Morphe non sauvegardé, changez le nom et reessayez.");
                }
            }
            else
            {
                // A new morph is appended to the data and to both combos, so it can be picked in
                // the designer and on the character sheet at once.
                données.Morphes.Add(Morphe);
                comboBox_morph_list.Items.Add(Morphe.Nom);
                comboBox_perso_type_morph.Items.Add(Morphe.Nom);

                données.SAUVE_Morphes(Application.StartupPath + "\\Morphes.csv");
            }

        }

        private void comboBox_morph_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_morph_list.SelectedIndex < 0) { return; }
            AFFICHE_Morphe(comboBox_morph_list.SelectedItem.ToString());
        }

        /// <summary>
        /// Overwrites the morph selected in the designer with the form's contents, after
        /// confirmation. The lookup uses the selected name, so the combo and données.Morphes must
        /// stay in step.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (comboBox_morph_list.SelectedIndex < 0) { return; }
            int i = données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(comboBox_morph_list.SelectedItem.ToString(), StringComparison.Ordinal));
            if (i < 0)
            {
                MessageEP("Erreur, Morphe introuvable ?!");
                return;
            }
            if (MessageEP("Voulez-vous mettre à jour le Morphe " + comboBox_morph_list.SelectedItem.ToString() + " ?", "Question", true) == DialogResult.No)
            { return; }

            données.Morphes[i] = GET_Morphe();
            données.Morphes[i].EPCORE = false;
            // The name is refreshed in both combos because GET_Morphe may return a renamed morph.
            comboBox_perso_type_morph.Items[comboBox_perso_type_morph.Items.IndexOf(comboBox_morph_list.SelectedItem)] = données.Morphes[i].Nom;
            comboBox_morph_list.Items[comboBox_morph_list.SelectedIndex] = données.Morphes[i].Nom;
            données.SAUVE_Morphes(Application.StartupPath + "\\Morphes.csv");
        }

        private void listBox_morph_implants_SelectedIndexChanged(object sender, EventArgs e)
        {
            texte_Implants(sender, e);
        }

        private void listBox_Implants_SelectedIndexChanged(object sender, EventArgs e)
        {
            texte_Implants(sender, e);
        }

        private void listBox_morph_aspects_SelectedIndexChanged(object sender, EventArgs e)
        {
            texte_Aspects(sender, e);
        }

        /// <summary>
        /// Deletes the selected morph after a Yes/No warning. That warning shows through MessageBox
        /// directly rather than MessageEP. The morph leaves both combos and the data list, and
        /// Morphes.csv is then rewritten.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (comboBox_morph_list.SelectedIndex <0) {return;}
            if (MessageBox.Show(""
                + "Vous allez effacer ce morphe : " + comboBox_morph_list.SelectedItem.ToString() + Environment.NewLine
                + "S'il est intégré à EP Manager, ce dernier sera" + Environment.NewLine
                + "rechargé à la prochaine ouverture du logiciel." + Environment.NewLine
                + "Si vous aviez modifié un morphe intégré à EP Manager," + Environment.NewLine
                + "le morphe d'origine sera rechargé à la prochaine" + Environment.NewLine
                + "ouverture du logiciel." + Environment.NewLine + Environment.NewLine
                + "Continuer ?"
                    , "Avertissement", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int i = données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(comboBox_morph_list.SelectedItem.ToString(), StringComparison.Ordinal));
                if (i < 0)
                {
                    MessageEP("Erreur, Morphe introuvable ?!");
                    return;
                }
                // The combo entries are removed before the data entry, while SelectedItem still
                // refers to the morph that was found.
                comboBox_perso_type_morph.Items.Remove(comboBox_morph_list.SelectedItem);
                comboBox_morph_list.Items.Remove(comboBox_morph_list.SelectedItem);
                données.Morphes.RemoveAt(i);
                données.SAUVE_Morphes(Application.StartupPath + "\\Morphes.csv");
            }
        }
        #endregion

        #endregion
        #region GESTION DE CREATION PERSONNAGE
        private void button5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ItemCheck fires before the check state changes. The new state is applied here so
        /// calcul_fiche sees it. The flag makes the nested ItemCheck raised by SetItemCheckState
        /// return at once, and nothing is recalculated until a morph is chosen.
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (comboBox_perso_type_morph.SelectedIndex < 0) { return; }
            if (calcul_checkedlistbox) { return; }
            calcul_checkedlistbox = true;
            ((CheckedListBox)sender).SetItemCheckState(e.Index, e.NewValue);
            autorise_pas_calcul();
            calcul_checkedlistbox = false;
            calcul_fiche();
        }

        private void checkedListBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region INFO BULLES
        /// <summary>
        /// Sets the morph combo's tooltip. With no selection it shows a prompt; otherwise it shows
        /// the upper-cased name and the description. If the name is not found, the previous tooltip
        /// stays.
        /// </summary>
        public void texte_morphe()
        {
            if (comboBox_perso_type_morph.SelectedIndex < 0)
            { 
                toolTip1.SetToolTip(comboBox_perso_type_morph, "Choisissez un type de Morphe." + Environment.NewLine + Environment.NewLine +
                        "Vous pourrez ensuite lui ajouter des implants et aspects.");
                return; 
            }
            string nom = comboBox_perso_type_morph.SelectedItem.ToString();
            int i=0;

            i = données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(nom, StringComparison.Ordinal));
            if (i >= 0)
            { toolTip1.SetToolTip(comboBox_perso_type_morph, données.Morphes[i].Nom.ToUpper() + Environment.NewLine + Environment.NewLine +
                données.Morphes[i].Description.Replace(" "+Environment.NewLine, " ").Replace("-"+Environment.NewLine, "")); }
        }

        /// <summary>
        /// Sets a weapon combo's tooltip. The selected name is looked up among weapons first, then
        /// among munitions, so one handler serves both kinds of combo. If neither list has it, the
        /// previous tooltip stays.
        /// </summary>
        public void texte_arme(Object sender)
        {
            ComboBox cbox = (ComboBox)sender;
            if (cbox.SelectedIndex < 0)
            { 
                toolTip1.SetToolTip((ComboBox)sender, "Choisissez une arme, et les munitions associées :)");
                return; 
            }
            string nom = cbox.SelectedItem.ToString();
            int i = 0;

            i = données.Armes.FindIndex(ARME => ARME.Nom.Equals(nom, StringComparison.Ordinal));
            if (i < 0)
            { 
                i = données.Munitions.FindIndex(ARME => ARME.Nom.Equals(nom, StringComparison.Ordinal));
                if (i >= 0)
                { toolTip1.SetToolTip((ComboBox)sender, données.Munitions[i].Nom.ToUpper() + Environment.NewLine + Environment.NewLine +
                    données.Munitions[i].Description.Replace(" " + Environment.NewLine, " ").Replace("-" + Environment.NewLine, "")); }
            }
            else if (i >= 0)
            { toolTip1.SetToolTip((ComboBox)sender, données.Armes[i].Nom.ToUpper() + Environment.NewLine + Environment.NewLine +
                données.Armes[i].Description.Replace(" " + Environment.NewLine, " ").Replace("-" + Environment.NewLine, "")); }

        }

        /// <summary>
        /// On a morph change, all 7 × 7 check boxes in personnage.l_checked are cleared while
        /// calcul_checkedlistbox is raised. This keeps the ItemCheck handler above from
        /// recalculating once per box. Then the new morph's built-in aspects and implants are
        /// listed, and the sheet is recalculated once. A null sender skips the help text, for calls
        /// made from code.
        /// </summary>
        private void comboBox_perso_type_morph_SelectedIndexChanged(object sender, EventArgs e)
        {
            texte_morphe();
            if (sender != null) { AfficheAIDE(sender, e); }
            if (comboBox_perso_type_morph.SelectedIndex < 0) { return; }
            calcul_checkedlistbox = true;
            for (int t = 0; t < 7;t++)
            {
                for (int c = 0; c < 7; c++)
                {
                    personnage.l_checked[t][c].Checked = false;
                }
            }
            calcul_checkedlistbox = false;
            autorise_pas_calcul();
            // The selected name is expected to exist in données.Morphes. The combo is filled from
            // that list.
            int i = données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(comboBox_perso_type_morph.SelectedItem.ToString(), StringComparison.Ordinal));
            MORPHE morphe = données.Morphes[i];
            listBox_perso_morph_base_aspect.Items.Clear();
            listBox_perso_morph_base_implant.Items.Clear();
            foreach (ASPECT aspect in morphe.Aspects)
            { listBox_perso_morph_base_aspect.Items.Add(aspect.Nom); }
            foreach (IMPLANT implant in morphe.Implants)
            { listBox_perso_morph_base_implant.Items.Add(implant.Nom); }
            calcul_fiche();
        }

        /// <summary>
        /// Adds a dragged implant to the character's chosen implants, unless the current morph
        /// already has it built in. The sheet is then recalculated.
        /// </summary>
        private void listBox_perso_morph_choix_implant_DragDrop(object sender, DragEventArgs e)
        {
            if (drag_source != "listBox_Implants") { return; }
            string[] sep = { "] ", " [", ", " };
            if (listBox_perso_morph_base_implant.Items.IndexOf(e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1]) >=0)
            {
                MessageEP("Implant déjà présent d'origine sur le Morphe !");
                return;
            }
            listBox_perso_morph_choix_implant.Items.Add(e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1]);
            calcul_fiche();
        }
        private void listBox_perso_morph_choix_implant_DragOver(object sender, DragEventArgs e)
        {
            if (drag_source == "listBox_Implants")
            { e.Effect = DragDropEffects.All; }
            else
            { e.Effect = DragDropEffects.None; }
        }

        /// <summary>
        /// Adds a dragged aspect to the morph's chosen aspects. It is refused when the morph
        /// already has that aspect built in.
        /// </summary>
        private void listBox_perso_morph_choix_aspect_DragDrop(object sender, DragEventArgs e)
        {
            if (drag_source != "listBox_Aspects") { return; }
            string[] sep = { "] ", " [", ", " };
            string aspect_nom = e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1];
            if (listBox_perso_morph_base_aspect.Items.IndexOf(aspect_nom) >= 0)
            {
                MessageEP("Aspect déjà présent d'origine sur le Morphe !");
                return;
            }
            // The aspect is also refused when it is already in the fixed-aspect list or among the
            // aspects chosen for the morph.
            if (listBox_perso_aspect_figé.Items.IndexOf(aspect_nom) >= 0
                || listBox_perso_morph_choix_aspect.Items.IndexOf(aspect_nom) >= 0)
            {
                MessageEP("Aspect déjà présent sur le Morphe ou l'Ego!");
                return;
            }
            int i = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(aspect_nom,StringComparison.Ordinal));
            listBox_perso_morph_choix_aspect.Items.Add(aspect_nom);
            calcul_fiche();
        }

        /// <summary>
        /// Lets an aspect onto the morph only if it is not flagged is_Ego. A refused aspect shows a
        /// warning in the help box while hovering. The dragged name must exist in données.Aspects,
        /// because the index is used without a check.
        /// </summary>
        private void listBox_perso_morph_choix_aspect_DragOver(object sender, DragEventArgs e)
        {
            if (drag_source == "listBox_Aspects")
            {
                string[] sep = { "] ", " [", ", " };
                string aspect_nom = e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1];
                int i = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(aspect_nom, StringComparison.Ordinal));
                if (!données.Aspects[i].is_Ego)
                { e.Effect = DragDropEffects.All; }
                else
                { 
                    textBox_AIDE.Text = "!!! ATTENTION !!!\r\n\r\nCet aspect est pour EGO (le personnage) uniquement !";
                    e.Effect = DragDropEffects.None; 
                }
            }
            else
            { e.Effect = DragDropEffects.None; }
        }

        /// <summary>
        /// definit_choix_historiques runs before calcul_fiche, so the recalculation uses the
        /// choices for the newly selected background. The faction handler below follows the same
        /// order.
        /// </summary>
        private void comboBox_perso_historique_SelectedIndexChanged(object sender, EventArgs e)
        {
            definit_choix_historiques();
            calcul_fiche();
            texte_Histo(sender, e);
            AfficheAIDE(sender, e);
        }

        private void comboBox_perso_faction_SelectedIndexChanged(object sender, EventArgs e)
        {
            definit_choix_historiques();
            calcul_fiche();
            texte_Histo(sender, e);
            AfficheAIDE(sender, e);
        }

        private void comboBox_perso_historique_MouseEnter(object sender, EventArgs e)
        {
            texte_Histo(sender, e);
            AfficheAIDE(sender, e);
        }
        private void comboBox_perso_faction_MouseEnter(object sender, EventArgs e)
        {
            texte_Histo(sender, e);
            AfficheAIDE(sender, e);
        }
        #endregion

        private void button5_Click_1(object sender, EventArgs e)
        {

        }

        private void listBox_perso_aspects_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty text is replaced by "0". Setting Text raises TextChanged again, so this handler
        /// runs a second time with "0" and calcul_fiche runs twice.
        /// </summary>
        private void textBox_perso_car_base_1_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "")
            { ((TextBox)sender).Text = "0"; }
            calcul_fiche();
        }
        #endregion

        #region Events Menu
        private void rafraîchirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calcul_fiche();
        }

        private void textBox_temps_TextChanged(object sender, EventArgs e)
        {
        }

        private void activerConceptionDeMoprheToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the presentation window as a modal About box. fermeauto is false and TopMost is
        /// off, so it stays open until the user closes it.
        /// </summary>
        private void aProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PREZ prez = new PREZ();
            prez.fermeauto = false;
            prez.TopMost = false;
            prez.label1.Text = prez_titre;
            prez.ShowDialog();
            prez.Refresh();
        }
        #endregion
        #region Drag & drop aspects

        /// <summary>
        /// The inverse of the morph aspect check: only aspects flagged is_Ego may be dropped on the
        /// character's own aspect list.
        /// </summary>
        private void listBox_perso_aspects_DragOver(object sender, DragEventArgs e)
        {
            if (drag_source == "listBox_Aspects")
            {
                string[] sep = { "] ", " [", ", " };
                string aspect_nom = e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1];
                int i = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(aspect_nom, StringComparison.Ordinal));
                if (données.Aspects[i].is_Ego)
                { e.Effect = DragDropEffects.All; }
                else
                {
                    textBox_AIDE.Text = "!!! ATTENTION !!!\r\n\r\nCet aspect est pour MORPHE uniquement !";
                    e.Effect = DragDropEffects.None; 
                }
            }
            else
            { e.Effect = DragDropEffects.None; }
        }
        /// <summary>
        /// Adds a dragged Ego aspect to the character. It is refused when the name already appears
        /// among the morph's built-in aspects, the morph's chosen aspects, the fixed aspects or the
        /// character's own aspects.
        /// </summary>
        private void listBox_perso_aspects_DragDrop(object sender, DragEventArgs e)
        {
            if (drag_source == "listBox_Aspects") { }
            else { return; }
            string[] sep = { "] ", " [", ", " };
            if (listBox_perso_morph_base_aspect.Items.IndexOf(e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1]) >= 0)
            {
                MessageEP("Aspect déjà présent sur le Morphe ou l'Ego!");
                return;
            }
            if (listBox_perso_morph_choix_aspect.Items.IndexOf(e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1]) >= 0)
            {
                MessageEP("Aspect déjà présent sur le Morphe ou l'Ego!");
                return;
            }
            if (listBox_perso_aspect_figé.Items.IndexOf(e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1]) >= 0)
            {
                MessageEP("Aspect déjà présent sur le Morphe ou l'Ego!");
                return;
            }
            if (listBox_perso_aspects.Items.IndexOf(e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1]) >= 0)
            {
                MessageEP("Aspect déjà présent sur le Morphe ou l'Ego!");
                return;
            }
            int i;

            string aspect_nom = e.Data.GetData(typeof(string)).ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries)[1];
            i = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(aspect_nom, StringComparison.Ordinal));
            // Outside creation mode, an aspect the character already took at creation is added
            // with a "[Rachat] " prefix. For example, "X" taken at creation and dropped again
            // during evolution is listed as "[Rachat] X".
            if ((!personnage.mode_creation) && ((personnage.Creation.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(aspect_nom, StringComparison.Ordinal))) >= 0))
            { aspect_nom = "[Rachat] " + aspect_nom; }
            listBox_perso_aspects.Items.Add(aspect_nom);
            calcul_fiche();
        }
        #endregion					

        #region boutons menu fichier
        /// <summary>
        /// Any selection above index 0 in Combo_dateshisto is moved back to 0 before saving,
        /// because the save reads what the form shows. Every exception from the save is turned into
        /// a message suggesting Save As.
        /// </summary>
        private void enregistrerLePersonnageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Combo_dateshisto.SelectedIndex > 0) { Combo_dateshisto.SelectedIndex = 0; }
                sauve_perso(false);
            }
            catch
            {
                MessageEP("Erreur lors de la sauvegarde du personnage.\r\nEssayez un Enregistrer sous...", "Attention", false);
            }
        }


        /// <summary>
        /// Loads a character. The dialog is prefilled from the current file's base name. Fresh
        /// CHARACTER and ARCHIVES objects receive the data, so nothing from the previous character
        /// remains, and REGEN_AFF redraws the form from the loaded state. The form then switches to
        /// creation or evolution as the file says.
        /// </summary>
        private void ouvrirUnPersonnageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (nom_fic_encours != "")
                { openFileDialog1.FileName = Path.GetFileNameWithoutExtension(nom_fic_encours) + ".epp"; }
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    calcul_fiche_encours = true;
                    // calcul_fiche_encours stays raised for the whole load. Controls filled by
                    // LOAD_106 and REGEN_AFF therefore do not trigger the morph-rename handler.
                    personnage = new CHARACTER(données, this);
                    archives = new ARCHIVES();
                    archives.LOAD_106(openFileDialog1.FileName, données, personnage, this);
                    personnage.REGEN_AFF(personnage.mode_creation, données, this);
                    nom_fic_encours = openFileDialog1.FileName;
                    this.Text = form_titre + " (" + Path.GetFileNameWithoutExtension(nom_fic_encours) + ")";
                    calcul_fiche_encours = false;
                    if (personnage.mode_creation) { passage_creation(); }
                    else { passage_evolution(); }
                }
            }
            catch
            {
                // Any failure while loading falls back to an empty character, built in the same
                // order as the New menu. Unlike that menu, it asks for no confirmation and does
                // not refresh the archive list.
                MessageEP("Erreur lors de l'ouverture du personnage.", "Attention", false);
                //Faire le nouveau perso
                nom_fic_encours = "";
                this.Text = form_titre;
                personnage = new CHARACTER(données, this);
                archives = new ARCHIVES();

                calcul_fiche_encours = true;
                personnage.CALCUL(true, données, this);
                personnage.SET_Affichage_TOTAL(true, données, this);
                personnage.SET_Affichage_MUSE(this);
                calcul_fiche_encours = false;
                // mode_creation is flipped just before change_mode_creation is called, the same
                // order the New menu uses.
                personnage.mode_creation = !personnage.mode_creation;
                change_mode_creation();
            }
        }

        private void enregistrerSousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Combo_dateshisto.SelectedIndex > 0) { Combo_dateshisto.SelectedIndex = 0; }
            sauve_perso(true);
        }

        /// <summary>
        /// Exits only after a Yes. Any other answer leaves the application running.
        /// </summary>
        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageEP("Voulez-vous quitter ?", "Avertissement", true) == DialogResult.Yes)
            { Application.Exit(); }
            return;
        }

        /// <summary>
        /// Starts a new character after confirmation. The file name and title are cleared, fresh
        /// CHARACTER and ARCHIVES objects are created, and the archive list is shown. The blank
        /// character is then calculated in creation mode and written to the form with the flag
        /// raised, before the mode switch.
        /// </summary>
        private void nouveauPersonnageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageEP("Voulez-vous tout effacer ?", "Avertissement", true) == DialogResult.No)
            { return; }
            nom_fic_encours = "";
            this.Text = form_titre;
            personnage = new CHARACTER(données, this);
            archives = new ARCHIVES();
            archives.AfficheListe(this);

            calcul_fiche_encours = true;
            personnage.CALCUL(true, données, this);
            personnage.SET_Affichage_TOTAL(true, données, this);
            personnage.SET_Affichage_MUSE(this);
            calcul_fiche_encours = false;
            personnage.mode_creation = !personnage.mode_creation;
            change_mode_creation();

        }

        #endregion

        #region GENERATION PDF
        /// <summary>
        /// Exports the sheet to a PDF whose default name is the character's name. The form is read
        /// into personnage and the sheet recalculated before EXPORT_PDF. Export errors are not
        /// caught here. Afterwards the system is asked to open the file, and any failure to launch
        /// is ignored.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            saveFileDialog2.FileName = textBox_perso_nom.Text;
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                calcul_fiche_encours = true;
                personnage.GET_Affichage_TOTAL(personnage.mode_creation, données, this);
                personnage.GET_Affichage_MUSE(this);
                calcul_fiche_encours = false;
                calcul_fiche();
                string nomfic = saveFileDialog2.FileName;
                personnage.EXPORT_PDF(nomfic, oldFile_PDF, PDFA5, this);
                try
                {
                    Process p = new Process();
                    p.StartInfo.FileName = saveFileDialog2.FileName;
                    p.Start();
                    p.Dispose();
                }
                catch { }
            }
        }
        #endregion

        #region CHANGEMENT NOM DU MORPHE
        /// <summary>
        /// In evolution mode, renaming the current morph renames the selected list entry, the
        /// matching morph in personnage.Morphes (found by the old name) and Evolution.Nom_Morphe.
        /// The handler raises calcul_fiche_encours itself, so changes it causes while updating the
        /// list do not run it again.
        /// </summary>
        private void textBox_perso_morph_nom_TextChanged(object sender, EventArgs e)
        {
            if (calcul_fiche_encours) { return; }
            if (listBox_perso_morphes.SelectedIndex < 0) { return; }
            if (personnage.mode_creation) {return; }
            calcul_fiche_encours = true;
            string ancien = listBox_perso_morphes.SelectedItem.ToString();
            listBox_perso_morphes.Items[listBox_perso_morphes.SelectedIndex] = textBox_perso_morph_nom.Text;
            // The sorted list may move the renamed item; the selection follows it.
            listBox_perso_morphes.SelectedIndex = listBox_perso_morphes.Items.IndexOf(textBox_perso_morph_nom.Text);
            // The old name is captured before the list entry changes, because it is the key for
            // finding the character's morph.
            int i = personnage.Morphes.FindIndex(MORPHE_LIGHT => MORPHE_LIGHT.Nom.Equals(ancien, StringComparison.Ordinal));
            personnage.Morphes[i].Nom = textBox_perso_morph_nom.Text;
            personnage.Evolution.Nom_Morphe = textBox_perso_morph_nom.Text;
            calcul_fiche_encours = false;
        }
        #endregion
        #endregion
    }
}
