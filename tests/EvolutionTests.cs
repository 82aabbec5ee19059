/*
 * Tests for switching a character from creation to evolution mode and for what that mode keeps.
 * This covers spent XP, the character's morph list, psi powers bought at creation, history
 * reputation, infomorph costs and the highlighting of gains. Each test opens a fresh Form1, sets
 * the sheet up in creation mode and then goes through PasseEnEvolution before checking the
 * evolution state.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EP_Manager.Tests
{
    public class EvolutionTests : Outils
    {
        // bouton du mode, en acceptant de passer un personnage incomplet
        static void PasseEnEvolution(Form1 f)
        {
            Repond(true);
            Clic(f, "button5_Click_2");
            // The test stops right here if the switch was refused.
            Assert.False(Perso(f).mode_creation);
        }

        [Fact]
        public void Un_nouveau_personnage_passe_en_evolution_sans_XP_depense()
        {
            Form1 f = Ouvre();

            PasseEnEvolution(f);

            // The switch costs nothing: spent XP stays at 0 and audace is 1.
            Assert.Equal("0", Champ<TextBox>(f, "textBox_PP_XP").Text);
            Assert.Equal(1, Champ<NumericUpDown>(f, "numericUpDown_audace").Value);
        }

        [Fact]
        public void Les_morphes_ajoutes_dupliques_et_renommes_restent_affiches()
        {
            Form1 f = Ouvre();
            ListBox morphes = Champ<ListBox>(f, "listBox_perso_morphes");
            TextBox nom = Champ<TextBox>(f, "textBox_perso_morph_nom");
            PasseEnEvolution(f);

            Clic(f, "button_perso_nouveau_morphe_Click");
            // The new morph is both selected in the list and shown in the name box.
            Assert.Equal("Nouveau Morphe", morphes.SelectedItem);
            Assert.Equal("Nouveau Morphe", nom.Text);
            // un second nouveau morphe porterait le même nom : il est refusé
            Repond(true);
            Clic(f, "button_perso_nouveau_morphe_Click");
            // Only the creation morph "Création PC" and a single "Nouveau Morphe" remain.
            Assert.Equal(2, morphes.Items.Count);

            Clic(f, "button_perso_dupliquer_morphe_Click");
            Assert.Equal("Copie de Nouveau Morphe", morphes.SelectedItem);
            Assert.Equal("Copie de Nouveau Morphe", nom.Text);

            // renommé, le morphe passe en tête de la liste triée et reste choisi
            morphes.SelectedItem = "Nouveau Morphe";
            // The intermediate name "B" makes the rename go through two text changes, and each one
            // must keep the renamed morph selected.
            nom.Text = "B";
            nom.Text = "Bricoleur";
            Assert.Equal("Bricoleur", morphes.SelectedItem);
            // The character's own list keeps insertion order with the creation morph first, and
            // only the name of the second entry has changed.
            Assert.Equal(new[] { "Création PC", "Bricoleur", "Copie de Nouveau Morphe" }, Perso(f).Morphes.Select(m => m.Nom));
        }

        [Fact]
        public void Un_pouvoir_psi_de_la_creation_ne_se_rachete_pas()
        {
            Form1 f = Ouvre();
            ListBox psi = Champ<ListBox>(f, "listBox_perso_psi");
            // One drag event is reused for both drops, and drag_source marks the drop as coming
            // from the psi catalogue list.
            DragEventArgs empathie = new DragEventArgs(new DataObject("[Passif] Empathie"), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
            f.drag_source = "listBox_psi";
            Appel(f, "listBox_perso_psi_DragDrop", psi, empathie);
            PasseEnEvolution(f);

            string message = null;
            QuandOuverte<FormDialog>(d => { message = d.label_texte.Text; d.button1.PerformClick(); });
            // The same drop in evolution mode must be refused with a message. The dialog's text is
            // captured and its first button clicked to close it.
            Appel(f, "listBox_perso_psi_DragDrop", psi, empathie);

            Assert.Equal("Pouvoir déjà présent !", message);
            // The power bought at creation is now listed with the [Creation] prefix instead of
            // [Passif], and no XP was charged.
            Assert.Equal(new object[] { "[Creation] Empathie" }, psi.Items.Cast<object>());
            Assert.Equal("0", Champ<TextBox>(f, "textBox_PP_XP").Text);
        }

        [Fact]
        public void La_reputation_de_l_historique_et_le_cout_d_infomorphe_restent_en_evolution()
        {
            Form1 f = Ouvre();
            Champ<ComboBox>(f, "comboBox_perso_historique").SelectedItem = "Héritier";
            PasseEnEvolution(f);
            // Héritier's reputation of 75 is still in the creation record after the switch.
            Assert.Equal(75, Perso(f).Creation._Réputation);

            f = Ouvre();
            Champ<ComboBox>(f, "comboBox_perso_historique").SelectedItem = "Virtuel né";
            // SOM 15 et Athlétisme 50 : au-delà de 60, au double coût d'infomorphe
            f.données.Compétences.Find(c => c.Nom == "Athlétisme").Affichage.num_base.Value = 50;
            PasseEnEvolution(f);
            // 15 + 50 = 65, five points above 60, so creation counts those points at double cost.
            // The evolution PP total must equal the creation total.
            Assert.Equal(Perso(f).Creation.PP_active, Perso(f).Evolution.PP_active);
        }

        [Fact]
        public void Les_gains_mis_en_evidence_redeviennent_normaux()
        {
            Form1 f = Ouvre();
            NumericUpDown acrobaties = f.données.Compétences.Find(c => c.Nom == "Acrobaties").Affichage.num_base;
            NumericUpDown cog = Champ<NumericUpDown>(f, "num_perso_car_base_1");
            // Acrobaties is 10 at creation, so 20 in evolution is a gain of 10. COG is 15 at
            // creation and goes to 30, a gain of 15. Each gain equals its creation value, which is
            // the edge case checked here.
            acrobaties.Value = 10;
            PasseEnEvolution(f);
            // des gains égaux aux valeurs de création
            acrobaties.Value = 20;
            cog.Value = 30;

            // Entering the hint zone marks both gained values in Indigo, and leaving it must give
            // them back their normal colour.
            Clic(f, "Ousontpoints_MouseEnter");
            Assert.Equal(Color.Indigo, acrobaties.BackColor);
            Assert.Equal(Color.Indigo, cog.BackColor);
            Clic(f, "Ousontpoints_MouseLeave");

            Assert.NotEqual(Color.Indigo, acrobaties.BackColor);
            Assert.NotEqual(Color.Indigo, cog.BackColor);
        }
    }
}
