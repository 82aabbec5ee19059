using System;
using System.Windows.Forms;

namespace EP_Manager
{
    // Boîte de message aux couleurs du logiciel, ouverte par Form1.MessageEP
    public partial class FormDialog : Form
    {
        public FormDialog()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sans le second bouton, la boîte n'est qu'un message : elle répond OK
            if (button2.Visible)
                DialogResult = DialogResult.Yes;
            else
                DialogResult = DialogResult.OK;
        }
    }
}
