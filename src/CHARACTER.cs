/*
 * Moves character sheet data between the Windows Forms controls of Form1 and the statistics held
 * by CHARACTER, in both directions. GET_Affichage_TOTAL reads the Personnage tab into either
 * Creation or Evolution. In Evolution mode, numeric values are stored as the gain over the
 * matching Creation value rather than as totals. GET_Affichage_MUSE copies the Muse tab and the
 * free-text tabs into plain fields. SET_Affichage_CALCUL goes the other way: it sets control
 * bounds, clamps stored values to them, and writes back values such as RAP, CA1, BD and
 * l_carint_total, which it reads but does not compute.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EP_Manager
{
    public partial class Form1
    {
        public partial class CHARACTER
        {
            #region Données liées à un onglet

            /// <summary>
            /// Récupère toutes les données de l'onglet Personnage, et les enregistre dans les variables
            /// </summary>
            /// <param name="is_Creation">Stats dans Création, ou Évolution?</param>
            /// <param name="données">Data du jeu</param>
            /// <param name="F">La Form qui appelle ces réglages</param>
            public void GET_Affichage_TOTAL(bool is_Creation, DATA données, Form1 F)
            {
                // stats selects which statistics set, Creation or Evolution, receives the values
                // read from the tab; the rest of the method writes through it.
                STATISTIQUES stats;

                Nom = F.textBox_perso_nom.Text;
                Joueur = F.textBox_perso_joueur.Text;
                // SelectedIndex is -1 when nothing is chosen, and SelectedItem is then unusable,
                // so an empty string is stored instead.
                if (F.comboBox_perso_historique.SelectedIndex >= 0) Historique = F.comboBox_perso_historique.SelectedItem.ToString();
                else  Historique = "";
                if (F.comboBox_perso_faction.SelectedIndex >= 0) Faction = F.comboBox_perso_faction.SelectedItem.ToString();
                else Faction = "";
                Sexe = F.textBox_perso_sexe.Text;
                Motivations = F.textBox_perso_motiv.Text;

                if (is_Creation) stats = Creation; else stats = Evolution;

                int i, j, k;

                //Caractéristiques et compétences
                if (is_Creation)
                {
                    #region CREATION

                    //Caractéristiques
                    for (i = 0; i < 7; i++) stats.Aptitudes[i] = Convert.ToInt16(l_car_base[i].Value);

                    //Compétences
                    for (j = 0; j < stats.Compétences.Count; j++)
                    {
                        // Index j of stats.Compétences is paired with index j of
                        // données.Compétences, so both lists must hold the same skills in the same
                        // order and données must have at least as many entries.
                        stats.Compétences[j].Valeur = Convert.ToInt16(données.Compétences[j].Affichage.num_base.Value);
                        // The domain text is kept only for skills that define a domain list; every
                        // other skill gets an empty domain.
                        if (données.Compétences[j].Liste_domaines.Count > 0) stats.Compétences[j].Domaine = données.Compétences[j].Affichage.combo_domaine.Text;
                        else stats.Compétences[j].Domaine = "";
                        stats.Compétences[j].Specialisation = données.Compétences[j].Affichage.spec.Checked;
                    }

                    //Audace
                    stats.Audace = Convert.ToInt16(F.numericUpDown_audace.Value);

                    #endregion
                }
                else //il s'agit de l'évolution
                {
                    #region ÉVOLUTION

                    //Caractéristiques
                    for (i = 0; i < 7; i++)
                    {
                        // Evolution stores only the gain over Creation. If the control shows 20
                        // and Creation holds 15, 5 is stored; a control value of 12 gives -3,
                        // which is clamped to 0.
                        stats.Aptitudes[i] = Convert.ToInt16(l_car_base[i].Value) - Creation.Aptitudes[i];
                        if (stats.Aptitudes[i] < 0) stats.Aptitudes[i] = 0;
                    }

                    //Compétences
                    for (j = 0; j < stats.Compétences.Count; j++)
                    {
                        // This uses the same gain-over-Creation rule as the aptitudes, clamped at
                        // 0.
                        stats.Compétences[j].Valeur = Convert.ToInt16(données.Compétences[j].Affichage.num_base.Value) - Creation.Compétences[j].Valeur;
                        if (stats.Compétences[j].Valeur < 0) stats.Compétences[j].Valeur = 0;
                        // After the domain, a specialisation already granted in Creation is stored
                        // as false here, so the free one is not counted again as an evolution
                        // purchase even though its box stays checked on screen.
                        if (données.Compétences[j].Liste_domaines.Count > 0) stats.Compétences[j].Domaine = données.Compétences[j].Affichage.combo_domaine.Text;
                        else stats.Compétences[j].Domaine = "";

                        //Cas particulier des spé gratuites
                        if (Creation.Compétences[j].Specialisation == true) stats.Compétences[j].Specialisation = false;
                        else stats.Compétences[j].Specialisation = données.Compétences[j].Affichage.spec.Checked;
                    }

                    //Audace
                    stats.Audace = Convert.ToInt16(F.numericUpDown_audace.Value) - Creation.Audace;
                    // The Audace gain is clamped at 0 the same way as aptitudes and skills.
                    if (stats.Audace < 0) stats.Audace = 0;

                    #endregion
                }

                //Morphe
                stats.Nom_Morphe = F.textBox_perso_morph_nom.Text;
                // This finds the morph edited in the tab by an exact, case-sensitive match on its
                // name. The text box must hold the name of an existing Morphes entry for k to be a
                // usable index in the lines below.
                k = Morphes.FindIndex(MORPHE_LIGHT => MORPHE_LIGHT.Nom.Equals(stats.Nom_Morphe, StringComparison.Ordinal));

                // With no type selected, an empty type name is stored, as with Historique and
                // Faction.
                if (F.comboBox_perso_type_morph.SelectedIndex >= 0) Morphes[k].Nom_type = F.comboBox_perso_type_morph.SelectedItem.ToString();
                else Morphes[k].Nom_type = "";
                // Sex, age and description are copied as raw text with no validation.
                Morphes[k].Sexe = F.textBox_perso_morphe_sexe.Text;
                Morphes[k].Age = F.textBox_perso_morphe_age.Text;
                Morphes[k].Description = F.textBox_perso_morphe_description.Text;

                //Morphe : Les coches d'altérations
                int ii, jj;

                // There are seven rows of seven check boxes. Each row starts at -1 and "0",
                // meaning nothing is ticked. If several boxes in a row are checked, the last one
                // wins: with boxes 1 and 4 ticked, Coches holds 4 and Coches_txt holds box 4's
                // text.
                for (ii = 0; ii < 7; ii++)
                {
                    // -1 is the marker for a row with no box checked.
                    Morphes[k].Coches[ii] = -1;
                    Morphes[k].Coches_txt[ii] = "0";
                    for (jj = 0; jj < 7; jj++)
                    {
                        if (l_checked[ii][jj].Checked == true)
                        {
                            Morphes[k].Coches[ii] = jj;
                            Morphes[k].Coches_txt[ii] = l_checked[ii][jj].Text;
                        }
                    }
                }

                //Morphe : les aspects
                Morphes[k].Aspects.Clear();
                // The morph's aspect list is rebuilt from the names in the list box. Names not
                // found in données.Aspects are skipped without error, and a name listed twice is
                // added twice.
                foreach (string nom in F.listBox_perso_morph_choix_aspect.Items)
                {
                    int ll = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
                    if (ll >= 0) Morphes[k].Aspects.Add(données.Aspects[ll]);
                }

                //Morphe : les implants
                Morphes[k].Implants.Clear();
                // Implants are rebuilt the same way as the morph aspects: unknown names are
                // skipped and duplicates are kept.
                foreach (string nom in F.listBox_perso_morph_choix_implant.Items)
                {
                    int ll = données.Implants.FindIndex(IMPLANT => IMPLANT.Nom.Equals(nom, StringComparison.Ordinal));
                    if (ll >= 0) Morphes[k].Implants.Add(données.Implants[ll]);
                }

                //Sauvegarde des spécialisations choisies
                for (int nb = 0; nb < 10; nb++)
                {
                    // Both the index and the text of each of the ten skill combos are saved. An
                    // index of -1 means no choice and stores an empty text.
                    Choix_competences[nb] = l_combo_comp[nb].SelectedIndex;
                    if (Choix_competences[nb] >= 0) Choix_competences_txt[nb] = l_combo_comp[nb].SelectedItem.ToString();
                    else Choix_competences_txt[nb] = "";
                }

                // In Creation mode, each aspect list entry is a plain aspect name.
                if (is_Creation == true)
                {
                    #region CREATION

                    //Aspects
                    stats.Aspects.Clear();
                    foreach (string nom in F.listBox_perso_aspects.Items)
                    {
                        int nb = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
                        if (nb >= 0) stats.Aspects.Add(données.Aspects[nb]);
                    }

                    #endregion
                }
                else //il s'agit de l'évolution
                {
                    #region ÉVOLUTION

                    //Aspects
                    stats.Aspects.Clear();
                    // In Evolution mode, an entry may carry a bracketed prefix. Only prefixed
                    // entries whose prefix contains "Rachat" are kept, plus entries with no
                    // prefix; other prefixed entries are not stored.
                    foreach (string nom_complet in F.listBox_perso_aspects.Items)
                    {
                        // Splitting on "] " turns "[Rachat] X" into "[Rachat" and "X". A name with
                        // no prefix stays a single element, which selects the else branch below.
                        string[] nom = nom_complet.Split(new String[] { "] " }, StringSplitOptions.RemoveEmptyEntries);
                        if (nom.Length > 1)
                        {
                            // The aspect is looked up by the part after the prefix, so the prefix
                            // itself never has to match a data name.
                            if (nom[0].IndexOf("Rachat") >= 0)
                            {
                                int nb = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom[1], StringComparison.Ordinal));
                                if (nb >= 0) stats.Aspects.Add(données.Aspects[nb]);
                            }
                        }
                        else
                        {
                            // An unprefixed entry is looked up by its full text.
                            int nb = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom[0], StringComparison.Ordinal));
                            if (nb >= 0) stats.Aspects.Add(données.Aspects[nb]);
                        }

                    }

                    #endregion
                }

                if (is_Creation == true)
                {
                    #region CREATION

                    //Psionique
                    stats.Pouvoirs.Clear();
                    // Creation powers are plain names. Unknown names are skipped and duplicates
                    // are kept.
                    foreach (string nom in F.listBox_perso_psi.Items)
                    {
                        int nb = données.Pouvoirs.FindIndex(POUVOIR_PSI => POUVOIR_PSI.Nom.Equals(nom, StringComparison.Ordinal));
                        if (nb >= 0) stats.Pouvoirs.Add(données.Pouvoirs[nb]);
                    }

                    #endregion
                }
                else //il s'agit de l'évolution
                {
                    #region ÉVOLUTION

                    //Psionique
                    stats.Pouvoirs.Clear();
                    // In Evolution mode, only unprefixed entries are kept; any entry containing "]
                    // " between two non-empty parts is ignored, whatever its prefix says.
                    foreach (string nom_complet in F.listBox_perso_psi.Items)
                    {
                        string[] nom = nom_complet.Split(new String[] { "] " }, StringSplitOptions.RemoveEmptyEntries);
                        // Length 1 means no prefix was found, so nom[0] is the whole power name.
                        if (nom.Length <= 1)
                        {
                            int nb = données.Pouvoirs.FindIndex(POUVOIR_PSI => POUVOIR_PSI.Nom.Equals(nom[0], StringComparison.Ordinal));
                            if (nb >= 0) stats.Pouvoirs.Add(données.Pouvoirs[nb]);
                        }
                    }

                    #endregion
                }

                //Réputation

                if (is_Creation == true)
                {
                    #region CREATION

                    // Creation stores the raw value of each of the eight reputation networks,
                    // parsed from the label text.
                    for (i = 0; i < 8; i++) stats.Réseaux[i] = Convert.ToInt16(l_reput[i].Text);

                    #endregion
                }
                else
                {
                    #region ÉVOLUTION

                    // Evolution stores the difference from Creation. Unlike aptitudes and skills,
                    // this difference is not clamped, so it can be negative.
                    for (i = 0; i < 8; i++) Evolution.Réseaux[i] = Convert.ToInt16(l_reput[i].Text) - Creation.Réseaux[i];

                    #endregion
                }

                //Crédits
                try { stats.Crédits = Convert.ToInt32(F.textBox_perso_creds_choix.Text); }
                catch { stats.Crédits = F.textBox_perso_creds_choix.Text == "" ? 0 : Int32.MaxValue; }

                //Équipement

                //Armures
                for (i = 0; i < 3; i++)
                {
                    // Each of the three armour slots has an armour combo and a mod combo, and both
                    // are looked up in données.Armures. If no match is found, the armour falls
                    // back to entry 0 and the mod to entry 1, so that list needs at least two
                    // entries.
                    j = données.Armures.FindIndex(ARMURE => ARMURE.Nom.Equals(l_combo_armure[i].SelectedItem.ToString(), StringComparison.Ordinal));
                    k = données.Armures.FindIndex(ARMURE => ARMURE.Nom.Equals(l_combo_armure_mods[i].SelectedItem.ToString(), StringComparison.Ordinal));
                    if (j >= 0) stats.Armures[i] = données.Armures[j]; else stats.Armures[i] = données.Armures[0];
                    if (k >= 0) stats.Armures_mods[i] = données.Armures[k]; else stats.Armures_mods[i] = données.Armures[1];
                }

                //Armes
                for (i = 0; i < 2; i++)
                {
                    // The first two weapon slots each pair a weapon with ammunition. Unmatched
                    // names fall back to the first weapon and the first ammunition entry.
                    j = données.Armes.FindIndex(ARME => ARME.Nom.Equals(l_parm_arme[i].SelectedItem.ToString(), StringComparison.Ordinal));
                    k = données.Munitions.FindIndex(ARME => ARME.Nom.Equals(l_parm_munit[i].SelectedItem.ToString(), StringComparison.Ordinal));
                    if (j >= 0) stats.Armes[i] = données.Armes[j]; else stats.Armes[i] = données.Armes[0];
                    if (k >= 0) stats.Munitions[i] = données.Munitions[k]; else stats.Munitions[i] = données.Munitions[0];
                }
                // The third weapon slot has no ammunition combo, and its fallback is weapon entry
                // 1 rather than 0.
                for (i = 2; i < 3; i++)
                    {
                        j = données.Armes.FindIndex(ARME => ARME.Nom.Equals(l_parm_arme[i].SelectedItem.ToString(), StringComparison.Ordinal));
                        if (j >= 0) stats.Armes[i] = données.Armes[j]; else stats.Armes[i] = données.Armes[1];
                    }
            }

            /// <summary>
            /// Récupère toutes les données de l'onglet Muse, et les enregistre dans les variables
            /// </summary>
            /// <param name="F">La Form qui appelle ces réglages</param>
            public void GET_Affichage_MUSE(Form1 F)
            {
                //Muse
                Muse.Nom = F.textBox_muse_nom.Text;
                // The seven Muse aptitudes are taken from numeric controls. The twelve skill names
                // and twelve values below are kept as unparsed text.
                Muse.Aptitudes[0] = Convert.ToInt16(F.num_muse_car1.Value);
                Muse.Aptitudes[1] = Convert.ToInt16(F.num_muse_car2.Value);
                Muse.Aptitudes[2] = Convert.ToInt16(F.num_muse_car3.Value);
                Muse.Aptitudes[3] = Convert.ToInt16(F.num_muse_car4.Value);
                Muse.Aptitudes[4] = Convert.ToInt16(F.num_muse_car5.Value);
                Muse.Aptitudes[5] = Convert.ToInt16(F.num_muse_car6.Value);
                Muse.Aptitudes[6] = Convert.ToInt16(F.num_muse_car7.Value);
                Muse.Compétences[0] = F.comboBox_muse_comp1.Text;
                Muse.Compétences[1] = F.comboBox_muse_comp2.Text;
                Muse.Compétences[2] = F.comboBox_muse_comp3.Text;
                Muse.Compétences[3] = F.comboBox_muse_comp4.Text;
                Muse.Compétences[4] = F.comboBox_muse_comp5.Text;
                Muse.Compétences[5] = F.comboBox_muse_comp6.Text;
                Muse.Compétences[6] = F.comboBox_muse_comp7.Text;
                Muse.Compétences[7] = F.comboBox_muse_comp8.Text;
                Muse.Compétences[8] = F.comboBox_muse_comp9.Text;
                Muse.Compétences[9] = F.comboBox_muse_comp10.Text;
                Muse.Compétences[10] = F.comboBox_muse_comp11.Text;
                Muse.Compétences[11] = F.comboBox_muse_comp12.Text;
                Muse.Valeurs[0] = F.textBox_muse_comp1.Text;
                Muse.Valeurs[1] = F.textBox_muse_comp2.Text;
                Muse.Valeurs[2] = F.textBox_muse_comp3.Text;
                Muse.Valeurs[3] = F.textBox_muse_comp4.Text;
                Muse.Valeurs[4] = F.textBox_muse_comp5.Text;
                Muse.Valeurs[5] = F.textBox_muse_comp6.Text;
                Muse.Valeurs[6] = F.textBox_muse_comp7.Text;
                Muse.Valeurs[7] = F.textBox_muse_comp8.Text;
                Muse.Valeurs[8] = F.textBox_muse_comp9.Text;
                Muse.Valeurs[9] = F.textBox_muse_comp10.Text;
                Muse.Valeurs[10] = F.textBox_muse_comp11.Text;
                Muse.Valeurs[11] = F.textBox_muse_comp12.Text;
                Muse.Description = F.textBox_muse_desc.Text;

                // These free-text areas are stored as typed, with no parsing.
                TEXTE_IDINFO = F.textBox_idinfo.Text;
                TEXTE_SAUVEGARDE = F.textBox_sauvegardes.Text;
                TEXTE_EQUIPEMENT = F.textBox_equipement.Text;
                TEXTE_NOTES = F.textBox_notes.Text;
                TEXTE_CREDITS = F.textBox_credits.Text;
            }

            /// <summary>
            /// Exécute toutes les actions liées à l'affichage dans l'onglet CALCULS
            /// </summary>
            /// <param name="is_Creation">Stats dans Création, ou Évolution?</param>
            /// <param name="données">Data du jeu</param>
            /// <param name="F">La Form qui appelle ces réglages</param>
            public void SET_Affichage_CALCUL(bool is_Creation, DATA données, Form1 F)
            {
                // As in GET_Affichage_TOTAL, this picks which statistics set the tab displays.
                STATISTIQUES stats;

                // Evolution values are gains, so each displayed total below adds the Creation
                // value back.
                if (is_Creation) stats = Creation; else stats = Evolution;

                //Saisie Aptitudes
                for (int i = 0; i < 7; i++)
                {
                    // Bounds are set before any Value is assigned, because a NumericUpDown throws
                    // if given a value outside its range. In Evolution, the minimum is the
                    // Creation value, so the total cannot drop below what was bought at creation.
                    l_car_base[i].Maximum = l_maxi_car_base[i];
                    if (is_Creation) l_car_base[i].Minimum = 5;
                    else l_car_base[i].Minimum = Creation.Aptitudes[i];

                    //Gestion des saisies non autorisées
                    if (is_Creation)
                    {
                        // The stored value is clamped to the control's bounds first, so the later
                        // Value assignment cannot fall out of range.
                        if (stats.Aptitudes[i] > l_car_base[i].Maximum) stats.Aptitudes[i] = Convert.ToInt16(l_car_base[i].Maximum);
                        if (stats.Aptitudes[i] < l_car_base[i].Minimum) stats.Aptitudes[i] = Convert.ToInt16(l_car_base[i].Minimum);
                        l_car_base[i].Value = stats.Aptitudes[i];
                    }
                    else
                    {
                        // In Evolution, the bounds apply to the sum. With Creation at 15, a stored
                        // gain of 12 and a maximum of 25, the sum 27 is too high, so the gain
                        // becomes 10 and the control shows 25.
                        if ((stats.Aptitudes[i] + Creation.Aptitudes[i]) > l_car_base[i].Maximum)
                            stats.Aptitudes[i] = Convert.ToInt16(l_car_base[i].Maximum) - Creation.Aptitudes[i];
                        if ((stats.Aptitudes[i] + Creation.Aptitudes[i]) < l_car_base[i].Minimum)
                            stats.Aptitudes[i] = Convert.ToInt16(l_car_base[i].Minimum) - Creation.Aptitudes[i];
                        // The control always shows the full total, never the stored gain.
                        l_car_base[i].Value = stats.Aptitudes[i] + Creation.Aptitudes[i];
                    }
                }

                //Affichage caractéristiques morphe

                for (int i = 0; i < 7; i++) l_car_morphe[i].Text = l_carint_morphe[i].ToString();

                //Affichage RAP
                F.textBox_perso_RAP.Text = RAP.ToString();

                //Affichage caractéristiques totales
                for (int i = 0; i < 7; i++) l_car_total[i].Text = l_carint_total[i].ToString();

                // A total shown in gold is lower than base plus morph, meaning something reduced
                // it below that sum.
                for (int i = 0; i < 7; i++)
                {
                    // l_carint_total, l_carint_base and l_carint_morphe are read here, not
                    // computed.
                    if (l_carint_total[i] < (l_carint_base[i] + l_carint_morphe[i])) l_car_total[i].BackColor = Color.Gold;
                    else l_car_total[i].BackColor = SystemColors.Control;
                }

                //Affichage prix morphe

                if (is_Creation)
                {
                    // Creation shows the morph's credit cost and PP cost separately.
                    F.textBox_perso_morph_credits.Text = morphe_coutCred.ToString() + " crédits";
                    F.textBox_perso_morph_PP.Text = morphe_coutPP.ToString() + " PP";
                }
                else
                {
                    // Evolution has no PP, so both costs are shown as credits. For example, 30
                    // credits plus 20 PP displays as "50 crédits".
                    F.textBox_perso_morph_credits.Text = (morphe_coutCred + morphe_coutPP).ToString() + " crédits";
                    F.textBox_perso_morph_PP.Text = "- PP";
                }

                //Affichage Audace

                if (is_Creation) F.numericUpDown_audace.Minimum = stats.min_Audace;
                else F.numericUpDown_audace.Minimum = Creation.Audace;

                // Audace displays the stored value (plus Creation in Evolution) when it is at or
                // above the minimum. Otherwise it displays the minimum. No upper bound is checked
                // here.
                if (is_Creation && stats.Audace >= F.numericUpDown_audace.Minimum)
                {
                    // The minimum is already set above, so this assignment cannot fall below it.
                    F.numericUpDown_audace.Value = stats.Audace;
                }
                else if (!is_Creation && (stats.Audace + Creation.Audace) >= F.numericUpDown_audace.Minimum)
                {
                    F.numericUpDown_audace.Value = stats.Audace + Creation.Audace;
                }
                else
                {
                    F.numericUpDown_audace.Value = F.numericUpDown_audace.Minimum;
                }

                //Calcul compétences totales
                int num_carac_mini = 0;
                // Each skill's aptitude code is mapped to an aptitude index from 0 to 6. An
                // unrecognised code keeps the index left by the previous skill, or 0 for the first
                // one.
                for (int i = 0; i < données.Compétences.Count; i++)
                {
                    switch (données.Compétences[i].Carac)
                    {
                        case "COG": num_carac_mini = 0; break;
                        case "COO": num_carac_mini = 1; break;
                        case "INT": num_carac_mini = 2; break;
                        case "REF": num_carac_mini = 3; break;
                        case "AST": num_carac_mini = 4; break;
                        case "SOM": num_carac_mini = 5; break;
                        case "VOL": num_carac_mini = 6; break;
                    }

                    // Bounds are set before Value, for the same reason as with the aptitudes.
                    données.Compétences[i].Affichage.num_base.Minimum = l_comp_min[i];
                    données.Compétences[i].Affichage.num_base.Maximum = l_comp_max[i];

                    // A value equal to or below the minimum falls through to the minimum. The
                    // non-short-circuit & evaluates both sides, but the result matches &&.
                    if ((stats.Compétences[i].Valeur > l_comp_min[i]) & is_Creation)
                    {
                        données.Compétences[i].Affichage.num_base.Value = stats.Compétences[i].Valeur;
                    }
                    else
                        if ((stats.Compétences[i].Valeur + Creation.Compétences[i].Valeur) > (l_comp_min[i]) & !is_Creation)
                    {
                        données.Compétences[i].Affichage.num_base.Value = stats.Compétences[i].Valeur + Creation.Compétences[i].Valeur;
                    }
                    else
                    {
                        données.Compétences[i].Affichage.num_base.Value = l_comp_min[i];
                    }

                    // The morph bonus is the aptitude's total minus its base, plus the skill's own
                    // morph bonus. For example, total 20, base 15 and a skill bonus of 5 give 10.
                    données.Compétences[i].Affichage.lab_morph.Text = (l_carint_total[num_carac_mini]
                                                                - l_carint_base[num_carac_mini]
                                                                + l_comp_morphe[i]).ToString();

                    // The total is skill points plus the base aptitude plus the morph bonus;
                    // Evolution also adds the Creation points. For example, 10 gained, 30 at
                    // creation, base 15 and a morph bonus of 10 give 65.
                    if (is_Creation)
                        données.Compétences[i].Affichage.lab_total.Text = (stats.Compétences[i].Valeur
                                                                + l_carint_base[num_carac_mini]
                                                                + (l_carint_total[num_carac_mini]
                                                                - l_carint_base[num_carac_mini]
                                                                + l_comp_morphe[i])).ToString();
                    else
                        données.Compétences[i].Affichage.lab_total.Text = (stats.Compétences[i].Valeur
                                                                + Creation.Compétences[i].Valeur
                                                                + l_carint_base[num_carac_mini]
                                                                + (l_carint_total[num_carac_mini]
                                                                - l_carint_base[num_carac_mini]
                                                                + l_comp_morphe[i])).ToString();

                    //Spécialisation gratuite ?
                    if (Creation.Compétences[i].Specialisation == true)
                    {
                        // A specialisation granted in Creation always stays checked. This pairs
                        // with GET_Affichage_TOTAL storing it as false in Evolution.
                        données.Compétences[i].Affichage.spec.Checked = true;
                    }
                    else données.Compétences[i].Affichage.spec.Checked = stats.Compétences[i].Specialisation;

                    // This label shows the base aptitude value behind the skill.
                    données.Compétences[i].Affichage.lab_val_carac.Text = l_carint_base[num_carac_mini].ToString();
                }

                //Affichage CA

                F.textBox_perso_CA0_1.Text = CA1.ToString();
                // Each armour slot's CA is the armour's value plus its mod's value. The totals
                // come from CA1_Tot and CA2_Tot, which are read but not computed here.
                F.textBox_perso_CA0_2.Text = CA2.ToString();
                for (int nb = 0; nb < 3; nb++)
                {
                    l_CA1[nb].Text = (stats.Armures[nb].CA1 + stats.Armures_mods[nb].CA1).ToString();
                    l_CA2[nb].Text = (stats.Armures[nb].CA2 + stats.Armures_mods[nb].CA2).ToString();
                }
                F.textBox_perso_CA4_1.Text = CA1_Tot.ToString();
                F.textBox_perso_CA4_2.Text = CA2_Tot.ToString();

                //Modif armes
                for (int nb = 0; nb < 2; nb++)
                {
                    // The AP text uses a priority order: the ammunition's PA_autre, then the
                    // weapon's PA_autre, and otherwise the numeric sum of both PA values.
                    if (stats.Munitions[nb].PA_autre != "") l_parm_pa[nb].Text = stats.Munitions[nb].PA_autre;
                    else if (stats.Armes[nb].PA_autre != "") l_parm_pa[nb].Text = stats.Armes[nb].PA_autre;
                    else l_parm_pa[nb].Text = (stats.Armes[nb].PA + stats.Munitions[nb].PA).ToString();
                    // Damage text is built by the weapon from BD and the chosen ammunition.
                    l_parm_vd[nb].Text = stats.Armes[nb].VD(BD, stats.Munitions[nb], true);
                    l_parm_modes[nb].Text = stats.Armes[nb].Modes;
                }
                // The third weapon slot has no ammunition, so only the weapon's own AP and damage
                // are used.
                for (int nb = 2; nb < 3; nb++)
                {
                    if (stats.Armes[nb].PA_autre != "") l_parm_pa[nb].Text = stats.Armes[nb].PA_autre;
                    else l_parm_pa[nb].Text = stats.Armes[nb].PA.ToString();
                    l_parm_vd[nb].Text = stats.Armes[nb].VD(BD, true);
                    l_parm_modes[nb].Text = stats.Armes[nb].Modes;
                }


                //Compteur de PP


                if (is_Creation == true)
                {
                    // Creation shows the remaining point pools for aptitudes, active skills,
                    // knowledge skills and personal points, plus the starting credits.
                    F.textBox_PP_apt.Text = stats.PP_aptitude.ToString();
                    F.textBox_PP_comp_act.Text = stats.PP_active.ToString();
                    F.textBox_PP_comp_con.Text = stats.PP_connai.ToString();
                    F.textBox_PP_perso.Text = stats.PP_perso.ToString();
                    F.textBox_perso_creds_depart.Text = stats._Crédits.ToString();

                    // No XP is spent during Creation.
                    F.textBox_PP_XP.Text = "0";

                    // Remaining reputation is _Réputation minus the sum of the eight networks,
                    // floored at 0. With 50 available and networks totalling 35, it shows "15"; a
                    // total of 60 shows "0".
                    int totReput = 0;
                    for (int i = 0; i < 8; i++) totReput += Creation.Réseaux[i];
                    if (totReput > Creation._Réputation) F.textBox_PP_Rep.Text = "0";
                    else F.textBox_PP_Rep.Text = (Creation._Réputation - totReput).ToString();

                    //Couleur des compteurs

                    if (stats.PP_aptitude == 0) F.textBox_PP_apt.BackColor = Color.LightGreen;
                    else F.textBox_PP_apt.BackColor = Color.White;
                    // A pool at exactly 0 turns green, meaning fully spent. Only the personal pool
                    // has a salmon colour for overspending.
                    if (stats.PP_active == 0) F.textBox_PP_comp_act.BackColor = Color.LightGreen;
                    else F.textBox_PP_comp_act.BackColor = Color.White;
                    if (stats.PP_connai == 0) F.textBox_PP_comp_con.BackColor = Color.LightGreen;
                    else F.textBox_PP_comp_con.BackColor = Color.White;
                    if (stats.PP_perso == 0) F.textBox_PP_perso.BackColor = Color.LightGreen;
                    else if (stats.PP_perso < 0) F.textBox_PP_perso.BackColor = Color.LightSalmon;
                    else F.textBox_PP_perso.BackColor = Color.White;
                    // The reputation colour is tested on the displayed text, which is "0" both
                    // when reputation is exactly used up and when it is overspent.
                    if (F.textBox_PP_Rep.Text == "0") F.textBox_PP_Rep.BackColor = Color.LightGreen;
                    else F.textBox_PP_Rep.BackColor = Color.White;
                }
                else
                {
                    // Evolution shows XP and the starting credits, while the point pools show the
                    // frozen Creation values.
                    F.textBox_PP_XP.Text = Evolution.XP.ToString();
                    F.textBox_perso_creds_depart.Text = Creation.Crédits.ToString();

                    F.textBox_PP_apt.Text = Creation.PP_aptitude.ToString();
                    F.textBox_PP_comp_act.Text = Creation.PP_active.ToString();
                    F.textBox_PP_comp_con.Text = Creation.PP_connai.ToString();
                    F.textBox_PP_perso.Text = Creation.PP_perso.ToString();

                    // The remaining reputation uses only Creation networks, so Evolution
                    // reputation changes do not affect this counter.
                    int totReput = 0;
                    for (int i = 0; i < 8; i++) totReput += Creation.Réseaux[i];
                    if (totReput > Creation._Réputation) F.textBox_PP_Rep.Text = "0";
                    else F.textBox_PP_Rep.Text = (Creation._Réputation - totReput).ToString();


                }

                //Affichage stats
                F.textBox_perso_ST.Text = ST.ToString();
                // These derived values are displayed as they are; this method does not recompute
                // them.
                F.textBox_perso_LUC.Text = LUC.ToString();
                F.textBox_perso_SA.Text = SA.ToString();
                F.textBox_perso_SB.Text = SB.ToString();
                F.textBox_perso_END.Text = END.ToString();
                F.textBox_perso_SM.Text = SM.ToString();
                F.textBox_perso_INIT.Text = INIT.ToString();
                F.textBox_perso_BD.Text = BD.ToString();
            }

            #endregion
        }
    }
}
