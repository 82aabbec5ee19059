/*
 * Tests for the saved history of a character file. Each save adds a dated state, and past states
 * can be shown, made current again or purged. Old-format files are upgraded to format 106, and
 * dates survive a change of culture. Rouvre reopens a file the way the Open menu does, but without
 * the file dialog. DeuxEtats builds the shared starting point: two saves, COG 15 then 20, followed
 * by a reopen.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EP_Manager.Tests
{
    public class HistoriqueTests : Outils
    {
        // Fichier > Ouvrir, sans la boîte de choix du fichier
        static void Rouvre(Form1 f, string fichier)
        {
            // calcul_fiche_encours stays true for the whole load and is cleared only once the file
            // name is set, just before the mode switch.
            f.calcul_fiche_encours = true;
            // A fresh CHARACTER and a fresh ARCHIVES replace the form's own, so nothing from the
            // state on screen is carried into the reopened one.
            Form1.CHARACTER perso = new Form1.CHARACTER(f.données, f);
            Fixe(f, "personnage", perso);
            Fixe(f, "archives", new Form1.ARCHIVES());
            Champ<Form1.ARCHIVES>(f, "archives").LOAD_106(fichier, f.données, perso, f);
            // The display is rebuilt for the mode read from the file, and the matching
            // passage_creation or passage_evolution is then called.
            perso.REGEN_AFF(perso.mode_creation, f.données, f);
            f.nom_fic_encours = fichier;
            f.calcul_fiche_encours = false;
            if (perso.mode_creation) f.passage_creation();
            else f.passage_evolution();
        }

        // une fiche enregistrée avec COG 15 puis avec COG 20, et rouverte
        Form1 DeuxEtats()
        {
            Form1 f = Ouvre();
            f.autoPDF = false;
            f.nom_fic_encours = Path.Combine(Temp, "perso.epp");
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            // COG is 15 on a new sheet, so the first save records 15 and the second records 20.
            Champ<NumericUpDown>(f, "num_perso_car_base_1").Value = 20;
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            Rouvre(f, f.nom_fic_encours);
            return f;
        }

        [Fact]
        public void Un_etat_passe_se_montre_redevient_courant_et_se_purge()
        {
            Form1 f = DeuxEtats();
            NumericUpDown cog = Champ<NumericUpDown>(f, "num_perso_car_base_1");
            ToolStripComboBox dates = Champ<ToolStripComboBox>(f, "Combo_dateshisto");

            // l'état en cours, puis les deux sauvegardes de la plus récente à la plus ancienne
            Assert.Equal(3, dates.Items.Count);
            Assert.Equal(20, cog.Value);
            // Index 2 is the oldest save and shows COG 15, and index 0 brings back the state being
            // edited.
            dates.SelectedIndex = 2;
            Assert.Equal(15, cog.Value);
            dates.SelectedIndex = 0;
            Assert.Equal(20, cog.Value);

            dates.SelectedIndex = 2;
            // The revert item is visible only while a past state is shown. It hides again once
            // that state has become current at index 0.
            Assert.True(Champ<ToolStripMenuItem>(f, "toolStrip_revenir_etat").Visible);
            Clic(f, "toolStrip_revenir_etat_Click");
            Assert.False(Champ<ToolStripMenuItem>(f, "toolStrip_revenir_etat").Visible);
            Assert.Equal(0, dates.SelectedIndex);
            Assert.Equal(15, cog.Value);
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            Rouvre(f, f.nom_fic_encours);
            Assert.Equal(15, cog.Value);
            // After the reverted state is saved and the file reopened, COG is 15 and the list
            // still holds three entries.
            Assert.Equal(3, dates.Items.Count);

            // sans confirmation, rien n'est effacé
            Repond(false);
            Clic(f, "purgerLhistoriqueDuPersonnageToolStripMenuItem_Click");
            Assert.Equal(3, dates.Items.Count);
            Repond(true);
            Clic(f, "purgerLhistoriqueDuPersonnageToolStripMenuItem_Click");
            // A confirmed purge leaves only the entry for the state being edited.
            Assert.Equal(new object[] { "Edition en cours" }, dates.Items.Cast<object>());
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            Rouvre(f, f.nom_fic_encours);
            // l'état en cours et sa seule sauvegarde
            Assert.Equal(2, dates.Items.Count);
            Assert.Equal(15, cog.Value);
        }

        [Fact]
        public void Un_etat_passe_modifie_a_l_ecran_reste_tel_qu_il_a_ete_sauve()
        {
            Form1 f = DeuxEtats();
            NumericUpDown cog = Champ<NumericUpDown>(f, "num_perso_car_base_1");
            ToolStripComboBox dates = Champ<ToolStripComboBox>(f, "Combo_dateshisto");
            // The past entry is tracked by its text, because the save below adds a state and its
            // index may change.
            string ligne = dates.Items[2].ToString();

            dates.SelectedIndex = 2;
            // 18 is typed over the past state while it is shown. Going back to index 0 must still
            // show 20, and the saved past state must keep 15.
            cog.Value = 18;
            dates.SelectedIndex = 0;
            Assert.Equal(20, cog.Value);
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            Rouvre(f, f.nom_fic_encours);

            int passe = dates.Items.IndexOf(ligne);
            // A positive index shows the entry is still a past state rather than the one being
            // edited.
            Assert.True(passe > 0);
            dates.SelectedIndex = passe;
            Assert.Equal(15, cog.Value);
        }

        [Fact]
        public void Une_fiche_d_un_ancien_format_s_ouvre_et_s_enregistre_au_format_106()
        {
            Form1 f = Ouvre();
            f.autoPDF = false;
            string fichier = Path.Combine(Temp, "ancien.epp");
            Champ<TextBox>(f, "textBox_perso_nom").Text = "Ancien";
            // les sauts de ligne ne décalent pas les lignes du fichier
            Champ<TextBox>(f, "textBox_perso_motiv").Text = "+ Survivre\r\n- Oublier";
            Champ<TextBox>(f, "textBox_perso_morphe_description").Text = "Grand\r\nBrun";
            Champ<NumericUpDown>(f, "num_perso_car_base_1").Value = 20;
            // SAUVE_104 writes the character in the older format. The Repond(true) below accepts
            // the warning raised on reopening it.
            Perso(f).SAUVE_104(fichier, f.données);

            // avertissement de l'ancienne version
            Repond(true);
            Rouvre(f, fichier);
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");

            // A plain save rewrites the file in the current format, whose first line is 106.
            Assert.Equal("106", File.ReadLines(fichier).First());
            Rouvre(f, fichier);
            Assert.Equal("Ancien", Champ<TextBox>(f, "textBox_perso_nom").Text);
            Assert.Equal(20, Champ<NumericUpDown>(f, "num_perso_car_base_1").Value);
            // Line breaks typed into the multi-line boxes come back as Environment.NewLine after
            // going through both the old and the new format.
            Assert.Equal("Grand" + System.Environment.NewLine + "Brun", Perso(f).Morphes[0].Description);
            Assert.Equal("+ Survivre" + System.Environment.NewLine + "- Oublier", Perso(f).Motivations);
        }

        [Fact]
        public void Une_fiche_rouverte_garde_ses_dates_et_son_morphe_de_creation_verrouille()
        {
            // The thread culture is kept here and restored in finally, so later tests run under
            // their usual culture.
            CultureInfo langue = Thread.CurrentThread.CurrentCulture;
            try
            {
                // enregistrée en anglais, rouverte en français
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Form1 f = Ouvre();
                f.autoPDF = false;
                f.nom_fic_encours = Path.Combine(Temp, "evolution.epp");
                Repond(true);
                Clic(f, "button5_Click_2");
                Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
                // Dates[1] is kept in the sortable "s" form, which does not depend on culture, so
                // it can be compared after reopening under fr-FR.
                string date = Champ<Form1.ARCHIVES>(f, "archives").Dates[1].ToString("s");
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                Rouvre(f, f.nom_fic_encours);

                Assert.Equal(date, Champ<Form1.ARCHIVES>(f, "archives").Dates[1].ToString("s"));
                // The character was saved in evolution mode, so after reopening, the creation
                // morph's name and type can't be edited.
                Assert.False(Champ<TextBox>(f, "textBox_perso_morph_nom").Enabled);
                Assert.False(Champ<ComboBox>(f, "comboBox_perso_type_morph").Enabled);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = langue;
            }
        }
    }
}
