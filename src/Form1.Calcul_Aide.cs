using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EP_Manager
{
    public partial class Form1 : Form
    {
        #region Calcul de la fiche

        /// <summary>
        /// method <c>calcul_fiche</c> : Recalcule la fiche
        /// Lit l'écran dans le personnage, calcule, puis affiche les résultats, dans le mode du personnage
        /// </summary>
        public void calcul_fiche()
        {
            // pas de calcul pendant un autre calcul ou un chargement
            if (calcul_fiche_encours) return;
            calcul_fiche_encours = true;
            personnage.GET_Affichage_TOTAL(personnage.mode_creation, données, this);
            personnage.CALCUL(personnage.mode_creation, données, this);
            personnage.SET_Affichage_CALCUL(personnage.mode_creation, données, this);
            calcul_fiche_encours = false;
        }

        /// <summary>
        /// method <c>autorise_pas_calcul</c> : Coches d'aptitudes du morphe
        /// Chaque ligne de coches correspond à un modificateur du type de morphe choisi, chaque colonne à une aptitude :
        /// seules les aptitudes que propose ce modificateur peuvent être cochées, les autres sont décochées.
        /// </summary>
        public void autorise_pas_calcul()
        {
            string[] aptitudes = { "COG", "COO", "INT", "REF", "AST", "SOM", "VOL" };
            int i = données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(comboBox_perso_type_morph.SelectedItem.ToString(), StringComparison.Ordinal));
            List<MODIFICATEUR> modifs = données.Morphes[i].Modificateurs;
            for (int t = 0; t < 7; t++)
            {
                // une ligne sans modificateur est cachée
                personnage.l_checked_panel[t].Visible = t < modifs.Count;
                for (int c = 0; c < 7; c++)
                {
                    RadioButton coche = personnage.l_checked[t][c];
                    coche.Enabled = t < modifs.Count && modifs[t].Carac.IndexOf(aptitudes[c]) >= 0;
                    if (!coche.Enabled) coche.Checked = false;
                    coche.Text = coche.Enabled ? modifs[t].Valeur.ToString() : "";
                }
            }
        }

        /// <summary>
        /// method <c>definit_choix_historiques</c> : Choix de compétences de l'historique et de la faction
        /// Les listes de choix proposent les modificateurs de l'historique et de la faction affichés
        /// </summary>
        public void definit_choix_historiques()
        {
            if (calcul_fiche_encours) return;
            calcul_fiche_encours = true;
            personnage.GET_Affichage_TOTAL(personnage.mode_creation, données, this);
            personnage.SET_Affichage_Historiques(données, this);
            calcul_fiche_encours = false;
        }

        #endregion

        #region Compétences et audace

        // une valeur changée recalcule la fiche
        public void numericUpDown_audace_ValueChanged(object sender, EventArgs e)
        {
            calcul_fiche();
        }

        // en entrant dans une case, on affiche son aide
        public void numericUpDown_audace_Enter(object sender, EventArgs e)
        {
            AfficheAIDE(sender, e);
        }

        // une spécialisation cochée ou décochée recalcule la fiche
        public void checkspe_ValueChanged(object sender, EventArgs e)
        {
            calcul_fiche();
        }

        // l'aide d'une compétence est sa description, mise dans son info-bulle par DATA.CREE_Compétences
        public void competence_MouseEnter(object sender, EventArgs e)
        {
            AfficheAIDE(sender, e);
        }

        #endregion

        #region Listes

        // la touche Suppr. enlève l'élément sélectionné de la liste
        private void listbox_supp_KeyDown(object sender, KeyEventArgs e)
        {
            ListBox liste = (ListBox)sender;
            if (e.KeyCode != Keys.Delete || liste.SelectedIndex < 0) return;
            liste.Items.RemoveAt(liste.SelectedIndex);
            calcul_fiche();
        }

        public void texte_Aspects(object sender, EventArgs e)
        {
            texte_liste(sender, données.Aspects, ASPECT => ASPECT.Nom, ASPECT => ASPECT.Description);
        }

        public void texte_Implants(object sender, EventArgs e)
        {
            texte_liste(sender, données.Implants, IMPLANT => IMPLANT.Nom, IMPLANT => IMPLANT.Description);
        }

        public void texte_Psi(object sender, EventArgs e)
        {
            texte_liste(sender, données.Pouvoirs, POUVOIR_PSI => POUVOIR_PSI.Nom, POUVOIR_PSI => POUVOIR_PSI.Description);
        }

        public void texte_Histo(object sender, EventArgs e)
        {
            List<HISTORIQUE> liste = (sender == comboBox_perso_faction) ? données.Factions : données.Historiques;
            texte_liste(sender, liste, HISTORIQUE => HISTORIQUE.Nom, HISTORIQUE => HISTORIQUE.Description);
        }

        /// <summary>
        /// Met dans l'info-bulle de la liste le nom et la description de l'élément sélectionné.
        /// Le texte d'un élément peut porter des "[...] " devant et des " [...]" derrière son nom.
        /// </summary>
        private void texte_liste<T>(object sender, List<T> liste, Func<T, string> nom, Func<T, string> description)
        {
            object item = (sender is ListBox) ? ((ListBox)sender).SelectedItem : ((ComboBox)sender).SelectedItem;
            if (item == null) return;
            foreach (string morceau in item.ToString().Split(delimiterChars_clickbox, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = liste.FindIndex(element => nom(element).Equals(morceau, StringComparison.Ordinal));
                if (i >= 0)
                {
                    toolTip1.SetToolTip((Control)sender, nom(liste[i]).ToUpper() + Environment.NewLine + Environment.NewLine +
                        description(liste[i]).Replace(" " + Environment.NewLine, " ").Replace("-" + Environment.NewLine, ""));
                    return;
                }
            }
        }

        #endregion
    }
}
