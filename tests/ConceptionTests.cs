/*
 * Tests for the morph designer of Form1. A morph is typed into the design fields and saved through
 * the save button's handler. It is then reloaded through a fresh DATA(false), shown and read back,
 * and finally deleted. Wherever persistence is checked, the tests build a new DATA instead of
 * reusing f.données, so only what was written to disk counts. The last test writes Morphes.csv by
 * hand to check how its fields are split when one of them is empty.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EP_Manager.Tests
{
    public class ConceptionTests : Outils
    {
        [Fact]
        public void Un_morphe_concu_est_ajoute_sauve_et_relu_au_demarrage()
        {
            Form1 f = Ouvre();
            Champ<TextBox>(f, "textBox_morph_nom").Text = "Planeur";
            Champ<ComboBox>(f, "comboBox_morph_type").SelectedItem = "Synthétique";
            // The seven aptitude maxima share 22, while END, PP, credits and the two CA values are
            // all distinct, so a value read into a neighbour's slot shows up in the array
            // comparison below.
            foreach (string apt in new[] { "mcog", "mcoo", "mint", "mref", "mast", "msom", "mvol" })
                Champ<TextBox>(f, "textBox_morph_" + apt).Text = "22";
            Champ<TextBox>(f, "textBox_morph_END").Text = "35";
            Champ<TextBox>(f, "textBox_morph_PP").Text = "15";
            Champ<TextBox>(f, "textBox_morph_Cred").Text = "40000";
            Champ<TextBox>(f, "textBox_morph_ca1").Text = "2";
            Champ<TextBox>(f, "textBox_morph_ca2").Text = "3";
            // guillemets, point-virgule et saut de ligne passent par le fichier CSV
            Champ<TextBox>(f, "textBox_morphe_desc").Text = "Ailes \"souples\"; léger\nEt rapide.";
            Champ<ListBox>(f, "listBox_morph_aspects").Items.Add("Rapide (Morphe)");
            Champ<ListBox>(f, "listBox_morph_implants").Items.AddRange(new object[] { "Implant de base", "Réflexes câblés" });
            Champ<ListBox>(f, "listBox_morph_bonus_apt").Items.AddRange(new object[] { "+5, COO, REF", "-5, SOM" });

            // Saving must also refresh two lists, the designer's comboBox_morph_list and the
            // character sheet's morph type combo, and both are checked right after.
            Clic(f, "button3_Click");

            ComboBox liste = Champ<ComboBox>(f, "comboBox_morph_list");
            ComboBox types = Champ<ComboBox>(f, "comboBox_perso_type_morph");
            Assert.Contains("Planeur", liste.Items.Cast<object>());
            // la fiche propose aussitôt le nouveau type de morphe
            Assert.Contains("Planeur", types.Items.Cast<object>());
            // A new DATA(false) reads the data again, so the morph is shown to be saved and not
            // only added in memory.
            MORPHE m = new DATA(false).Morphes.Single(x => x.Nom == "Planeur");
            Assert.Equal("Synthétique", m.Type);
            // Extension is never typed in, and a designed morph comes back with -1 there.
            Assert.Equal(new[] { 22, 22, 22, 22, 22, 22, 22, 35, 15, 40000, 2, 3, -1 },
                new[] { m.max_COG, m.max_COO, m.max_INT, m.max_REF, m.max_AST, m.max_SOM, m.max_VOL, m.END, m.CoutPP, m.CoutCred, m.CA1, m.CA2, m.Extension });
            // The bare \n typed in the box comes back as Environment.NewLine, while the quotes and
            // the semicolon come through the CSV unchanged.
            Assert.Equal("Ailes \"souples\"; léger" + System.Environment.NewLine + "Et rapide.", m.Description);
            Assert.False(m.EPCORE);
            Assert.Equal(new[] { "Rapide (Morphe)" }, m.Aspects.Select(a => a.Nom));
            Assert.Equal(new[] { "Implant de base", "Réflexes câblés" }, m.Implants.Select(i => i.Nom));
            // Bonus lines are compared through Texte(), so "+5, COO, REF" must be turned into a
            // modifier and printed back exactly the same.
            Assert.Equal(new[] { "+5, COO, REF", "-5, SOM" }, m.Modificateurs.Select(x => x.Texte()));

            // effacé, il n'est plus proposé nulle part
            liste.SelectedItem = "Planeur";
            // This is registered before the click so that the confirmation box opened by the
            // delete handler is answered Yes.
            QuandOuverte<Form>(boite => boite.DialogResult = DialogResult.Yes);
            Clic(f, "button4_Click");
            Assert.DoesNotContain("Planeur", liste.Items.Cast<object>());
            Assert.DoesNotContain("Planeur", types.Items.Cast<object>());
            // Deletion is checked both in the two combos and in freshly loaded data.
            Assert.DoesNotContain(new DATA(false).Morphes, x => x.Nom == "Planeur");
        }

        [Fact]
        public void Un_morphe_affiche_puis_relu_reste_le_meme()
        {
            Form1 f = Ouvre();
            // The morph comes from the loaded data. AFFICHE_Morphe writes it into the designer
            // fields and GET_Morphe builds a new MORPHE from them, so every compared field makes a
            // round trip through the controls.
            MORPHE avant = f.données.Morphes.Single(x => x.Nom == "Coque industrielle");

            f.AFFICHE_Morphe(avant.Nom);
            MORPHE apres = f.GET_Morphe();

            Assert.Equal(avant.Nom, apres.Nom);
            Assert.Equal(avant.Type, apres.Type);
            // Extension and EPCORE are not part of this comparison.
            Assert.Equal(new[] { avant.max_COG, avant.max_COO, avant.max_INT, avant.max_REF, avant.max_AST, avant.max_SOM, avant.max_VOL, avant.END, avant.CoutPP, avant.CoutCred, avant.CA1, avant.CA2 },
                new[] { apres.max_COG, apres.max_COO, apres.max_INT, apres.max_REF, apres.max_AST, apres.max_SOM, apres.max_VOL, apres.END, apres.CoutPP, apres.CoutCred, apres.CA1, apres.CA2 });
            Assert.Equal(avant.Description, apres.Description);
            // Aspects and implants are compared element by element with their own equality, and
            // modifiers are compared through their text.
            Assert.Equal(avant.Aspects, apres.Aspects);
            Assert.Equal(avant.Implants, apres.Implants);
            Assert.Equal(avant.Modificateurs.Select(x => x.Texte()), apres.Modificateurs.Select(x => x.Texte()));
        }

        [Fact]
        public void Une_case_vide_du_fichier_des_morphes_ne_decale_pas_les_suivantes()
        {
            // The fourth field is left empty. If empty fields were dropped, every later value
            // would move one place left, so COO would read 20, VOL 30 and END 0. Read in place,
            // COO is 25, VOL 20, END 30 and Extension -1.
            File.WriteAllText(Path.Combine(Dossier, "Morphes.csv"), "1.01;(Version)\r\nTroué;Biomorphe;Sans COG;;25;20;20;20;20;20;30;0;0;0;0;-1;\r\n-\r\n-\r\n-\r\n", Encoding.GetEncoding(28591));

            MORPHE m = new DATA(false).Morphes.Single(x => x.Nom == "Troué");

            Assert.Equal(new[] { 25, 20, 30, -1 }, new[] { m.max_COO, m.max_VOL, m.END, m.Extension });
        }
    }
}
