using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EP_Manager.Tests
{
    public class DemarrageTests : Outils
    {
        [Fact]
        public void La_fenetre_s_ouvre_avec_les_tables_et_l_extension()
        {
            Form1 f = Ouvre();

            Assert.Equal(79, f.données.Compétences.Count);
            // une ligne de contrôles par compétence, et les listes remplies depuis les tables
            Assert.Same(f.données.Compétences[16].Affichage.num_base, Champ<Panel>(f, "panel_perso_comp").Controls["num_comp_16"]);
            Assert.Equal(70, f.données.Compétences[16].Affichage.num_base.Value);
            Assert.Equal(3, Champ<ComboBox>(f, "comboBox_perso_historique").Items.Count);
            Assert.Equal(f.données.Morphes.Count, Champ<ComboBox>(f, "comboBox_perso_type_morph").Items.Count);
            // l'extension d'exemple, lue dans le dossier Extensions, ajoute son arme
            Assert.Contains(f.données.Extensions, e => e.Extention == 1 && e.Active);
            Assert.Contains("Fronde", f.comboBox_perso_arme1.Items.Cast<object>());
            Assert.Equal("Edition en cours", Champ<ToolStripComboBox>(f, "Combo_dateshisto").Text);
        }
    }
}
