/*
 * Checks that the Options dialog's choices reach the main window and survive a restart, and that a
 * cancelled dialog changes nothing. It also checks that PDF export, by menu and by saving, writes
 * the character's data. Modal dialogs are answered by QuandOuverte timers set before the click
 * that opens them. PDFs are read back with iTextSharp, and each page content stream is decoded as
 * Windows-1252 text.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace EP_Manager.Tests
{
    public class OptionsTests : Outils
    {
        [Fact]
        public void Les_options_validees_sont_gardees_au_demarrage_suivant()
        {
            Form1 f = Ouvre();
            // The handler called by Clic blocks while the dialog is open, so the answer must be
            // scheduled first.
            QuandOuverte<Options>(o =>
            {
                o.textBox1.Text = "autre.pdf";
                o.checkBox1.Checked = true;
                o.checkBox6.Checked = false;
                // The extension list is matched to données.Extensions by index, so unchecking item
                // 2 deactivates Extensions[2].
                o.checkedLB_Ext.SetItemChecked(2, false);
                o.AcceptButton.PerformClick();
            });
            Clic(f, "optionsToolStripMenuItem_Click");
            // The morph design option shows its button at once, without a restart.
            Assert.True(Champ<Button>(f, "button_conception").Visible);
            // Closing the window writes the options to options.ini, and the next Ouvre reads them
            // back.
            Ferme(f);

            Form1 g = Ouvre();

            Assert.Equal("autre.pdf", g.oldFile_PDF);
            // autoPDF is expected true although the test never touched its box.
            Assert.True(g.conception_morphes && !g.PDFA5 && g.autoPDF);
            Assert.True(Champ<Button>(g, "button_conception").Visible);
            // l'extension d'exemple est désactivée : son arme n'est plus proposée
            Assert.False(g.données.Extensions[2].Active);
            Assert.DoesNotContain("Fronde", g.comboBox_perso_arme1.Items.Cast<object>());
        }

        [Fact]
        public void Des_options_annulees_ne_changent_rien()
        {
            Form1 f = Ouvre();
            QuandOuverte<Options>(o =>
            {
                o.checkBox1.Checked = true;
                o.checkedLB_Ext.SetItemChecked(0, false);
                // Only the validate handler copies values to the window, so cancelling leaves the
                // window's fields and the extensions as they were.
                o.CancelButton.PerformClick();
            });
            Clic(f, "optionsToolStripMenuItem_Click");

            Assert.False(f.conception_morphes);
            Assert.True(f.données.Extensions[0].Active);
            Assert.False(Champ<Button>(f, "button_conception").Visible);
        }

        [Fact]
        public void Le_PDF_exporte_par_le_menu_porte_les_notes_du_moment()
        {
            Form1 f = Ouvre();
            Champ<SaveFileDialog>(f, "saveFileDialog2").InitialDirectory = Temp;
            Champ<TextBox>(f, "textBox_perso_nom").Text = "Zora";
            Champ<TextBox>(f, "textBox_notes").Text = "Rendez-vous au dock";

            // The first visible form other than Form1 to appear is accepted with its default
            // button.
            QuandOuverte<Form>(d => d.AcceptButton.PerformClick());
            Clic(f, "toolStripMenuItem1_Click");

            PdfReader pdf = new PdfReader(Path.Combine(Temp, "Zora.pdf"));
            // Text is drawn from PDF string literals, so the note is searched with its opening
            // parenthesis and may continue past the match.
            string contenu = string.Concat(Enumerable.Range(1, pdf.NumberOfPages).Select(p => Encoding.GetEncoding(1252).GetString(pdf.GetPageContent(p))));
            pdf.Close();
            Assert.Contains("(Rendez-vous au dock", contenu);
        }

        [Theory]
        [InlineData(true, 3)]
        [InlineData(false, 2)]
        public void L_enregistrement_exporte_la_fiche_en_PDF(bool a5, int pages)
        {
            Form1 f = Ouvre();
            f.PDFA5 = a5;
            // With a current file name already set, saving goes to the temporary folder and the
            // PDF is written there as Zora.pdf.
            f.nom_fic_encours = Path.Combine(Temp, "Zora.epp");
            Champ<TextBox>(f, "textBox_perso_nom").Text = "Zora";
            Champ<ComboBox>(f, "comboBox_perso_historique").SelectedItem = "Colon";
            Champ<ComboBox>(f, "comboBox_perso_type_morph").SelectedItem = "Athlète";
            Champ<NumericUpDown>(f, "num_perso_car_base_7").Value = 18;

            Clic(f, "enregistrerLePersonnageToolStripMenuItem_Click");

            PdfReader pdf = new PdfReader(Path.Combine(Temp, "Zora.pdf"));
            // The A5 layout gives 3 pages, the other layout 2.
            Assert.Equal(pages, pdf.NumberOfPages);
            string page1 = Encoding.GetEncoding(1252).GetString(pdf.GetPageContent(1));
            Assert.Contains("(Zora)", page1);
            Assert.Contains("(Colon)", page1);
            // Parentheses inside a PDF string are escaped with a backslash, hence the doubled
            // backslashes in this C# literal.
            Assert.Contains("(Création PC\\(Athlète\\))", page1);
            // VOL 18, et sa lucidité 36
            Assert.Contains("(18)", page1);
            Assert.Contains("(36)", page1);
            pdf.Close();
        }
    }
}
