/*
 * Drives the main window's muse preset list and its step-by-step guide panel through the Outils
 * helpers, which reach private controls by field name through reflection. Each test opens the
 * window with Ouvre, acts on controls directly, and checks what the window's handlers changed.
 */
using System.Windows.Forms;
using Xunit;

namespace EP_Manager.Tests
{
    public class AssistantTests : Outils
    {
        [Fact]
        public void Une_muse_choisie_remplit_ses_champs()
        {
            Form1 f = Ouvre();

            // Picking a preset by its displayed text raises the list's selection change, and the
            // handler fills the name, both characteristic spinners and the first skill fields
            // checked below.
            Champ<ComboBox>(f, "combobox_muses_liste").SelectedItem = "Compagne de réseau";

            Assert.Equal("Compagne de réseau", Champ<TextBox>(f, "textBox_muse_nom").Text);
            Assert.Equal(20, Champ<NumericUpDown>(f, "num_muse_car1").Value);
            Assert.Equal(10, Champ<NumericUpDown>(f, "num_muse_car2").Value);
            Assert.Equal("Recherche", f.comboBox_muse_comp1.Text);
            Assert.Equal("40", Champ<TextBox>(f, "textBox_muse_comp1").Text);
        }

        [Fact]
        public void L_assistant_s_ouvre_avance_recule_et_se_ferme()
        {
            Form1 f = Ouvre();
            Panel panneau = Champ<Panel>(f, "panel_tuto");
            Label texte = Champ<Label>(f, "label_tuto");
            Button precedent = Champ<Button>(f, "button_tuto_prec");
            Button suivant = Champ<Button>(f, "button_tuto_suiv");

            // The guide button toggles the panel: this first click opens it to a height of 346 on
            // step 1, and the second click below collapses it to 39.
            Champ<Button>(f, "button_tuto").PerformClick();
            Assert.Equal(346, panneau.Height);
            Assert.StartsWith("ETAPE 1", texte.Text);
            // le texte et les boutons restent dans le panneau ouvert
            Assert.Equal(4, texte.Top);
            Assert.Equal(277, suivant.Top);
            // Step 1 has no earlier step, so the previous button stays hidden.
            Assert.False(precedent.Visible);

            // Three clicks move from step 1 to step 4.
            for (int i = 2; i <= 4; i++) suivant.PerformClick();
            // les étapes du morphe, des aspects et de l'équipement montrent l'onglet Morphe et Aspects
            Assert.StartsWith("ETAPE 4", texte.Text);
            Assert.True(Champ<Panel>(f, "panel_aspects").Visible);
            // Each step can bring its own panel to the front: step 5 shows the character panel,
            // while steps 4 and 6 show the aspects panel.
            suivant.PerformClick();
            Assert.True(Champ<Panel>(f, "panel_personnage").Visible);
            suivant.PerformClick();
            Assert.StartsWith("ETAPE 6", texte.Text);
            Assert.True(Champ<Panel>(f, "panel_aspects").Visible);
            suivant.PerformClick();
            suivant.PerformClick();
            Assert.StartsWith("ETAPE 8", texte.Text);
            // Step 8 is the last one, so the next button is hidden there.
            Assert.False(suivant.Visible);
            precedent.PerformClick();
            Assert.StartsWith("ETAPE 7", texte.Text);
            Assert.True(suivant.Visible && precedent.Visible);
            // Once both buttons are visible, previous sits at the same height as next, 277.
            Assert.Equal(277, precedent.Top);
            Assert.True(Champ<Panel>(f, "panel_aspects").Visible);

            Champ<Button>(f, "button_tuto").PerformClick();
            Assert.Equal(39, panneau.Height);
            Assert.False(texte.Visible || suivant.Visible || precedent.Visible);
        }
    }
}
