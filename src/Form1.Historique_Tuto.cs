using System;
using System.Windows.Forms;

namespace EP_Manager
{
    public partial class Form1 : Form
    {
        #region Historique du personnage

        /// <summary>
        /// method <c>Combo_dateshisto_SelectedIndexChanged</c> : Affiche un état de l'historique
        /// L'index 0 est l'état en cours d'édition, les suivants les états sauvegardés
        /// </summary>
        private void Combo_dateshisto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Combo_dateshisto.SelectedIndex < 0) return;
            // on ne peut revenir qu'à un état passé
            toolStrip_revenir_etat.Visible = Combo_dateshisto.SelectedIndex > 0;
            CHARACTER etat = archives.Etats[Combo_dateshisto.SelectedIndex];
            // l'état choisi est déjà celui de la fiche
            if (etat == personnage) return;
            calcul_fiche_encours = true;
            // seul l'état en cours d'édition garde ce que montre l'écran
            if (personnage == archives.Etats[0])
            {
                personnage.GET_Affichage_TOTAL(personnage.mode_creation, données, this);
                personnage.GET_Affichage_MUSE(this);
            }
            // un état passé est montré par une copie, que les modifications ne changent pas
            personnage = Combo_dateshisto.SelectedIndex == 0 ? etat : etat.Copy(données, this);
            personnage.REGEN_AFF(personnage.mode_creation, données, this);
            calcul_fiche_encours = false;
            if (personnage.mode_creation) { passage_creation(); }
            else { passage_evolution(); }
        }

        // l'état affiché devient celui en cours d'édition
        private void toolStrip_revenir_etat_Click(object sender, EventArgs e)
        {
            if (Combo_dateshisto.SelectedIndex <= 0) return;
            archives.Etats[0] = personnage.Copy(données, this);
            Combo_dateshisto.SelectedIndex = 0;
        }

        // on ne garde que l'état en cours d'édition
        private void purgerLhistoriqueDuPersonnageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageEP("Voulez-vous effacer l'historique du personnage ?\r\nSeul l'état en cours sera conservé.", "Avertissement", true) == DialogResult.No)
            { return; }
            if (Combo_dateshisto.SelectedIndex > 0) { Combo_dateshisto.SelectedIndex = 0; }
            archives = new ARCHIVES();
            archives.AfficheListe(this);
        }

        #endregion

        #region Conception de morphe

        /// <summary>
        /// method <c>AFFICHE_Morphe</c> : Affiche un morphe dans l'onglet de conception
        /// </summary>
        public void AFFICHE_Morphe(string nom)
        {
            MORPHE morphe = données.Morphes[données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(nom, StringComparison.Ordinal))];
            textBox_morph_nom.Text = morphe.Nom;
            comboBox_morph_type.SelectedIndex = comboBox_morph_type.Items.IndexOf(morphe.Type);
            textBox_morph_mcog.Text = morphe.max_COG.ToString();
            textBox_morph_mcoo.Text = morphe.max_COO.ToString();
            textBox_morph_mint.Text = morphe.max_INT.ToString();
            textBox_morph_mref.Text = morphe.max_REF.ToString();
            textBox_morph_mast.Text = morphe.max_AST.ToString();
            textBox_morph_msom.Text = morphe.max_SOM.ToString();
            textBox_morph_mvol.Text = morphe.max_VOL.ToString();
            textBox_morph_END.Text = morphe.END.ToString();
            textBox_morph_PP.Text = morphe.CoutPP.ToString();
            textBox_morph_Cred.Text = morphe.CoutCred.ToString();
            textBox_morph_ca1.Text = morphe.CA1.ToString();
            textBox_morph_ca2.Text = morphe.CA2.ToString();
            textBox_morphe_desc.Text = morphe.Description;
            listBox_morph_aspects.Items.Clear();
            foreach (ASPECT aspect in morphe.Aspects)
            { listBox_morph_aspects.Items.Add(aspect.Nom); }
            listBox_morph_implants.Items.Clear();
            foreach (IMPLANT implant in morphe.Implants)
            { listBox_morph_implants.Items.Add(implant.Nom); }
            listBox_morph_bonus_apt.Items.Clear();
            foreach (MODIFICATEUR modif in morphe.Modificateurs)
            { listBox_morph_bonus_apt.Items.Add(modif.Texte()); }
        }

        /// <summary>
        /// method <c>GET_Morphe</c> : Lit le morphe de l'onglet de conception
        /// Les aspects et implants sont cherchés par leur nom, chaque ligne de bonus "+5, COO, REF" devient un modificateur
        /// </summary>
        public MORPHE GET_Morphe()
        {
            MORPHE morphe = new MORPHE();
            morphe.Nom = textBox_morph_nom.Text;
            morphe.Type = comboBox_morph_type.Text;
            morphe.max_COG = Convert.ToInt16(textBox_morph_mcog.Text);
            morphe.max_COO = Convert.ToInt16(textBox_morph_mcoo.Text);
            morphe.max_INT = Convert.ToInt16(textBox_morph_mint.Text);
            morphe.max_REF = Convert.ToInt16(textBox_morph_mref.Text);
            morphe.max_AST = Convert.ToInt16(textBox_morph_mast.Text);
            morphe.max_SOM = Convert.ToInt16(textBox_morph_msom.Text);
            morphe.max_VOL = Convert.ToInt16(textBox_morph_mvol.Text);
            morphe.END = Convert.ToInt16(textBox_morph_END.Text);
            morphe.CoutPP = Convert.ToInt16(textBox_morph_PP.Text);
            morphe.CoutCred = Convert.ToInt32(textBox_morph_Cred.Text);
            morphe.CA1 = Convert.ToInt16(textBox_morph_ca1.Text);
            morphe.CA2 = Convert.ToInt16(textBox_morph_ca2.Text);
            morphe.Description = textBox_morphe_desc.Text;
            foreach (string nom in listBox_morph_aspects.Items)
            {
                int i = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
                if (i >= 0) morphe.Aspects.Add(données.Aspects[i]);
            }
            foreach (string nom in listBox_morph_implants.Items)
            {
                int i = données.Implants.FindIndex(IMPLANT => IMPLANT.Nom.Equals(nom, StringComparison.Ordinal));
                if (i >= 0) morphe.Implants.Add(données.Implants[i]);
            }
            foreach (string ligne in listBox_morph_bonus_apt.Items)
            { morphe.Modificateurs.Add(new MODIFICATEUR(ligne.Split(delimiterChars_virgule, StringSplitOptions.RemoveEmptyEntries))); }
            return morphe;
        }

        #endregion

        #region Muses

        // la muse choisie dans la liste remplit les champs de la muse
        private void comboBox_muses_liste_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combobox_muses_liste.SelectedIndex < 0) { return; }
            affiche_muse(combobox_muses_liste.SelectedItem.ToString());
        }

        #endregion

        #region Assistant de création

        // une étape par partie de la fiche, dans l'ordre où on la remplit
        string[] etapes_tuto = {
            "ETAPE 1 : IDENTITE\r\n\r\nDans l'onglet Personnage, entrez le nom du personnage, celui du joueur, son sexe et ses motivations.",
            "ETAPE 2 : HISTORIQUE ET FACTION\r\n\r\nChoisissez l'historique puis la faction du personnage.\r\nChoisissez ensuite les compétences qui reçoivent leurs bonus, dans les listes en dessous.",
            "ETAPE 3 : APTITUDES\r\n\r\nRépartissez les 105 points d'aptitude entre COG, COO, INT, REF, AST, SOM et VOL.\r\nChaque point au-delà coûte 10 PP.",
            "ETAPE 4 : MORPHE\r\n\r\nChoisissez le type de morphe, puis cochez les aptitudes qui reçoivent ses bonus.",
            "ETAPE 5 : COMPETENCES\r\n\r\nRépartissez les points de compétences actives et de connaissance.\r\nAu-delà de 60 (aptitude + compétence), chaque point coûte double.",
            "ETAPE 6 : ASPECTS ET IMPLANTS\r\n\r\nDans l'onglet Morphe et Aspects, faites glisser les aspects, les implants et les pouvoirs PSI sur la fiche.\r\nLa touche Suppr. les enlève.",
            "ETAPE 7 : EQUIPEMENT\r\n\r\nDans l'onglet Morphe et Aspects, choisissez les armures, les armes et leurs munitions.\r\nDans l'onglet Personnage, choisissez ensuite les crédits voulus.",
            "ETAPE 8 : EVOLUTION\r\n\r\nQuand tous les points sont dépensés, cliquez sur le bouton du mode Création pour passer en Evolution.\r\nLes gains se paieront alors en XP."
        };

        // ouvre l'assistant à sa première étape, ou le referme
        private void button5_Click_3(object sender, EventArgs e)
        {
            TUTO = !TUTO;
            label_tuto.Visible = TUTO;
            if (TUTO)
            {
                panel_tuto.Height = 346;
                GLOBALE_phase = 0;
                affiche_etape_tuto();
            }
            else
            {
                panel_tuto.Height = 39;
                button_tuto_prec.Visible = false;
                button_tuto_suiv.Visible = false;
            }
        }

        // étape suivante
        private void button6_Click(object sender, EventArgs e)
        {
            GLOBALE_phase++;
            affiche_etape_tuto();
        }

        // étape précédente
        private void button7_Click(object sender, EventArgs e)
        {
            GLOBALE_phase--;
            affiche_etape_tuto();
        }

        private void affiche_etape_tuto()
        {
            label_tuto.Text = etapes_tuto[GLOBALE_phase];
            button_tuto_prec.Visible = GLOBALE_phase > 0;
            button_tuto_suiv.Visible = GLOBALE_phase < etapes_tuto.Length - 1;
            // sous Mono, les contrôles cachés ne suivent pas leur ancrage : on les replace au-dessus du bouton
            label_tuto.Top = button_tuto.Top - 304;
            button_tuto_prec.Top = button_tuto_suiv.Top = button_tuto.Top - 31;
            // les étapes du morphe, des aspects et implants et de l'équipement montrent l'onglet
            // Morphe et Aspects, les autres celui du personnage
            if (GLOBALE_phase == 3 || GLOBALE_phase == 5 || GLOBALE_phase == 6) { button_aspects_Click(null, null); }
            else { button_personnage_Click(null, null); }
        }

        #endregion
    }
}
