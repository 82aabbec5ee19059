/*
 * Tests the published-version check done at startup. Each test appends an adresse_MAJ line to
 * options.ini, which Outils restores afterwards. It then opens Form1 with Demarre, which leaves
 * MODEDEV unset, unlike Ouvre. The version text comes from a small HTTP reply served on loopback,
 * and the test checks whether the new-version menu item becomes visible.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EP_Manager.Tests
{
    public class MiseAJourTests : Outils
    {
        // démarrage normal, avec la vérification de version pointée sur adresse
        static Form1 Demarre(string adresse)
        {
            File.AppendAllText(Path.Combine(Dossier, "options.ini"), "adresse_MAJ=" + adresse + "\r\n");
            Form1 f = new Form1();
            f.Show();
            return f;
        }

        // attend la fin de la vérification, puis laisse la fenêtre traiter ce qu'elle a reçu
        static bool Signalee(Form1 f)
        {
            // The check runs on the thread held in myThread; Join waits at most 10 seconds, and
            // DoEvents then lets the window handle what that thread sent back.
            Champ<Thread>(f, "myThread").Join(10000);
            Application.DoEvents();
            return Champ<ToolStripMenuItem>(f, "nouvelleVersionDisponibleToolStripMenuItem").Visible;
        }

        [Theory]
        [InlineData("1.31 Build1", true)]
        [InlineData("1.30 Build5", false)]
        public void Seule_une_autre_version_publiee_est_signalee(string publiee, bool signalee)
        {
            // Port 0 lets the system choose a free port, which is then read from LocalEndpoint to
            // build the address.
            TcpListener serveur = new TcpListener(IPAddress.Loopback, 0);
            serveur.Start();
            Form1 f = Demarre("http://127.0.0.1:" + ((IPEndPoint)serveur.LocalEndpoint).Port + "/version.txt");

            using (TcpClient client = serveur.AcceptTcpClient())
            {
                NetworkStream flux = client.GetStream();
                StreamReader requete = new StreamReader(flux);
                // Skips the request headers up to the blank line that ends them.
                while (requete.ReadLine() != "") { }
                // Content-Length counts the version plus its trailing newline: "1.31 Build1" is 11
                // characters, so 12.
                byte[] reponse = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + (publiee.Length + 1) + "\r\n\r\n" + publiee + "\n");
                flux.Write(reponse, 0, reponse.Length);
            }
            serveur.Stop();

            Assert.Equal(signalee, Signalee(f));
            Ferme(f);
        }

        [Fact]
        public void Sans_reponse_la_fenetre_s_ouvre_sans_signal()
        {
            // Nothing is expected to listen on loopback port 1, so the check fails without a
            // reply, and the window must still be shown.
            Form1 f = Demarre("http://127.0.0.1:1/version.txt");

            Assert.False(Signalee(f));
            Assert.True(f.Visible);
            Ferme(f);
        }
    }
}
