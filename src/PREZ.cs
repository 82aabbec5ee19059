using System;
using System.Windows.Forms;

namespace EP_Manager
{
    // Écran de présentation : fenêtre d'accueil au démarrage, et boîte "A propos"
    public partial class PREZ : Form
    {
        // Vrai pour l'écran d'accueil, qui se ferme seul une fois affiché
        public bool fermeauto = false;

        public PREZ()
        {
            InitializeComponent();
        }

        private void PREZ_Shown(object sender, EventArgs e)
        {
            if (fermeauto)
                timer_fermeture.Start();
        }

        private void timer_fermeture_Tick(object sender, EventArgs e)
        {
            timer_fermeture.Stop();
            Close();
        }

        // Un clic ferme la fenêtre
        private void PREZ_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
