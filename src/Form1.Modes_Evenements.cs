/*
 * Handles the main window's mode switching and user events. The character has two modes: creation
 * and evolution. change_mode_creation calls GET_Affichage_TOTAL while personnage.mode_creation
 * still holds the old mode. It then runs passage_evolution or passage_creation, which flip that
 * flag and enable, disable or recolour the matching controls, and finally calls CALCUL and
 * SET_Affichage_TOTAL with the new mode. The other handlers cover the morph list, psi drag and
 * drop, the credits entry, weapon and ammunition combos, the help panel, skill highlighting driven
 * by timerComp, and the right-hand panel buttons. Several shared fields act as guards between
 * them: calcul_fiche_encours, calcul_checkedlistbox, drag_source, nonNumberEntered, last_ent and
 * dehors.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace EP_Manager
{
    // création de la classe Form1 : c'est la fenétre principale du logiciel
    public partial class Form1 : Form
    {
        #region mode

        /// <summary>
        /// method <c>passage_évolution</c> : Passage en mode Evolution
        /// Cette méthode positionne tous les paramètres pour être en mode Evolution
        /// </summary>
        public void passage_evolution()
        {
            button_creation.Text = "Mode EVOLUTION activé";

            // mode_creation is the flag that button5_Click_2 and change_mode_creation test. It is
            // set here, after change_mode_creation has already passed the old value to
            // GET_Affichage_TOTAL.
            personnage.mode_creation = false;

            button_creation.BackColor = Color.DarkSeaGreen;

            // Background, faction, skill bonus panel and morph type are locked in evolution. The
            // morph type combo is re-enabled further down for any body other than the starting
            // one.
            comboBox_perso_historique.Enabled = false;
            comboBox_perso_faction.Enabled = false;
            panel_perso_bonus_comp.Enabled = false;
            comboBox_perso_type_morph.Enabled = false;
            
            // The seven character panels are locked only while the current morph is "Création PC".
            // For any other morph they keep whatever state they had, and passage_creation
            // re-enables all of them.
            if (personnage.Evolution.Nom_Morphe == "Création PC")
            {
                panel_perso1.Enabled = false;
                panel_perso2.Enabled = false;
                panel_perso3.Enabled = false;
                panel_perso4.Enabled = false;
                panel_perso5.Enabled = false;
                panel_perso6.Enabled = false;
                panel_perso7.Enabled = false;
            }
            // Morph management (list, new and duplicate buttons) is available only in evolution;
            // passage_creation disables these controls again.
            listBox_perso_morphes.Enabled = true;
            // The starting body "Création PC" keeps its name and type locked, as
            // SET_Affichage_TOTAL does; every other body stays editable in evolution mode.
            textBox_perso_morph_nom.Enabled = personnage.Evolution.Nom_Morphe != "Création PC";
            // This overrides the earlier disable of the type combo, so the type combo is editable
            // exactly when the name box is.
            comboBox_perso_type_morph.Enabled = textBox_perso_morph_nom.Enabled;
            button_perso_nouveau_morphe.Enabled = true;
            button_perso_dupliquer_morphe.Enabled = true;
            // The chosen-credits entry is hidden in evolution; passage_creation shows it again and
            // resets its label text.
            label_creds.Visible = false;
            textBox_perso_creds_choix.Visible = false;

            // The labels and boxes of the creation point pools turn dark grey. label73 and
            // textBox_PP_XP take the reverse colours, mirroring what passage_creation sets.
            label71.BackColor = Color.DarkGray;
            label69.BackColor = Color.DarkGray;
            label70.BackColor = Color.DarkGray;
            label72.BackColor = Color.DarkGray;
            label75.BackColor = Color.DarkGray;

            textBox_PP_apt.BackColor = Color.DarkGray;
            textBox_PP_comp_act.BackColor = Color.DarkGray;
            textBox_PP_comp_con.BackColor = Color.DarkGray;
            textBox_PP_perso.BackColor = Color.DarkGray;
            textBox_PP_Rep.BackColor = Color.DarkGray;

            label73.BackColor = Color.DarkRed;
            textBox_PP_XP.BackColor = Color.White;
            // Ousontpoints appears only in evolution; its MouseEnter and MouseLeave handlers call
            // personnage.HIGHLIGHT.
            Ousontpoints.Visible = true;

            // EQUIP_Evolution is called last, once the flag and every control state have been set.
            personnage.EQUIP_Evolution(données, this);
        }


        /// <summary>
        /// method <c>passage_creation</c> : Passage en mode Création
        /// Cette méthode positionne tous les paramètres pour être en mode Création
        /// </summary>
        public void passage_creation()
        {
            button_creation.Text = "Mode CREATION activé";

            // Set before change_mode_creation calls CALCUL and SET_Affichage_TOTAL, so both of
            // those calls receive true.
            personnage.mode_creation = true;

            button_creation.BackColor = Color.IndianRed;

            comboBox_perso_historique.Enabled = true;
            comboBox_perso_faction.Enabled = true;
            panel_perso_bonus_comp.Enabled = true;
            comboBox_perso_type_morph.Enabled = true;

            // All seven panels are re-enabled unconditionally, undoing the conditional lock that
            // passage_evolution applies to the starting body.
            panel_perso1.Enabled = true;
            panel_perso2.Enabled = true;
            panel_perso3.Enabled = true;
            panel_perso4.Enabled = true;
            panel_perso5.Enabled = true;
            panel_perso6.Enabled = true;
            panel_perso7.Enabled = true;

            // The morph list, name box and new and duplicate buttons are all disabled in creation.
            // The type combo stays enabled.
            listBox_perso_morphes.Enabled = false;
            textBox_perso_morph_nom.Enabled = false;
            comboBox_perso_type_morph.Enabled = true;
            button_perso_nouveau_morphe.Enabled = false;
            button_perso_dupliquer_morphe.Enabled = false;

            // The aspect and implant choice lists are enabled here; passage_evolution leaves them
            // unchanged.
            listBox_perso_morph_choix_aspect.Enabled = true;
            listBox_perso_morph_choix_implant.Enabled = true;

            // These colours mirror passage_evolution: the creation pools are highlighted, and the
            // XP label and box are greyed.
            label71.BackColor = Color.DarkRed;
            label69.BackColor = Color.DarkRed;
            label70.BackColor = Color.DarkRed;
            label72.BackColor = Color.DarkRed;
            label75.BackColor = Color.DarkRed;

            textBox_PP_apt.BackColor = Color.White;
            textBox_PP_comp_act.BackColor = Color.White;
            textBox_PP_comp_con.BackColor = Color.White;
            textBox_PP_perso.BackColor = Color.White;
            textBox_PP_Rep.BackColor = Color.White;

            label73.BackColor = Color.DarkGray;
            textBox_PP_XP.BackColor = Color.DarkGray;
            Ousontpoints.Visible = false;
            // The label is shown again along with the credits box, with its text set each time
            // this mode is entered.
            label_creds.Text = "Crédits CHOISIS";
            label_creds.Visible = true;
            textBox_perso_creds_choix.Visible = true;
        }
        #endregion


        #region Bouton mode et cb morphe


        /// <summary>
        /// method <c>button5_Click_2</c> : Change de mode en appuyant sur le bouton
        /// Affiche une popup avant de passer de Création à Evolution ou l'inverse
        /// </summary>
        private void button5_Click_2(object sender, EventArgs e)
        {
            // In creation, any of the four point pools above zero triggers a warning first. For
            // example, PP_perso = 0 with PP_active = 3 shows the "incomplete" dialog, and
            // answering No leaves the mode unchanged.
            if (personnage.mode_creation)
            {
                if (personnage.Creation.PP_perso > 0 || personnage.Creation.PP_active > 0 || personnage.Creation.PP_connai > 0 || personnage.Creation.PP_aptitude > 0)
                {
                    if (MessageEP("Votre personnage est incomplet !\r\nIl reste des points à répartir, voulez-vous tout de même passer en Evolution ?", "Attention", true) == DialogResult.No)
                        return;
                }
                // Only PP_perso is tested for a negative balance. A value such as -2 gives a
                // second confirmation, even after the first dialog was accepted.
                if (personnage.Creation.PP_perso < 0 && MessageEP("Votre personnage a trop de points répartis !\r\nVoulez-vous tout de même passer en Evolution ?", "Attention", true) == DialogResult.No)
                    return;
            }
            else if (MessageEP("Votre personnage est en mode évolution, donc sa création est finie !\r\nRevenir en mode création implique plusieurs choses :\r\n- avoir l'autorisation du MJ pour modifier son perso !\r\n- après modification, le logiciel va compenser les modification avec de\r\n   l'XP, vérifiez les calculs après être revenu en évolution !", "Attention", true) == DialogResult.No)
                return;
            // Reached only when no dialog was answered No. Leaving evolution always asks for
            // confirmation first.
            change_mode_creation();
        }


        /// <summary>
        /// method <c>change_mode_creation</c> : Change de mode
        /// Change le mode création <c>personnage.mode_creation</c> de la variable personnage
        /// </summary>
        public void change_mode_creation()
        {
            // on affermit le calcul pour régler l'affichage au dernier moment
            this.calcul_fiche_encours = true;
            // on récupére tous les valeurs du perso qui change à chaque passage de mode
            personnage.GET_Affichage_TOTAL(personnage.mode_creation, données, this);
            // les changements de mode consistent principalement à afficher ou cacher des contrôles
            if (personnage.mode_creation)
            { passage_evolution(); }
            else
            { passage_creation(); }
            // on calcul toute les valeurs uniquement maintenant
            personnage.CALCUL(personnage.mode_creation, données, this);
            // calcul_fiche_encours stays true from before GET_Affichage_TOTAL until after this
            // call. As a result, handlers that test it (morph list, weapon and ammunition combos)
            // return early while passage_* changes the controls.
            personnage.SET_Affichage_TOTAL(personnage.mode_creation, données, this);
            // on arréte le calcul
            this.calcul_fiche_encours = false;
        }


        /// <summary>
        /// method <c>comboBox_perso_choix1_SelectedIndexChanged</c> : Change l'index de ComboBox comboBox_perso_choix1
        /// Change l'index de ComboBox comboBox_perso_choix1 par <c>calcul_fiche</c>
        /// </summary>
        private void comboBox_perso_choix1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No guard here, so each index change of this combo triggers a full recalculation
            // through calcul_fiche.
            calcul_fiche();
        }
        
        private void panel4_Paint(object sender, PaintEventArgs e)
        { }




        /// <summary>
        /// Runs on every text change, whatever its source, and always ends with calcul_fiche.
        /// </summary>
        private void textBox_perso_creds_choix_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The parse only tests the text; the value is not kept. Text that is not a valid
                // Int32, such as "99999999999", is replaced by 2147483647. An emptied field stays
                // empty and counts as 0 credits.
                Convert.ToInt32(((TextBox)sender).Text);
            }
            catch
            {
                // Only non-empty invalid text is replaced. Setting Text raises this handler again
                // with "2147483647", which parses, so calcul_fiche runs once for each pass.
                if (((TextBox)sender).Text != "") ((TextBox)sender).Text = int.MaxValue.ToString();
            }
            // recalculs
            calcul_fiche();
        }

        /// <summary>
        /// KeyDown fires before KeyPress for the same key, so the flag set there decides whether
        /// the character is swallowed here.
        /// </summary>
        private void textBox_perso_creds_choix_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void textBox_perso_creds_choix_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset on each key, so a rejected key does not block the next one.
            nonNumberEntered = false;
            // seuls les chiffres du clavier et du pavé numérique sont acceptés
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                // Backspace stays allowed. Keys such as Delete or the arrows set the flag, but
                // they produce no KeyPress character, so the flag has no effect on them.
                if (e.KeyCode != Keys.Back) // if you want to be able to erase
                    nonNumberEntered = true;
            }
            // la touche shift est refusée aussi
            if (Control.ModifierKeys == Keys.Shift)
            {
                // The test is for Shift alone, so any key pressed with only Shift held is refused,
                // digits included.
                nonNumberEntered = true;
            }
        }
        #endregion


        #region Menu principal

        /// <summary>
        /// The site address is the process file name, so the shell opens it rather than an
        /// executable.
        /// </summary>
        private void nouvelleVersionDisponibleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Create a new process
            Process webPage = new Process();
            // Change the file name to open a web site in desire browser
            webPage.StartInfo.FileName = "http://www.evdaria.fr/";
            // Only the opening of the page may fail, quietly, as for the exported PDF.
            try { webPage.Start(); }
            catch { }
        }

        #endregion
        // TAB 1
        #region Morph (list/TB/CB/MS)

        private void listBox_perso_morphes_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is raised on entry, so the SelectedIndexChanged events caused by RemoveAt
            // and by reselecting return early. Every exit path below lowers it again.
            calcul_fiche_encours = true;
            ListBox h = (ListBox)sender;
            if (e.KeyCode == Keys.Delete)
            {
                // With no selection, or when the selection is the starting body "Création PC",
                // nothing is deleted.
                if (h.SelectedIndex < 0) { calcul_fiche_encours = false; return; }
                string ancien = h.SelectedItem.ToString();
                if (ancien == "Création PC") { calcul_fiche_encours = false; return; }
                if (MessageEP("Êtes vous sûr de vouloir supprimer \"" + ancien + "\" ?", "Attention", true) == DialogResult.Yes)
                {
                    // The entry is removed from the list first, then the selection moves to
                    // "Création PC" while the guard is still up.
                    h.Items.RemoveAt(h.SelectedIndex);
                    h.SelectedIndex = h.Items.IndexOf("Création PC");
                    // The morph is found by an exact ordinal comparison of its name, so the list
                    // entries and personnage.Morphes must use identical names.
                    int i = personnage.Morphes.FindIndex(delegate(CHARACTER.MORPHE_LIGHT MORPHE_LIGHT) { return (MORPHE_LIGHT.Nom.Equals(ancien, StringComparison.Ordinal)); });
                    personnage.Morphes.RemoveAt(i);
                    // The current morph falls back to the starting body, which is redisplayed. The
                    // guard is lowered before calcul_fiche so the final recalculation runs
                    // normally.
                    personnage.Evolution.Nom_Morphe = "Création PC";
                    personnage.SET_Affichage_Morphe(données, this);
                    calcul_fiche_encours = false;
                    calcul_fiche();
                }
                else
                    calcul_fiche_encours = false;
            }
            else
            {
                // Any key other than Delete lowers the guard and calls the selection handler
                // directly, reloading the selected morph.
                calcul_fiche_encours = false;
                listBox_perso_morphes_SelectedIndexChanged(sender, e);
            }
        }


        private void button_perso_nouveau_morphe_Click(object sender, EventArgs e)
        {
            // Names identify morphs throughout this class (IndexOf, FindIndex, name loops), so
            // only one "Nouveau Morphe" may exist at a time.
            if (listBox_perso_morphes.Items.IndexOf("Nouveau Morphe") >= 0)
            {
                MessageEP("Un morphe s'appel déjà \"Nouveau Morphe\".\nRenommez le avant d'en créer un nouveau.");

                return;
            }
            // Called while the list still shows the current morph, before the new entry is added
            // and selected.
            personnage.GET_Affichage_TOTAL(personnage.mode_creation, données, this);

            // A new morph starts with only a name and the type "Basique"; it is added to
            // personnage.Morphes and to the list under the same name.
            CHARACTER.MORPHE_LIGHT MORPHE_LIGHT = new CHARACTER.MORPHE_LIGHT();
            MORPHE_LIGHT.Nom = "Nouveau Morphe";
            MORPHE_LIGHT.Nom_type = "Basique";

            personnage.Morphes.Add(MORPHE_LIGHT);

            listBox_perso_morphes.Items.Add(MORPHE_LIGHT.Nom);
            // The index is looked up by name because the entry's position in the list is not
            // assumed. Selecting it raises SelectedIndexChanged, which loads it unless
            // calcul_fiche_encours is up.
            listBox_perso_morphes.SelectedIndex = listBox_perso_morphes.Items.IndexOf(MORPHE_LIGHT.Nom);

        }


        private void listBox_perso_morphes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while a recalculation or a morph deletion holds the guard.
            if (calcul_fiche_encours) return;
            // Adding to the sorted list can clear the selection first; the caller then selects
            // the new entry.
            if (listBox_perso_morphes.SelectedIndex < 0) return;
            // The guard is up during GET and SET so that events raised while the display is
            // rewritten do not re-enter. calcul_fiche then runs once, after the guard is lowered.
            calcul_fiche_encours = true;

            personnage.GET_Affichage_TOTAL(personnage.mode_creation, données, this);
            personnage.SET_Affichage_Morphe(données, this);

            calcul_fiche_encours = false;
            calcul_fiche();
        }
        #endregion
        #region Psy
        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        // TAB 2
        #region Aspects et Décorations

        private void label91_Click(object sender, EventArgs e)
        {
            // The three labels each toggle their own list and hide the other two, so at most one
            // of Aspects, Implants and psi is visible. A list gets the focus only when it becomes
            // visible.
            listBox_Implants.Visible = false;
            listBox_Aspects.Visible = !listBox_Aspects.Visible;
            listBox_psi.Visible = false;
            if (listBox_Aspects.Visible) listBox_Aspects.Focus();
        }

        private void label92_Click(object sender, EventArgs e)
        {
            // Same toggle as above, for the implant list.
            listBox_Implants.Visible = !listBox_Implants.Visible;
            listBox_Aspects.Visible = false;
            listBox_psi.Visible = false;
            if (listBox_Implants.Visible) listBox_Implants.Focus();
        }

        private void label93_Click(object sender, EventArgs e)
        {
            // Same toggle as above, for the psi power list.
            listBox_Implants.Visible = false;
            listBox_Aspects.Visible = false;
            listBox_psi.Visible = !listBox_psi.Visible;
            if (listBox_psi.Visible) listBox_psi.Focus();
        }
        #endregion
        #region Psy2 - simple drag/drop implémenté

        private void listBox_psi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a power in the source list shows its text through texte_Psi.
            texte_Psi(sender, e);
        }

        /// <summary>
        /// Does nothing without a selection. Otherwise it shows the help text, records drag_source,
        /// then starts the drag with the selected item's text.
        /// </summary>
        private void listBox_psi_MouseDown(object sender, MouseEventArgs e)
        {
            // on desactive l'action de drag/drop si l'item est null
            if (listBox_psi.SelectedIndex < 0) return;

            // on affiche dans aide le pouvoir sélectionné
            texte_Psi(sender, e);

            // Dire d'ou vient la requête
            drag_source = "listBox_psi";
            // on drag/drop l'item selectionné
            listBox_psi.DoDragDrop(listBox_psi.SelectedItem, DragDropEffects.All);
        }

        private void listBox_perso_psi_SelectedIndexChanged(object sender, EventArgs e)
        {
            texte_Psi(sender, e);
        }

        /// <summary>
        /// method <c>listBox_perso_psi_DragDrop</c> : Ajoute un psi glissé dans listBox_perso_psi
        /// Ajoute un psi dans la listBox psi lors d'un drag and drop de la listBox_psi dans listBox_perso_psi
        /// </summary>
        private void listBox_perso_psi_DragDrop(object sender, DragEventArgs e)
        {
            // drag_source is the only check on where the data came from. DragOver applies the same
            // test to decide the drop effect.
            if (drag_source != "listBox_psi") return;

            string[] splitter = { "] ", " [", ", " };
            // The dragged text is split on "] ", " [" and ", ", and the second piece is the power
            // name. For example "[A] Power, B" gives "A", "Power", "B", and "Power" is compared
            // with the powers already on the sheet, including those listed as "[Creation] Power"
            // in evolution.
            string drop_item = e.Data.GetData(typeof(string)).ToString().Split(splitter, StringSplitOptions.RemoveEmptyEntries)[1];
            if (listBox_perso_psi.Items.IndexOf(drop_item) >= 0 || listBox_perso_psi.Items.IndexOf("[Creation] " + drop_item) >= 0)
            {
                MessageEP("Pouvoir déjà présent !");
                return;
            }
            // on ajoute le pouvoir
            listBox_perso_psi.Items.Add(drop_item);

            // on rafraichit les calculs
            calcul_fiche();
        }
        #endregion
        #region Psy3 - après drag/drop
        private void listBox_perso_psi_DragOver(object sender, DragEventArgs e)
        {
            // n'autoriser le drop que si la source est la même que pour le draga
            if (drag_source == "listBox_psi")
                e.Effect = DragDropEffects.All;
            // sinon pas d'autorisation
            else
                e.Effect = DragDropEffects.None;
        }
        #endregion
        #region Radiobutton + CheckedListbox

        private void radioButton1_1_CheckedChanged(object sender, EventArgs e)
        {
            if (comboBox_perso_type_morph.SelectedIndex < 0) return;
            // calcul_checkedlistbox is raised around autorise_pas_calcul, so any CheckedChanged
            // raised meanwhile returns here. calcul_fiche then runs once after the flag is
            // lowered.
            if (calcul_checkedlistbox) return;
            calcul_checkedlistbox = true;
            autorise_pas_calcul();
            calcul_checkedlistbox = false;
            calcul_fiche();
        }
        #endregion


        private void comboBox_perso_Armure1_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcul_fiche();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Options receives this form through F and a copy of each current option value. The
            // dialog writes its choices back into this form's fields.
            Options fenetre_options = new Options();

            fenetre_options.F = this;

            fenetre_options.textBox1.Text = oldFile_PDF;
            fenetre_options.checkBox1.Checked = conception_morphes;
            fenetre_options.checkBox2.Checked = force_obsolete;
            fenetre_options.checkBox3.Checked = police_ecrite;
            fenetre_options.checkBox4.Checked = autoPDF;
            fenetre_options.checkBox5.Checked = maximize;
            fenetre_options.checkBox6.Checked = PDFA5;

            // The list is cleared before filling, so each opening lists every entry of
            // données.Extensions once, checked according to EXT.Active.
            fenetre_options.checkedLB_Ext.Items.Clear();
            foreach (EXTENSION EXT in données.Extensions)
            {
                fenetre_options.checkedLB_Ext.Items.Add(EXT.Nom, EXT.Active);
            }

            fenetre_options.ShowDialog();
            fenetre_options.Dispose();

            // ShowDialog is modal, so the options written back through fenetre_options.F are already set when
            // this line runs.
            if (conception_morphes)
            {
                // When conception is off, its panel is hidden as well, so it cannot stay open
                // without its button.
                button_conception.Visible = true;
            }
            else
            {
                button_conception.Visible = false;
                panel_conception.Visible = false;
            }


        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ferme les thread spécifiques à cette fenétre

            if (check_maj)
            {
                // The update thread and request are stopped only when check_maj is set.
                // sauve_options runs on every close, after that.
                myThread.Abort();
                request.CancelAsync();
                request.Dispose();
            }
            sauve_options();
        }

        // cette methode est appelé quand une arme est changé dans la liste 1
        public void change_munition(object sender, EventArgs e)
        {
            // Shared by both weapon combos. The sender's name selects the matching ammunition
            // combo, and any other sender is ignored.
            ComboBox arm = (ComboBox)sender;
            ComboBox munition = null;
            if (arm.Name == "comboBox_perso_arme1") munition = comboBox_perso_munition1;
            else if (arm.Name == "comboBox_perso_arme2") munition = comboBox_perso_munition2;
            else return;

            if (arm.SelectedIndex < 0) return;
            // Entries starting with "----" are separators. Selecting one moves to the next item,
            // which raises SelectedIndexChanged again with that item.
            if (arm.SelectedItem.ToString().IndexOf("----") == 0)
            {
                arm.SelectedIndex += 1;
                return;
            }
            // The weapon is looked up by exact name. If it is not found (i = -1), the ammunition
            // list holds only Munitions[0].
            int i = données.Armes.FindIndex(delegate(ARME ARME) { return (ARME.Nom.Equals(arm.SelectedItem.ToString(), StringComparison.Ordinal)); });

            munition.Items.Clear();
            // toute les armes peuvent utiliser le Munition[0]
            munition.Items.Add(données.Munitions[0].Nom);
            if (i >= 0)
            {
                // Every ammunition whose index_munition equals the weapon's is added. For example,
                // a weapon with index 3 and two matching rounds gives three entries, and the combo
                // is shown.
                foreach (ARME MUN in données.Munitions)
                {
                    if (MUN.index_munition == données.Armes[i].index_munition)
                    {
                        munition.Items.Add(MUN.Nom);
                    }
                }
            }
            // si la comboBox n'a que une valeur, cad référence vers Munition[0], on la cache
            if (munition.Items.Count == 1) munition.Visible = false;
            else munition.Visible = true;
            // The items were just cleared, so the selection is empty here and the first entry,
            // Munitions[0], gets selected.
            if (munition.SelectedIndex < 0)
                munition.SelectedIndex = 0;
        }

        private void comboBox_perso_arme1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // on change l'arme mais c'est le calcul global qui setup les armes
            if (calcul_fiche_encours) return;
            // change_munition runs first, so calcul_fiche sees the rebuilt ammunition list. The
            // help text is filled afterwards.
            change_munition(sender, e);
            calcul_fiche();
            texte_arme(sender);
            AfficheAIDE(sender, e);
        }

        private void comboBox_perso_munition1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a recalculation holds the guard; otherwise it recalculates and
            // refreshes the weapon help text.
            if (calcul_fiche_encours) return;
            calcul_fiche();
            texte_arme(sender);
            AfficheAIDE(sender, e);
        }


        private void Form1_LocationChanged(object sender, EventArgs e)
        {

        }

        private void afficheLaideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked is read before it is flipped at the end, so Checked means the help panel is
            // currently shown. Hiding the panel narrows the window to 999 pixels; showing it
            // widens the window to 1280.
            this.SuspendLayout();
            if (afficheLaideToolStripMenuItem.Checked) // cache l'aide
            {
                panel_AIDE.Visible = false;
                this.Width = 999;
            }
            else // l'affiche
            {
                panel_AIDE.Visible = true;
                this.Width = 1280;
            }

            this.ResumeLayout();
            this.Refresh();
            
            // on change le Checked de l'item
            afficheLaideToolStripMenuItem.Checked = !afficheLaideToolStripMenuItem.Checked;
        }

        // affiche l'aide contenu sur l'item survolé
        public void AfficheAIDE(object sender, EventArgs e)
        {
            // The help text is the control's tooltip. A control without a tooltip clears the help
            // box, because GetToolTip returns an empty string.
            textBox_AIDE.Text = toolTip1.GetToolTip((Control)sender);
        }

        #region onMouseHover

        private void textBox_perso_nom_MouseEnter(object sender, EventArgs e)
        {
        }

        #endregion

        //COMP
        #region COMP

        private void textBox_perso_car_base_7_MouseEnter(object sender, EventArgs e)
        {
            AfficheAIDE(sender, e);
        }

        private void listBox_Aspects_MouseEnter(object sender, EventArgs e)
        {
            AfficheAIDE(sender, e);
        }

        private void comboBox_perso_type_morph_MouseEnter(object sender, EventArgs e)
        {
            // Morph help text is prepared with texte_morphe before the tooltip is shown.
            texte_morphe();
            AfficheAIDE(sender, e);
        }

        private void comboBox_perso_arme1_MouseEnter(object sender, EventArgs e)
        {
            // Weapon help text is prepared before the tooltip is copied into the help box.
            texte_arme(sender);
            AfficheAIDE(sender, e);
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
        }
        #endregion

        #region COMP - ulterieur


        private void num_perso_car_base_1_ValueChanged(object sender, EventArgs e)
        {
          // on calcul de suite pour aticiper l'impression d'aprés
          calcul_fiche();
        }


        private void num_perso_car_base_1_MouseEnter(object sender, EventArgs e)
        {
            // Hovering a characteristic only starts timerComp. The tick handler works out which
            // box the cursor is over by polling its position.
            timerComp.Start();
        }

        private void num_perso_car_base_1_MouseLeave(object sender, EventArgs e)
        {
        }

        public void AfficheComp(object sender, EventArgs e)
        {
            // Each of the seven characteristic controls maps to its abbreviation, for example
            // num_perso_car_base_4 gives "REF". Any other sender returns without changing colours.
            string carac = "";
            switch (((Control)sender).Name)
            {
                case "num_perso_car_base_1":
                    carac = "COG";
                    break;
                case "num_perso_car_base_2":
                    carac = "COO";
                    break;
                case "num_perso_car_base_3":
                    carac = "INT";
                    break;
                case "num_perso_car_base_4":
                    carac = "REF";
                    break;
                case "num_perso_car_base_5":
                    carac = "AST";
                    break;
                case "num_perso_car_base_6":
                    carac = "SOM";
                    break;
                case "num_perso_car_base_7":
                    carac = "VOL";
                    break;
                default: carac = "";
                    break;
            }
            if (carac == "") return;
            // Every skill whose lab_nom_carac text equals the abbreviation is underlined in white
            // on indigo. Every other skill is reset to its category colour.
            foreach (COMPETENCE COMP in données.Compétences)
            {
                if (COMP.Affichage.lab_nom_carac.Text == carac)
                {
                    COMP.Affichage.lab_nom.Font = new Font(COMP.Affichage.lab_nom.Font, FontStyle.Underline);
                    COMP.Affichage.lab_nom.ForeColor = Color.White;
                    COMP.Affichage.lab_nom.BackColor = Color.Indigo;
                }
                else
                {
                    COMP.Affichage.lab_nom.Font = new Font(COMP.Affichage.lab_nom.Font, FontStyle.Regular);
                    COMP.Affichage.lab_nom.ForeColor = Color.Black;
                    // DarkSeaGreen is the colour for any category not named in the switch.
                    Color newback = Color.DarkSeaGreen;
                    switch (COMP.Categorie)
                    {
                        case "Combat":
                            newback = Color.Gold;
                            break;
                        case "Physique":
                            newback = Color.Khaki;
                            break;
                        case "Technique":
                            newback = Color.PaleGreen;
                            break;
                        case "Mentale":
                            newback = Color.PowderBlue;
                            break;
                        case "Sociale":
                            newback = Color.Thistle;
                            break;
                        case "Véhicules":
                            newback = Color.LightSteelBlue;
                            break;
                    }
                    COMP.Affichage.lab_nom.BackColor = newback;
                }
            }
        }

        private void timerComp_Tick(object sender, EventArgs e)
        {
            // handle pour savoir sur quel item va être pointé
            int comp = -1;
            // comp ends as 1 to 7 for the characteristic box under the cursor, or -1 when the
            // cursor is over none of them.
            if (this.num_perso_car_base_1.ClientRectangle.Contains(this.num_perso_car_base_1.PointToClient(Cursor.Position))) comp = 1;
            if (this.num_perso_car_base_2.ClientRectangle.Contains(this.num_perso_car_base_2.PointToClient(Cursor.Position))) comp = 2;
            if (this.num_perso_car_base_3.ClientRectangle.Contains(this.num_perso_car_base_3.PointToClient(Cursor.Position))) comp = 3;
            if (this.num_perso_car_base_4.ClientRectangle.Contains(this.num_perso_car_base_4.PointToClient(Cursor.Position))) comp = 4;
            if (this.num_perso_car_base_5.ClientRectangle.Contains(this.num_perso_car_base_5.PointToClient(Cursor.Position))) comp = 5;
            if (this.num_perso_car_base_6.ClientRectangle.Contains(this.num_perso_car_base_6.PointToClient(Cursor.Position))) comp = 6;
            if (this.num_perso_car_base_7.ClientRectangle.Contains(this.num_perso_car_base_7.PointToClient(Cursor.Position))) comp = 7;
            if (comp > 0)
            {
                // sender is reused as a local and stays null unless the cursor has moved to a
                // different box since the last tick.
                sender = null;
                dehors = false;
                // last_ent holds the previous tick's comp. For example, tick 1 over box 3
                // highlights, tick 2 still over box 3 does nothing, and moving to box 5 highlights
                // again.
                if (last_ent != 1 && comp == 1)
                    sender = this.num_perso_car_base_1;
                if (last_ent != 2 && comp == 2)
                    sender = this.num_perso_car_base_2;
                if (last_ent != 3 && comp == 3)
                    sender = this.num_perso_car_base_3;
                if (last_ent != 4 && comp == 4)
                    sender = this.num_perso_car_base_4;
                if (last_ent != 5 && comp == 5)
                    sender = this.num_perso_car_base_5;
                if (last_ent != 6 && comp == 6)
                    sender = this.num_perso_car_base_6;
                if (last_ent != 7 && comp == 7)
                    sender = this.num_perso_car_base_7;
                if (sender != null)
                {
                    AfficheAIDE(sender, e);
                    AfficheComp(sender, e);
                }
            }
            else if (!dehors)
            {
                // Runs once per exit: the first tick with no box under the cursor restores every
                // skill's colours and sets dehors, so later ticks outside do nothing.
                foreach (COMPETENCE COMP in données.Compétences)
                {
                    COMP.Affichage.lab_nom.Font = new Font(COMP.Affichage.lab_nom.Font, FontStyle.Regular);
                    COMP.Affichage.lab_nom.ForeColor = Color.Black;
                    Color newback = Color.DarkSeaGreen;
                    switch (COMP.Categorie)
                    {
                        case "Combat":
                            newback = Color.Gold;
                            break;
                        case "Physique":
                            newback = Color.Khaki;
                            break;
                        case "Technique":
                            newback = Color.PaleGreen;
                            break;
                        case "Mentale":
                            newback = Color.PowderBlue;
                            break;
                        case "Sociale":
                            newback = Color.Thistle;
                            break;
                        case "Véhicules":
                            newback = Color.LightSteelBlue;
                            break;
                    }
                    COMP.Affichage.lab_nom.BackColor = newback;
                }
                dehors = true;
            }

            // Stored on every tick, including -1, so returning to the same box after leaving it
            // highlights again.
            last_ent = comp;
        }
        #endregion

        private void button_personnage_Click(object sender, EventArgs e)
        {
            // The four panel buttons each show one panel and colour their own button LightBlue.
            // panel_droite is visible only for aspects and conception.
            this.panel_droite.Visible = false;
            this.panel_aspects.Visible = false;
            this.panel_conception.Visible = false;
            this.panel_notes.Visible = false;
            this.panel_personnage.Visible = true;

            this.button_notes.BackColor = Control.DefaultBackColor;
            this.button_aspects.BackColor = Control.DefaultBackColor;
            this.button_conception.BackColor = Control.DefaultBackColor;
            this.button_personnage.BackColor = Color.LightBlue;
        }

        private void button_aspects_Click(object sender, EventArgs e)
        {
            // Shows the aspects panel with panel_droite and colours its button; the other panels
            // are hidden and their buttons reset.
            this.panel_droite.Visible = true;
            this.panel_conception.Visible = false;
            this.panel_personnage.Visible = false;
            this.panel_notes.Visible = false;
            this.panel_aspects.Visible = true;

            this.button_notes.BackColor = Control.DefaultBackColor;
            this.button_conception.BackColor = Control.DefaultBackColor;
            this.button_personnage.BackColor = Control.DefaultBackColor;
            this.button_aspects.BackColor = Color.LightBlue;
        }

        private void button_conception_Click(object sender, EventArgs e)
        {
            // Shows the conception panel with panel_droite and colours its button; the other
            // panels are hidden and their buttons reset.
            this.panel_droite.Visible = true;
            this.panel_personnage.Visible = false;
            this.panel_aspects.Visible = false;
            this.panel_notes.Visible = false;
            this.panel_conception.Visible = true;

            this.button_notes.BackColor = Control.DefaultBackColor;
            this.button_personnage.BackColor = Control.DefaultBackColor;
            this.button_aspects.BackColor = Control.DefaultBackColor;
            this.button_conception.BackColor = Color.LightBlue;
        }

        // quand le mouseover sur le points restant en XP, faire clignoter les autres valeurs qui vont les compenser
        private void Ousontpoints_MouseEnter(object sender, EventArgs e)
        {
            // HIGHLIGHT(true) on entering and HIGHLIGHT(false) on leaving, both with the same
            // données and form.
            personnage.HIGHLIGHT(true, données, this);
        }

        private void Ousontpoints_MouseLeave(object sender, EventArgs e)
        {
            personnage.HIGHLIGHT(false, données, this);
        }

        private void button_perso_dupliquer_morphe_Click(object sender, EventArgs e)
        {
            // Duplicating needs a selected morph. The copy is then added and selected through the
            // same steps as a new morph.
            if (listBox_perso_morphes.SelectedIndex < 0)
            {
                MessageEP("Sélectionnez d'abords un morphe à dupliquer dans la liste !");

                return;
            }

            personnage.GET_Affichage_TOTAL(personnage.mode_creation, données, this);
            int mort_index = -1;
            // Takes the first morph whose name exactly matches the selection. Setting i to Count
            // ends the loop.
            for (int i = 0; i < personnage.Morphes.Count; i++)
            {
                if (personnage.Morphes[i].Nom == listBox_perso_morphes.SelectedItem.ToString())
                {
                    mort_index = i;
                    i = personnage.Morphes.Count;
                }
            }
            // A selection that is absent from personnage.Morphes returns silently.
            if (mort_index == -1) return;
            // For example, duplicating "Nouveau Morphe" gives "Copie de Nouveau Morphe". A second
            // duplication is refused until that copy is renamed.
            if (listBox_perso_morphes.Items.IndexOf("Copie de " + personnage.Morphes[mort_index].Nom) >= 0)
            {
                MessageEP("Un morphe s'appel déjà \"Copie de " + personnage.Morphes[mort_index].Nom + "\".\nRenommez le avant d'en créer un nouveau.");

                return;
            }
            // The copy comes from MORPHE_LIGHT.Copy, and only its name is changed before it is
            // added.
            CHARACTER.MORPHE_LIGHT MORPHE_LIGHT = personnage.Morphes[mort_index].Copy();

            MORPHE_LIGHT.Nom = "Copie de " + personnage.Morphes[mort_index].Nom;

            personnage.Morphes.Add(MORPHE_LIGHT);

            listBox_perso_morphes.Items.Add(MORPHE_LIGHT.Nom);
            listBox_perso_morphes.SelectedIndex = listBox_perso_morphes.Items.IndexOf(MORPHE_LIGHT.Nom);
        }

        private void button_personnage_MouseEnter(object sender, EventArgs e)
        {
            AfficheAIDE(sender, e);
        }

        private void button_notes_Click(object sender, EventArgs e)
        {
            // The notes panel hides panel_droite and every other panel, and only the notes button
            // is coloured.
            this.panel_droite.Visible = false;
            this.panel_aspects.Visible = false;
            this.panel_conception.Visible = false;
            this.panel_personnage.Visible = false;
            this.panel_notes.Visible = true;

            this.button_notes.BackColor = Color.LightBlue;
            this.button_aspects.BackColor = Control.DefaultBackColor;
            this.button_conception.BackColor = Control.DefaultBackColor;
            this.button_personnage.BackColor = Control.DefaultBackColor;
        }

        private void num_muse_car7_ValueChanged(object sender, EventArgs e)
        {
            // The three fields are derived from num_muse_car7 alone. For example, 12 gives 24, 48
            // and Math.Ceiling(12 × 2 / 5) = Ceiling(4.8) = 5.
            this.textBox_muse_LUC.Text = (this.num_muse_car7.Value * 2).ToString();
            this.textBox_muse_SA.Text = (this.num_muse_car7.Value * 4).ToString();
            this.textBox_muse_ST.Text = Math.Ceiling(Convert.ToDouble(this.num_muse_car7.Value) * 2.0 / 5.0).ToString();
        }

        private void textBox_morphe_sexe_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
