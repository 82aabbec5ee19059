using System;
using System.Windows.Forms;

namespace EP_Manager
{
    // Fenêtre des options, ouverte par Outils > Options
    public partial class Options : Form
    {
        // La fenêtre principale, qui reçoit les options validées
        public Form1 F;

        public Options()
        {
            InitializeComponent();
        }

        private void button_valider_Click(object sender, EventArgs e)
        {
            F.oldFile_PDF = textBox1.Text;
            F.conception_morphes = checkBox1.Checked;
            F.force_obsolete = checkBox2.Checked;
            F.police_ecrite = checkBox3.Checked;
            F.autoPDF = checkBox4.Checked;
            F.maximize = checkBox5.Checked;
            F.PDFA5 = checkBox6.Checked;
            // La liste suit l'ordre de données.Extensions
            for (int i = 0; i < checkedLB_Ext.Items.Count; i++)
                F.données.Extensions[i].Active = checkedLB_Ext.GetItemChecked(i);
            Close();
        }
    }
}
