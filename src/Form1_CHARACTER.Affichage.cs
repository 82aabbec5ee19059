/*
 * Copies a CHARACTER's stored data into the controls of a Form1 and keeps its equipment consistent
 * between the creation and evolution stages. SET_Affichage_TOTAL fills the identity fields, skill
 * domains, morphs, aspects, psi powers, reputations and gear from either the Creation or the
 * Evolution stats. Along the way it calls SET_Affichage_Historiques to rebuild the background and
 * faction modifier combos, and it ends with SET_Affichage_CALCUL and SET_Affichage_Morphe.
 * SET_Affichage_MUSE fills the muse tab and the free-text boxes. EQUIP_Evolution seeds empty
 * evolution gear from the creation gear. These methods share control lists such as l_combo_comp,
 * l_checked, l_reput and the armour and weapon combos, and they index them by position.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace EP_Manager
{
    public partial class Form1 : Form
    {

        public partial class CHARACTER
        {
            /// <summary>
            /// is_Creation picks the stats block that supplies most values, but in evolution mode
            /// several sections still read Creation as well. The order of steps matters:
            /// SET_Affichage_Historiques clears and refills the modifier combos, so the
            /// Choix_competences indices can only be applied after that call.
            /// </summary>
            public void SET_Affichage_TOTAL(bool is_Creation, DATA données, Form1 F)
            {
                STATISTIQUES stats;

                F.textBox_perso_nom.Text = Nom;
                F.textBox_perso_joueur.Text = Joueur;
                // FindIndex returns -1 when no background or faction has that exact name, and
                // setting SelectedIndex to -1 leaves the combo with no selection.
                F.comboBox_perso_historique.SelectedIndex = données.Historiques.FindIndex(HISTORIQUE => HISTORIQUE.Nom.Equals(Historique, StringComparison.Ordinal));
                F.comboBox_perso_faction.SelectedIndex = données.Factions.FindIndex(HISTORIQUE => HISTORIQUE.Nom.Equals(Faction, StringComparison.Ordinal));
                F.textBox_perso_sexe.Text = Sexe;
                F.textBox_perso_motiv.Text = Motivations;
                if (is_Creation)
                {
                    stats = Creation;
                }
                else
                {
                    stats = Evolution;
                }


                F.textBox_perso_creds_choix.Text = stats.Crédits.ToString();


                // Entries in données.Compétences, stats.Compétences and Creation.Compétences are
                // matched by index, so all three lists must have the same order and at least as
                // many entries.
                for (int ii = 0; ii < données.Compétences.Count; ii++)
                {
                    if (données.Compétences[ii].Liste_domaines.Count > 0)
                    {
                        if (is_Creation)
                        {
                            données.Compétences[ii].Affichage.combo_domaine.Text = stats.Compétences[ii].Domaine;
                        }
                        else
                        {
                            // In evolution mode an empty evolution domain falls back to the
                            // creation domain. For example, a creation domain "X" with an
                            // evolution domain "" displays "X", while an evolution domain "Y"
                            // displays "Y".
                            if (Creation.Compétences[ii].Domaine != "" && stats.Compétences[ii].Domaine == "")
                            {
                                données.Compétences[ii].Affichage.combo_domaine.Text = Creation.Compétences[ii].Domaine;
                            }
                            else
                            {
                                données.Compétences[ii].Affichage.combo_domaine.Text = stats.Compétences[ii].Domaine;
                            }
                        }
                    }
                    // A specialisation taken at creation locks the spec control in evolution mode.
                    // Every other case sets Enabled back to true, so a lock left by an earlier
                    // display does not persist.
                    if (!is_Creation && Creation.Compétences[ii].Specialisation)
                    {
                        données.Compétences[ii].Affichage.spec.Enabled = false;
                    }
                    else
                    {
                        données.Compétences[ii].Affichage.spec.Enabled = true;
                    }
                }

                F.listBox_perso_morphes.Items.Clear();
                foreach (MORPHE_LIGHT morph in Morphes)
                {
                    F.listBox_perso_morphes.Items.Add(morph.Nom);
                }
                if (is_Creation)
                {
                    // The creation stage always selects the morph entry named "Création PC".
                    // IndexOf returns -1 when that entry is missing, which clears the selection.
                    F.listBox_perso_morphes.SelectedIndex = F.listBox_perso_morphes.Items.IndexOf("Création PC");
                }
                else
                {
                    F.listBox_perso_morphes.SelectedIndex = F.listBox_perso_morphes.Items.IndexOf(stats.Nom_Morphe);
                }
                F.textBox_perso_morph_nom.Text = stats.Nom_Morphe;
                // stats.Nom_Morphe must name an entry in Morphes, because ind_morph is used
                // directly as an index into Morphes below.
                int ind_morph = Morphes.FindIndex(MORPHE_LIGHT => MORPHE_LIGHT.Nom.Equals(stats.Nom_Morphe, StringComparison.Ordinal));
                F.comboBox_perso_type_morph.SelectedIndex = F.comboBox_perso_type_morph.Items.IndexOf(Morphes[ind_morph].Nom_type);

                // Runs the morph-type change handler with null sender and arguments, so the
                // controls that depend on the type are refreshed before the radio buttons and
                // lists below are set.
                F.comboBox_perso_type_morph_SelectedIndexChanged(null, null);
                SET_Affichage_Historiques(données, F);

                // Each of the seven l_checked groups is driven by Coches[ii], which holds the
                // index of the checked button, or a negative value for none. For example,
                // Coches[2] = 1 checks the second button of the third group, and Coches[2] = -1
                // unchecks every button in that group.
                for (int ii = 0; ii < 7; ii++)
                {
                    if (Morphes[ind_morph].Coches[ii] >= 0)
                    {
                        l_checked[ii][Morphes[ind_morph].Coches[ii]].Checked = true;
                    }
                    else foreach (RadioButton r in l_checked[ii]) r.Checked = false;
                }
                F.listBox_perso_morph_choix_aspect.Items.Clear();
                foreach (ASPECT aspect in Morphes[ind_morph].Aspects)
                {
                    F.listBox_perso_morph_choix_aspect.Items.Add(aspect.Nom);
                }
                F.listBox_perso_morph_choix_implant.Items.Clear();
                foreach (IMPLANT implant in Morphes[ind_morph].Implants)
                {
                    F.listBox_perso_morph_choix_implant.Items.Add(implant.Nom);
                }


                // Choix_competences stores one selected index for each of the ten modifier combos,
                // and those combos were just refilled by SET_Affichage_Historiques.
                for (int ii = 0; ii < 10; ii++)
                {
                    l_combo_comp[ii].SelectedIndex = Choix_competences[ii];
                }



                F.listBox_perso_aspects.Items.Clear();
                // In evolution mode creation aspects get the prefix "[Creation] ". Evolution
                // aspects whose name also appears in Creation get "[Rachat] ", and the rest are
                // added bare. For example, an aspect "A" held in both lists shows as "[Creation]
                // A" and then "[Rachat] A".
                if (!is_Creation)
                {
                    foreach (ASPECT aspect in Creation.Aspects)
                    {
                        F.listBox_perso_aspects.Items.Add("[Creation] " + aspect.Nom);
                    }

                }
                else
                {
                    foreach (ASPECT aspect in Creation.Aspects)
                    {
                        F.listBox_perso_aspects.Items.Add(aspect.Nom);
                    }
                }

                if (!is_Creation)
                {
                    foreach (ASPECT aspect in Evolution.Aspects)
                    {
                        if (Creation.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(aspect.Nom, StringComparison.Ordinal)) < 0)
                        {
                            F.listBox_perso_aspects.Items.Add(aspect.Nom);
                        }
                        else
                        {
                            F.listBox_perso_aspects.Items.Add("[Rachat] " + aspect.Nom);
                        }
                    }
                }


                F.listBox_perso_psi.Items.Clear();
                // Psi powers follow the aspect layout, except that evolution powers are always
                // added without a prefix and are not checked against the creation list.
                if (!is_Creation)
                {
                    foreach (POUVOIR_PSI pouvoir_psi in Creation.Pouvoirs)
                    {
                        F.listBox_perso_psi.Items.Add("[Creation] " + pouvoir_psi.Nom);
                    }

                }
                else
                {
                    foreach (POUVOIR_PSI pouvoir_psi in Creation.Pouvoirs)
                    {
                        F.listBox_perso_psi.Items.Add(pouvoir_psi.Nom);
                    }
                }
                if (!is_Creation)
                {
                    foreach (POUVOIR_PSI pouvoir_psi in Evolution.Pouvoirs)
                    {
                        F.listBox_perso_psi.Items.Add(pouvoir_psi.Nom);
                    }
                }



                // In evolution mode the morph editing controls are locked while the current morph
                // is "Création PC" and unlocked for any other morph. The creation stage leaves
                // their Enabled state untouched.
                if (!is_Creation && stats.Nom_Morphe == "Création PC")
                {
                    F.textBox_perso_morph_nom.Enabled = false;
                    F.comboBox_perso_type_morph.Enabled = false;
                    F.listBox_perso_morph_choix_aspect.Enabled = false;
                    F.listBox_perso_morph_choix_implant.Enabled = false;
                    for (int ii = 0; ii < 7; ii++)
                    {
                        l_checked_panel[ii].Enabled = false;
                    }
                }
                else if (!is_Creation)
                {
                    F.textBox_perso_morph_nom.Enabled = true;
                    F.comboBox_perso_type_morph.Enabled = true;
                    F.listBox_perso_morph_choix_aspect.Enabled = true;
                    F.listBox_perso_morph_choix_implant.Enabled = true;
                    for (int ii = 0; ii < 7; ii++)
                    {
                        l_checked_panel[ii].Enabled = true;
                    }
                }



                // There are eight reputation networks. The evolution stage shows the creation and
                // evolution values summed, so 20 and 10 display as "30".
                if (is_Creation)
                {
                    for (int ii = 0; ii < 8; ii++)
                    {
                        l_reput[ii].Text = stats.Réseaux[ii].ToString();
                    }
                }
                else
                {
                    for (int ii = 0; ii < 8; ii++)
                    {
                        l_reput[ii].Text = (Creation.Réseaux[ii] + Evolution.Réseaux[ii]).ToString();
                    }
                }

                // For each of the three armour and armour-mod slots, a stored name that is not
                // found in the combo falls back to index 0. This assumes every combo holds at
                // least one item.
                for (int ii = 0; ii < 3; ii++)
                {
                    int ind1 = l_combo_armure[ii].Items.IndexOf(stats.Armures[ii].Nom);
                    int ind2 = l_combo_armure_mods[ii].Items.IndexOf(stats.Armures_mods[ii].Nom);
                    if (ind1 >= 0)
                    {
                        l_combo_armure[ii].SelectedIndex = ind1;
                    }
                    else
                    {
                        l_combo_armure[ii].SelectedIndex = 0;
                    }
                    if (ind2 >= 0)
                    {
                        l_combo_armure_mods[ii].SelectedIndex = ind2;
                    }
                    else
                    {
                        l_combo_armure_mods[ii].SelectedIndex = 0;
                    }
                }

                for (int ii = 0; ii < 2; ii++)
                {
                    int ind1 = l_parm_arme[ii].Items.IndexOf(stats.Armes[ii].Nom);
                    if (ind1 >= 0)
                    {
                        l_parm_arme[ii].SelectedIndex = ind1;
                    }
                    else
                    {
                        l_parm_arme[ii].SelectedIndex = 0;
                    }

                    // change_munition is given the weapon combo as sender, so the ammunition list
                    // matches the newly selected weapon before the stored ammunition name is
                    // looked up in it.
                    F.change_munition(l_parm_arme[ii], null);

                    int ind2 = l_parm_munit[ii].Items.IndexOf(stats.Munitions[ii].Nom);
                    if (ind2 >= 0)
                    {
                        l_parm_munit[ii].SelectedIndex = ind2;
                    }
                    else
                    {
                        l_parm_munit[ii].SelectedIndex = 0;
                    }
                }

                // The third weapon slot only restores the weapon, with no ammunition combo and no
                // change_munition call.
                for (int ii = 2; ii < 3; ii++)
                {
                    int ind1 = l_parm_arme[ii].Items.IndexOf(stats.Armes[ii].Nom);
                    if (ind1 >= 0)
                    {
                        l_parm_arme[ii].SelectedIndex = ind1;
                    }
                    else
                    {
                        l_parm_arme[ii].SelectedIndex = 0;
                    }
                }
                // Calculated values and the morph display are refreshed last, once every selection
                // they read has been restored.
                SET_Affichage_CALCUL(is_Creation, données, F);
                SET_Affichage_Morphe(données, F);
            }

            /// <summary>
            /// Copies seven aptitudes, twelve skill names and twelve skill values from Muse. Each
            /// aptitude must lie within its NumericUpDown's Minimum and Maximum, since setting
            /// Value outside that range throws ArgumentOutOfRangeException.
            /// </summary>
            public void SET_Affichage_MUSE(Form1 F)
            {
                F.textBox_muse_nom.Text = Muse.Nom;
                F.num_muse_car1.Value = Muse.Aptitudes[0];
                F.num_muse_car2.Value = Muse.Aptitudes[1];
                F.num_muse_car3.Value = Muse.Aptitudes[2];
                F.num_muse_car4.Value = Muse.Aptitudes[3];
                F.num_muse_car5.Value = Muse.Aptitudes[4];
                F.num_muse_car6.Value = Muse.Aptitudes[5];
                F.num_muse_car7.Value = Muse.Aptitudes[6];
                F.comboBox_muse_comp1.Text = Muse.Compétences[0];
                F.comboBox_muse_comp2.Text = Muse.Compétences[1];
                F.comboBox_muse_comp3.Text = Muse.Compétences[2];
                F.comboBox_muse_comp4.Text = Muse.Compétences[3];
                F.comboBox_muse_comp5.Text = Muse.Compétences[4];
                F.comboBox_muse_comp6.Text = Muse.Compétences[5];
                F.comboBox_muse_comp7.Text = Muse.Compétences[6];
                F.comboBox_muse_comp8.Text = Muse.Compétences[7];
                F.comboBox_muse_comp9.Text = Muse.Compétences[8];
                F.comboBox_muse_comp10.Text = Muse.Compétences[9];
                F.comboBox_muse_comp11.Text = Muse.Compétences[10];
                F.comboBox_muse_comp12.Text = Muse.Compétences[11];
                F.textBox_muse_comp1.Text = Muse.Valeurs[0];
                F.textBox_muse_comp2.Text = Muse.Valeurs[1];
                F.textBox_muse_comp3.Text = Muse.Valeurs[2];
                F.textBox_muse_comp4.Text = Muse.Valeurs[3];
                F.textBox_muse_comp5.Text = Muse.Valeurs[4];
                F.textBox_muse_comp6.Text = Muse.Valeurs[5];
                F.textBox_muse_comp7.Text = Muse.Valeurs[6];
                F.textBox_muse_comp8.Text = Muse.Valeurs[7];
                F.textBox_muse_comp9.Text = Muse.Valeurs[8];
                F.textBox_muse_comp10.Text = Muse.Valeurs[9];
                F.textBox_muse_comp11.Text = Muse.Valeurs[10];
                F.textBox_muse_comp12.Text = Muse.Valeurs[11];
                F.textBox_muse_desc.Text = Muse.Description;

                // These five free-text boxes are filled from the character's stored texts, which
                // are separate from the muse fields.
                F.textBox_idinfo.Text = TEXTE_IDINFO;
                F.textBox_sauvegardes.Text = TEXTE_SAUVEGARDE;
                F.textBox_equipement.Text = TEXTE_EQUIPEMENT;
                F.textBox_notes.Text = TEXTE_NOTES;
                F.textBox_credits.Text = TEXTE_CREDITS;
            }

            /// <summary>
            /// Turns each modifier of the character's background and then its faction into one of
            /// up to ten l_combo_comp combos, with one item per Carac option. For example, Valeur 5
            /// with Carac ["A","B"] yields "+5, A" and "+5, B", and Valeur -5 yields "-5, A"
            /// because ToString already includes the minus sign.
            /// </summary>
            public void SET_Affichage_Historiques(DATA données, Form1 F)
            {

                int ind_histo = données.Historiques.FindIndex(HISTORIQUE => HISTORIQUE.Nom.Equals(Historique, StringComparison.Ordinal));
                int ind_faction = données.Factions.FindIndex(HISTORIQUE => HISTORIQUE.Nom.Equals(Faction, StringComparison.Ordinal));
                // nb counts the modifiers of both sources; a background or faction that is not
                // found adds nothing.
                int nb = 0;
                if (ind_histo >= 0)
                {
                    nb += données.Historiques[ind_histo].Modificateurs.Count;
                }
                if (ind_faction >= 0)
                {
                    nb += données.Factions[ind_faction].Modificateurs.Count;
                }
                // Combos past the modifier count are hidden; the visible ones, ten at most, are
                // enabled again before single-choice ones are locked below.
                for (int ii = 0; ii < nb && ii < 10; ii++)
                {
                    l_combo_comp[ii].Visible = true;
                    l_combo_comp[ii].Enabled = true;
                }
                // When nb is 10 or more this loop does not run, so all ten combos stay visible.
                for (int ii = nb; ii < 10; ii++)
                {
                    l_combo_comp[ii].Visible = false;
                }

                int nb_histo = 0, nb_faction = 0;
                if (ind_histo >= 0)
                {
                    nb_histo = données.Historiques[ind_histo].Modificateurs.Count;
                }
                if (ind_faction >= 0)
                {
                    nb_faction = données.Factions[ind_faction].Modificateurs.Count;
                }
                // Above ten modifiers the background keeps priority and the faction gets the
                // remaining slots. For example, 7 background and 5 faction modifiers become 7 and
                // 3, while 12 background modifiers become 10 and 0.
                if (nb_histo + nb_faction > 10)
                {
                    MessageBox.Show("Oups ! Il y a plus de 10 modificateurs à cause des historiques / factions !\nLe programme n'en gère que 10 pour le moment :( La liste va être tronquée !");

                    // The earlier show/hide loop stopped at ten combos; the counts are bounded here
                    // for filling.
                    if (nb_histo < 10)
                    {
                        nb_faction = 10 - nb_histo;
                    }
                    else
                    {
                        nb_histo = 10;
                        nb_faction = 0;
                    }
                }

                for (int ii = 0; ii < nb_histo; ii++)
                {
                    l_combo_comp[ii].Items.Clear();
                    MODIFICATEUR modif = données.Historiques[ind_histo].Modificateurs[ii];
                    for (int jj = 0; jj < modif.Carac.Count; jj++)
                    {
                        if (modif.Valeur >= 0)
                        {
                            l_combo_comp[ii].Items.Add("+" + modif.Valeur.ToString() + ", " + modif.Carac[jj]);
                        }
                        else
                        {
                            l_combo_comp[ii].Items.Add(modif.Valeur.ToString() + ", " + modif.Carac[jj]);
                        }
                    }
                }

                // Faction modifiers fill the combos right after the background ones, so combo ii
                // reads faction modifier ii - nb_histo.
                for (int ii = nb_histo; ii < nb_histo + nb_faction; ii++)
                {
                    l_combo_comp[ii].Items.Clear();
                    MODIFICATEUR modif = données.Factions[ind_faction].Modificateurs[ii - nb_histo];
                    for (int jj = 0; jj < modif.Carac.Count; jj++)
                    {
                        if (modif.Valeur >= 0)
                        {
                            l_combo_comp[ii].Items.Add("+" + modif.Valeur.ToString() + ", " + modif.Carac[jj]);
                        }
                        else
                        {
                            l_combo_comp[ii].Items.Add(modif.Valeur.ToString() + ", " + modif.Carac[jj]);
                        }
                    }
                }

                // A combo with exactly one option is selected and disabled, because the player has
                // no choice to make. Combos with several options stay enabled from the earlier
                // loop.
                for (int ii = 0; ii < nb_histo + nb_faction; ii++)
                {
                    if (l_combo_comp[ii].Items.Count == 1)
                    {
                        l_combo_comp[ii].SelectedIndex = 0;
                        l_combo_comp[ii].Enabled = false;
                    }
                }

                // The fixed aspects list shows the background aspects followed by the faction
                // aspects, taken straight from the data tables.
                F.listBox_perso_aspect_figé.Items.Clear();
                if (ind_histo >= 0)
                {
                    foreach (ASPECT i in données.Historiques[ind_histo].Aspects)
                    {
                        F.listBox_perso_aspect_figé.Items.Add(i.Nom);
                    }
                }
                if (ind_faction >= 0)
                {
                    foreach (ASPECT i in données.Factions[ind_faction].Aspects)
                    {
                        F.listBox_perso_aspect_figé.Items.Add(i.Nom);
                    }
                }
            }
            /// <summary>
            /// Does nothing in creation mode. Otherwise it copies the creation armour, armour mods,
            /// weapons and ammunition into the same Evolution slots, but only when none of the
            /// evolution slots has a name yet, so evolution gear that is already set is never
            /// overwritten.
            /// </summary>
            public void EQUIP_Evolution(DATA données, Form1 F)
            {
                if (mode_creation)
                {
                    return;
                }
                // rien stays true only if every name in all four Evolution equipment lists is
                // empty.
                bool rien = true;
                foreach (ARMURE i in Evolution.Armures)
                {
                    if (i.Nom != "")
                        rien = false;
                }
                foreach (ARMURE i in Evolution.Armures_mods)
                {
                    if (i.Nom != "")
                        rien = false;
                }
                foreach (ARME i in Evolution.Armes)
                {
                    if (i.Nom != "")
                        rien = false;
                }
                foreach (ARME i in Evolution.Munitions)
                {
                    if (i.Nom != "")
                        rien = false;
                }
                if (rien == true)
                {
                    // Each Creation entry is assigned to the Evolution slot with the same index,
                    // so every Evolution list must be at least as long as its Creation
                    // counterpart.
                    for (int ii = 0; ii < Creation.Armures.Count; ii++)
                    {
                        Evolution.Armures[ii] = Creation.Armures[ii];
                    }
                    for (int ii = 0; ii < Creation.Armures_mods.Count; ii++)
                    {
                        Evolution.Armures_mods[ii] = Creation.Armures_mods[ii];
                    }
                    for (int ii = 0; ii < Creation.Armes.Count; ii++)
                    {
                        Evolution.Armes[ii] = Creation.Armes[ii];
                    }
                    for (int ii = 0; ii < Creation.Munitions.Count; ii++)
                    {
                        Evolution.Munitions[ii] = Creation.Munitions[ii];
                    }
                }
            }
            
        }
    }
}
