using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EP_Manager.Tests
{
    public class HistoriqueTests : Outils
    {
        // Fichier > Ouvrir, sans la boîte de choix du fichier
        static void Rouvre(Form1 f, string fichier)
        {
            f.calcul_fiche_encours = true;
            Form1.CHARACTER perso = new Form1.CHARACTER(f.données, f);
            Fixe(f, "personnage", perso);
            Fixe(f, "archives", new Form1.ARCHIVES());
            Champ<Form1.ARCHIVES>(f, "archives").LOAD_106(fichier, f.données, perso, f);
            perso.REGEN_AFF(perso.mode_creation, f.données, f);
            f.nom_fic_encours = fichier;
            f.calcul_fiche_encours = false;
            f.passage_creation();
        }

        [Fact]
        public void Un_etat_passe_se_montre_redevient_courant_et_se_purge()
        {
            Form1 f = Ouvre();
            f.autoPDF = false;
            f.nom_fic_encours = Path.Combine(Temp, "perso.epp");
            NumericUpDown cog = Champ<NumericUpDown>(f, "num_perso_car_base_1");
            ToolStripComboBox dates = Champ<ToolStripComboBox>(f, "Combo_dateshisto");

            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            cog.Value = 20;
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            Rouvre(f, f.nom_fic_encours);

            // l'état en cours, puis les deux sauvegardes de la plus récente à la plus ancienne
            Assert.Equal(3, dates.Items.Count);
            Assert.Equal(20, cog.Value);
            dates.SelectedIndex = 2;
            Assert.Equal(15, cog.Value);
            dates.SelectedIndex = 0;
            Assert.Equal(20, cog.Value);

            dates.SelectedIndex = 2;
            Assert.True(Champ<ToolStripMenuItem>(f, "toolStrip_revenir_etat").Visible);
            Clic(f, "toolStrip_revenir_etat_Click");
            Assert.False(Champ<ToolStripMenuItem>(f, "toolStrip_revenir_etat").Visible);
            Assert.Equal(0, dates.SelectedIndex);
            Assert.Equal(15, cog.Value);
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            Rouvre(f, f.nom_fic_encours);
            Assert.Equal(15, cog.Value);
            Assert.Equal(3, dates.Items.Count);

            // sans confirmation, rien n'est effacé
            Repond(false);
            Clic(f, "purgerLhistoriqueDuPersonnageToolStripMenuItem_Click");
            Assert.Equal(3, dates.Items.Count);
            Repond(true);
            Clic(f, "purgerLhistoriqueDuPersonnageToolStripMenuItem_Click");
            Assert.Equal(new object[] { "Edition en cours" }, dates.Items.Cast<object>());
            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");
            Rouvre(f, f.nom_fic_encours);
            // l'état en cours et sa seule sauvegarde
            Assert.Equal(2, dates.Items.Count);
            Assert.Equal(15, cog.Value);
        }
    }
}
