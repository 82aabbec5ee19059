/*
 * Tests that drive the character-creation form through its controls and handlers and check the
 * sums it derives: aptitude totals, PP spent, skill minimums set by background and faction
 * choices, morph checkbox rows, aspect drag-and-drop and starting credits. Each test opens a fresh
 * Form1 with Ouvre, finds controls by name with Champ and calls private handlers by name with Clic
 * or Appel. No form state carries over between tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EP_Manager.Tests
{
    /// <summary>
    /// The helpers used here (Ouvre, Champ, Perso, Clic, Appel, QuandOuverte) come from the Outils
    /// base class.
    /// </summary>
    public class CalculTests : Outils
    {
        [Fact]
        public void Une_aptitude_relevee_change_son_total_et_les_points()
        {
            Form1 f = Ouvre();
            NumericUpDown cog = Champ<NumericUpDown>(f, "num_perso_car_base_1");
            // The PP value is read before the change so that the test can check how much it drops
            // afterwards.
            int pp = int.Parse(Champ<TextBox>(f, "textBox_PP_perso").Text);

            cog.Value = 20;

            Assert.Equal("20", Champ<TextBox>(f, "textBox_perso_car_tot_1").Text);
            // 5 points au-delà des 105 points d'aptitude coûtent 10 PP chacun
            Assert.Equal(pp - 50, int.Parse(Champ<TextBox>(f, "textBox_PP_perso").Text));
            // une compétence liée à COG suit l'aptitude
            Assert.Equal("20", f.données.Compétences[11].Affichage.lab_total.Text);
        }

        [Fact]
        public void Historique_et_faction_proposent_leurs_choix_qui_fixent_les_minimums()
        {
            Form1 f = Ouvre();
            // Index 0 holds comboBox_perso_choix1, so choix[n] is combo n+1.
            ComboBox[] choix = Enumerable.Range(1, 10).Select(i => Champ<ComboBox>(f, "comboBox_perso_choix" + i)).ToArray();

            Champ<ComboBox>(f, "comboBox_perso_historique").SelectedItem = "Colon";
            Champ<ComboBox>(f, "comboBox_perso_faction").SelectedItem = "Cercle savant";

            Assert.Equal(new object[] { "+10, Pilotage 1", "+10, Chute libre" }, choix[0].Items.Cast<object>());
            // un choix unique est pris d'office
            Assert.Equal("+10, Technique [Mécanique]", choix[1].SelectedItem);
            Assert.False(choix[1].Enabled);
            // les choix de la faction suivent ceux de l'historique
            Assert.Equal(new object[] { "+10, Science 1", "+10, Médecine" }, choix[2].Items.Cast<object>());
            // Only four choice combos are shown: two filled by the background and two by the
            // faction.
            Assert.True(choix[3].Visible && !choix[4].Visible);

            choix[0].SelectedIndex = 1;
            choix[2].SelectedIndex = 1;

            // Picking "Chute libre" raises both its minimum and its value to 10. "Pilotage 1" was
            // offered but not picked, so its minimum stays at 0.
            Assert.Equal(10, Compétence(f, "Chute libre").Minimum);
            Assert.Equal(10, Compétence(f, "Chute libre").Value);
            Assert.Equal(0, Compétence(f, "Pilotage 1").Minimum);
            Assert.Equal(10, Compétence(f, "Médecine").Value);
            Assert.Equal(5, Compétence(f, "Recherche").Value);
        }

        [Fact]
        public void Les_coches_du_morphe_suivent_ses_modificateurs()
        {
            Form1 f = Ouvre();
            Form1.CHARACTER perso = Perso(f);
            ComboBox type = Champ<ComboBox>(f, "comboBox_perso_type_morph");
            // The aspects button handler runs first, so the morph checkbox rows exist before the
            // type is picked.
            Clic(f, "button_aspects_Click");

            type.SelectedItem = "Athlète";

            // "+5, SOM" ; "+5, COO, REF" ; "+5, COG, INT, AST, VOL" : trois lignes, et leurs seules aptitudes
            Assert.Equal(new[] { true, true, true, false, false, false, false }, perso.l_checked_panel.Select(p => p.Visible));
            // The columns follow the aptitude order, and column 5 is SOM. Row 0 ("+5, SOM")
            // enables only that column.
            Assert.Equal(new[] { false, false, false, false, false, true, false }, perso.l_checked[0].Select(r => r.Enabled));
            // Row 1 enables columns 1 and 3, which are COO and REF.
            Assert.Equal(new[] { false, true, false, true, false, false, false }, perso.l_checked[1].Select(r => r.Enabled));

            // Ticking REF in the +5 row puts 5 in aptitude 4's morph box, which raises its total.
            perso.l_checked[1][3].Checked = true;

            Assert.Equal("5", Champ<TextBox>(f, "textBox_perso_car_morph_4").Text);
            Assert.Equal("20", Champ<TextBox>(f, "textBox_perso_car_tot_4").Text);

            // un autre type efface les coches et ouvre ses propres aptitudes
            type.SelectedItem = "Basique";

            Assert.False(perso.l_checked[1][3].Checked);
            Assert.True(perso.l_checked[0].All(r => r.Enabled));
            Assert.False(perso.l_checked[1][1].Enabled);
            Assert.Equal("0", Champ<TextBox>(f, "textBox_perso_car_morph_4").Text);
        }

        [Fact]
        public void Un_aspect_depose_est_decrit_compte_puis_enleve_par_Suppr()
        {
            Form1 f = Ouvre();
            ListBox catalogue = Champ<ListBox>(f, "listBox_Aspects");
            ListBox aspects = Champ<ListBox>(f, "listBox_perso_aspects");
            TextBox pp = Champ<TextBox>(f, "textBox_PP_perso");
            string avant = pp.Text;

            catalogue.SelectedItem = "[Positif] Expert [10 PP]";
            // The tooltip starts with the aspect name in capitals, then a blank line, then its
            // description.
            Assert.StartsWith("EXPERT" + Environment.NewLine + Environment.NewLine + "Une compétence", f.toolTip1.GetToolTip(catalogue));

            // The drop handler uses drag_source to tell which list the item came from, so it is
            // set before the call.
            f.drag_source = "listBox_Aspects";
            Appel(f, "listBox_perso_aspects_DragDrop", aspects, new DragEventArgs(new DataObject(catalogue.SelectedItem), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));

            // The catalogue entry "[Positif] Expert [10 PP]" is added as plain "Expert", and its
            // 10 PP cost is taken off the PP total.
            Assert.Equal(new object[] { "Expert" }, aspects.Items.Cast<object>());
            Assert.Equal(int.Parse(avant) - 10, int.Parse(pp.Text));

            aspects.SelectedIndex = 0;
            // Delete on the selected aspect removes it and gives back its 10 PP, so the total
            // returns to the value read before the drop.
            Appel(f, "listbox_supp_KeyDown", aspects, new KeyEventArgs(Keys.Delete));

            Assert.Empty(aspects.Items);
            Assert.Equal(avant, pp.Text);
        }

        [Fact]
        public void Des_credits_effaces_reviennent_au_depart_et_dix_modificateurs_au_plus_sont_proposes()
        {
            Form1 f = Ouvre();
            // un champ vidé compte 0, relevé aux crédits de départ
            Champ<TextBox>(f, "textBox_perso_creds_choix").Text = "";
            Assert.Equal(5000, Perso(f).Creation.Crédits);

            HISTORIQUE nomade = new HISTORIQUE { Nom = "Nomade" };
            for (int i = 0; i < 11; i++)
                nomade.Modificateurs.Add(new MODIFICATEUR { Valeur = 5, Carac = { "Acrobaties", "Escalade" } });
            // Eleven modifiers is one more than the ten choice combos.
            f.données.Historiques.Add(nomade);
            ComboBox historique = Champ<ComboBox>(f, "comboBox_perso_historique");
            historique.Items.Add("Nomade");
            // l'avertissement de la liste tronquée
            QuandOuverte<Form>(boite => boite.Close());
            historique.SelectedItem = "Nomade";
            Assert.True(Enumerable.Range(1, 10).All(i => Champ<ComboBox>(f, "comboBox_perso_choix" + i).Visible));
        }

        /// <summary>
        /// Returns the base NumericUpDown of the skill with that name. If no skill has that name,
        /// Find returns null and the call fails with an exception.
        /// </summary>
        static NumericUpDown Compétence(Form1 f, string nom)
        {
            return f.données.Compétences.Find(c => c.Nom == nom).Affichage.num_base;
        }
    }
}
