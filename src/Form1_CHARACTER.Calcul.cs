/*
 * Recomputes a character's limits, point budgets and derived scores from its aptitudes, skills,
 * aspects, morph, implants, historique and faction, using the DATA catalogues for costs and
 * bounds. CALCUL runs a creation pass on the Creation record and, unless is_Creation is true, an
 * evolution pass on the Evolution record. The evolution pass reads values the creation pass has
 * just written, such as Creation.min_Audace and the creation pools. Each pass resets the point
 * pools to their starting budgets and rebuilds the per-aptitude and per-skill lists. It then
 * clamps aptitudes, skills and Audace to their bounds, charges the choices against the pools and
 * derives the secondary scores. The lists and scores such as ST, INIT and CA1_Tot are class
 * fields, so after the call they hold the last pass's values; the evolution pass ends by turning
 * the difference in remaining points into XP.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#region     using


#endregion  using

namespace EP_Manager
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        #region     CHARACTER

        public partial class CHARACTER
        {

            /// <summary>
            /// Morphes must hold at least one entry, l_carint_morphe seven, Armures and
            /// Armures_mods three, Réseaux eight, and stats.Compétences one entry per
            /// données.Compétences skill in the same order, since these are indexed directly.
            /// Choix_competences must cover the historique and faction modifiers, up to ten.
            /// </summary>
            public void   CALCUL(bool is_Creation, DATA données, Form1 F)
            {
                  // The record this pass reads and writes: Creation first, then Evolution.
                  STATISTIQUES stats;

                  // Pass 0 is creation and pass 1 is evolution. The order matters because pass 1
                  // adds Creation values to its own and reads Creation.min_Audace and the Creation
                  // pools as pass 0 left them.
                  for (int i = 0; i < 2; i++)
                  {

                    // With is_Creation true only pass 0 runs, so Evolution is left as it was.
                    if
                        ((is_Creation && i == 0) || is_Creation == false)
                    {

                    if
                        (i == 0)
                    {
                        stats = Creation;
                    }
                    else
                    {
                        stats = Evolution;
                    }

                    // Starting credits and reputation are reset on Creation in both passes. A
                    // historique found further on overwrites both.
                    Creation._Crédits    = 5000;
                    Creation._Réputation = 50;
                    // Starting budgets for each pass are 400 for active skills, 300 for knowledge
                    // skills, 105 aptitude points and 300 free points. Pass 1 also recharges the
                    // creation choices, so both passes start from the same budgets and can be
                    // compared for XP at the end.
                    stats.PP_active      = 400;
                    stats.PP_connai      = 300;
                    stats.PP_aptitude    = 105;
                    stats.PP_perso       = 300;
                    // END and RAP are rebuilt further on from implants, the morph and aspects; RAP
                    // starts at 1.
                    END                  = 0;
                    RAP                  = 1;
                    CA1                  = 0;
                    CA2                  = 0;
                    bool Syn             = false;
                    int  indexComp       = -1;
                    stats.min_Audace     = 1;
                    // Every list is cleared and refilled on each pass, so pass 1 never sees the
                    // entries pass 0 left.
                    l_maxi_car.Clear();
                    l_maxi_car_base.Clear();
                    l_comp_morphe.Clear();
                    l_comp_min.Clear();
                    l_comp_max.Clear();
                    l_comp_tot.Clear();
                    l_comp_morphetot.Clear();
                    l_carint_base.Clear();
                    l_carint_total.Clear();
                    l_comp_apt.Clear();


                    // Default aptitude caps of 20 each. They are kept only when no morph type is
                    // found, because a found type resets them to 0 and rebuilds them.
                    for(int   a = 0; a < 7; a++)
                    {
                        l_maxi_car.Add(20);
                    }
                    // Creation caps for aptitudes are 30 each unless an Ego aspect raises them.
                    for(int   a = 0; a < 7; a++)
                    {
                        l_maxi_car_base.Add(30);
                    }
                    // The per-skill lists run parallel to données.Compétences by index.
                    for(int   a = 0; a < données.Compétences.Count; a++)
                    {
                        l_comp_morphe.Add(0);
                    }
                    for(int   a = 0; a < données.Compétences.Count; a++)
                    {
                        l_comp_morphetot.Add(0);
                    }
                    for(int   a = 0; a < données.Compétences.Count; a++)
                    {
                        l_comp_apt.Add(0);
                    }
                    for(int   a = 0; a < données.Compétences.Count; a++)
                    {
                        l_comp_min.Add(0);
                    }
                    for(int   a = 0; a < données.Compétences.Count; a++)
                    {
                        l_comp_max.Add(100);
                    }
                    for(int   a = 0; a < données.Compétences.Count; a++)
                    {
                        l_comp_tot.Add(0);
                    }
                    if
                        (i == 0)
                    {
                        // Pass 0 works on the creation aptitudes alone. Pass 1 works on creation
                        // plus evolution, e.g. 15 bought at creation and 3 in evolution gives 18.
                        for(int a = 0; a < 7; a++)
                        {
                            l_carint_base.Add(stats.Aptitudes[a]);
                        }
                    }
                    else
                    {
                        for(int a = 0; a < 7; a++)
                        {
                            l_carint_base.Add(stats.Aptitudes[a] + Creation.Aptitudes[a]);
                        }
                    }



                    // Gathers the aspects that feed caps, END and the mod_* bonuses: the record's
                    // own aspects, then those of the historique and faction, then the morph's
                    // extra aspects and its type's aspects.
                    List<ASPECT>   l_aspects   = new List<ASPECT>();
                    List<IMPLANT>  l_implants  = new List<IMPLANT>();
                    // morphe_coutPP and morphe_coutCred restart at 0 each pass and are only
                    // accumulated in this method.
                    morphe_coutPP              = 0;
                    morphe_coutCred            = 0;

                    foreach
                        (ASPECT HISTORIQUE in stats.Aspects)
                    {
                        l_aspects.Add(HISTORIQUE);
                    }

                    // Both lookups are by exact ordinal name and give -1 when the historique or
                    // faction is not in the catalogue; later uses check for that.
                    int idx_hist               = données.Historiques.FindIndex(HISTORIQUE => HISTORIQUE.Nom.Equals(this.Historique, StringComparison.Ordinal));
                    int idx_fact               = données.Factions.FindIndex(HISTORIQUE => HISTORIQUE.Nom.Equals(this.Faction, StringComparison.Ordinal));

                    if
                       (idx_hist >= 0)
                    {
                        foreach
                            (ASPECT HISTORIQUE in données.Historiques[idx_hist].Aspects)
                        {
                            l_aspects.Add(HISTORIQUE);
                        }
                    }
                    if
                       (idx_fact >= 0)
                    {
                        foreach
                            (ASPECT HISTORIQUE in données.Factions[idx_fact].Aspects)
                        {
                            l_aspects.Add(HISTORIQUE);
                        }
                    }

                    // use_Info is 0 or 1 and selects between the skill's xInfo multiplier and 1 in
                    // the active-skill cost, so an Infolife historique prices active skills by
                    // xInfo.
                    int use_Info               = 0;

                    if
                        (idx_hist >= 0 && données.Historiques[idx_hist].is_Infolife == true)
                    {
                        use_Info = 1;
                    }

                    // indexM finds the character's morph by stats.Nom_Morphe. indexType_M then
                    // finds the catalogue type that morph names, or is -1 when either lookup
                    // fails.
                    int indexM                 = Morphes.FindIndex(MORPHE_LIGHT => MORPHE_LIGHT.Nom.Equals(stats.Nom_Morphe, StringComparison.Ordinal));
                    int indexType_M            = (indexM >= 0) ? données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(Morphes[indexM].Nom_type, StringComparison.Ordinal)) : -1;

                    if
                       (indexM >= 0)
                    {
                        // Only implants beyond the type's defaults are collected here, with their
                        // credit cost; the type's own implants are added later.
                        foreach(IMPLANT IMPLANT in Morphes[indexM].Implants)
                        {
                            if (indexType_M >= 0 && données.Morphes[indexType_M].Implants.IndexOf(IMPLANT) < 0)
                            {
                                l_implants.Add(IMPLANT);
                                morphe_coutCred += IMPLANT.CoutCred;
                            }
                        }

                        foreach(ASPECT ASPECT in Morphes[indexM].Aspects)
                        {
                            if ((indexType_M) >= 0 && données.Morphes[(indexType_M)].Aspects.IndexOf(ASPECT) < 0)
                             {
                                // Extra aspects cost their PP at creation. In evolution they are
                                // priced at 500 per positive point and 200 per negative one, e.g.
                                // CoutPP 2 adds 1000 and CoutPP -1 adds -200.
                                if (i == 0)
                                {
                                    morphe_coutPP += ASPECT.CoutPP;
                                }
                                else
                                {
                                    if (ASPECT.CoutPP >= 0)
                                    {
                                        morphe_coutPP += ASPECT.CoutPP*500;
                                    }
                                    else
                                    {
                                        morphe_coutPP += ASPECT.CoutPP*200;
                                    }
                                }

                                l_aspects.Add(ASPECT);
                            }
                        }
                    }

                    // Charges the PP cost of the type of the first entry in Morphes, whichever
                    // morph stats.Nom_Morphe selects.
                    int idx_transh             = données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(Morphes[0].Nom_type, StringComparison.Ordinal));

                    if
                       (idx_transh >= 0)
                    {
                        stats.PP_perso            -= données.Morphes[idx_transh].CoutPP;
                    }

                    // INIT and END restart at 0 here, before implants, the morph and aspects add
                    // to them.
                    INIT                       = 0;
                    END                        = 0;

                    if (indexType_M >= 0)
                    {
                        MORPHE morph           = données.Morphes[indexType_M];

                        // The type's base price goes to morphe_coutPP at creation and to
                        // morphe_coutCred in evolution.
                        if
                            (i == 0)
                        {
                            morphe_coutPP += morph.CoutPP;
                        }
                        else
                            {
                            morphe_coutCred += morph.CoutCred;
                        }

                        foreach(ASPECT ASPECT in morph.Aspects)
                        {
                            l_aspects.Add(ASPECT);
                        }
                        foreach(IMPLANT IMPLANT in morph.Implants)
                        {
                            l_implants.Add(IMPLANT);
                        }

                        // A synthetic type selects the END × 2 formula for SM below.
                        if
                            (morph.Type == "Synthétique")
                        {
                            Syn = true;
                        }


                        // Each type modifier goes to the aptitude given by the character's Coches
                        // entry at the same index, so Coches needs at least as many entries as
                        // morph.Modificateurs. For example, a +5 modifier whose Coches value is 2
                        // adds 5 to INT.
                        for(int a = 0; a < 7; a++)
                        {
                            l_carint_morphe[a] = 0;

                            for(int mod = 0; mod < morph.Modificateurs.Count; ++mod)
                            {
                                if
                                    (Morphes[indexM].Coches[mod] == a)
                                {
                                    l_carint_morphe[a] += morph.Modificateurs[mod].Valeur;
                                }
                            }
                        }
                        // With a morph type, the caps are rebuilt from zero: implant aptitude
                        // bonuses first, then the type's max_* values, then the max_* values of
                        // non-Ego aspects.
                        for(int a = 0; a < 7; a++)
                        {
                            l_maxi_car[a] = 0;
                        }

                        // Each modifier is routed by the first label its Carac holds, in the order
                        // of this chain. Only when no aptitude, Rapidité, Initiative or END label
                        // matches is it tested against the skill names, and each skill it matches
                        // gets the bonus.
                        foreach(IMPLANT IMPLANT in l_implants)
                        {
                            foreach(MODIFICATEUR MODIFICATEUR in IMPLANT.Modificateurs)
                            {
                                if (MODIFICATEUR.Carac.IndexOf("COG") >= 0)
                                {
                                    // An implant aptitude bonus also raises that aptitude's cap by
                                    // the same amount, so the bonus does not use up the cap in the
                                    // Math.Min clamp below.
                                    l_carint_morphe[0] += MODIFICATEUR.Valeur;
                                    l_maxi_car[0]      += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("COO") >= 0)
                                {
                                    l_carint_morphe[1] += MODIFICATEUR.Valeur;
                                    l_maxi_car[1]      += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("INT") >= 0)
                                {
                                    l_carint_morphe[2] += MODIFICATEUR.Valeur;
                                    l_maxi_car[2]      += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("REF") >= 0)
                                {
                                    l_carint_morphe[3] += MODIFICATEUR.Valeur;
                                    l_maxi_car[3]      += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("AST") >= 0)
                                {
                                    l_carint_morphe[4] += MODIFICATEUR.Valeur;
                                    l_maxi_car[4]      += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("SOM") >= 0)
                                {
                                    l_carint_morphe[5] += MODIFICATEUR.Valeur;
                                    l_maxi_car[5]      += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("VOL") >= 0)
                                {
                                    l_carint_morphe[6] += MODIFICATEUR.Valeur;
                                    l_maxi_car[6]      += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("Rapidité") >= 0)
                                {
                                    RAP += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("Initiative") >= 0)
                                {
                                    INIT += MODIFICATEUR.Valeur;
                                }
                                else if (MODIFICATEUR.Carac.IndexOf("END") >= 0)
                                {
                                    END  += MODIFICATEUR.Valeur;
                                }
                                else
                                {
                                    for(int a = 0; a < données.Compétences.Count; a ++)
                                    {
                                        if
                                            (MODIFICATEUR.Carac.IndexOf(données.Compétences[a].Nom) >= 0)
                                        {
                                            l_comp_morphe[a] += MODIFICATEUR.Valeur;
                                        }
                                    }
                                }
                            }

                            // Implant armour accumulates in CA1 and CA2, which are added to the
                            // worn armour totals further on.
                            CA1      += IMPLANT.CA1;
                            CA2      += IMPLANT.CA2;
                        }

                        l_maxi_car[0] += morph.max_COG;
                        l_maxi_car[1] += morph.max_COO;
                        l_maxi_car[2] += morph.max_INT;
                        l_maxi_car[3] += morph.max_REF;
                        l_maxi_car[4] += morph.max_AST;
                        l_maxi_car[5] += morph.max_SOM;
                        l_maxi_car[6] += morph.max_VOL;
                        END           += morph.END;

                        // Ego aspects are skipped here because they set the creation caps in
                        // l_maxi_car_base instead.
                        foreach(ASPECT ASPECT in l_aspects)
                        {
                            if (ASPECT.is_Ego == false)
                            {
                                l_maxi_car[0] += ASPECT.max_COG;
                                l_maxi_car[1] += ASPECT.max_COO;
                                l_maxi_car[2] += ASPECT.max_INT;
                                l_maxi_car[3] += ASPECT.max_REF;
                                l_maxi_car[4] += ASPECT.max_AST;
                                l_maxi_car[5] += ASPECT.max_SOM;
                                l_maxi_car[6] += ASPECT.max_VOL;
                                END           += ASPECT.END;
                            }
                        }
                    }
                    else
                    {
                        // Without a morph type there is no morph bonus, and l_maxi_car keeps its
                        // reset value of 20 per aptitude.
                        for(int a = 0; a < 7; a ++)
                        {
                            l_carint_morphe[a] = 0;
                        }
                    }

                    // Remplacement des caractéristiques maxi de création par celles de l'Ego (min. 30)

                    foreach(ASPECT ASPECT in Creation.Aspects)
                    {
                        if (ASPECT.is_Ego == true)
                        {
                            l_maxi_car_base[0] = Math.Max(ASPECT.max_COG, l_maxi_car_base[0]);
                            l_maxi_car_base[1] = Math.Max(ASPECT.max_COO, l_maxi_car_base[1]);
                            l_maxi_car_base[2] = Math.Max(ASPECT.max_INT, l_maxi_car_base[2]);
                            l_maxi_car_base[3] = Math.Max(ASPECT.max_REF, l_maxi_car_base[3]);
                            l_maxi_car_base[4] = Math.Max(ASPECT.max_AST, l_maxi_car_base[4]);
                            l_maxi_car_base[5] = Math.Max(ASPECT.max_SOM, l_maxi_car_base[5]);
                            l_maxi_car_base[6] = Math.Max(ASPECT.max_VOL, l_maxi_car_base[6]);
                        }
                    }
                    // In evolution, Ego aspects gained later can raise the caps further.
                    if (i == 1)
                    {
                        foreach(ASPECT ASPECT in stats.Aspects)
                        {
                            if (ASPECT.is_Ego == true)
                            {
                                l_maxi_car_base[0] = Math.Max(ASPECT.max_COG, l_maxi_car_base[0]);
                                l_maxi_car_base[1] = Math.Max(ASPECT.max_COO, l_maxi_car_base[1]);
                                l_maxi_car_base[2] = Math.Max(ASPECT.max_INT, l_maxi_car_base[2]);
                                l_maxi_car_base[3] = Math.Max(ASPECT.max_REF, l_maxi_car_base[3]);
                                l_maxi_car_base[4] = Math.Max(ASPECT.max_AST, l_maxi_car_base[4]);
                                l_maxi_car_base[5] = Math.Max(ASPECT.max_SOM, l_maxi_car_base[5]);
                                l_maxi_car_base[6] = Math.Max(ASPECT.max_VOL, l_maxi_car_base[6]);
                            }
                        }
                    }

                    if (i == 1)  // Si Calcul d'évolution : Ne pas pouvoir dépasser les max de création
                    {
                        // The lower bound is applied second, so it wins when a creation aptitude
                        // already exceeds the cap; e.g. cap 30, creation 32 and combined 35 ends
                        // at 32.
                        for(int a = 0; a < 7; a++)
                        {
                            if (l_carint_base[a] > l_maxi_car_base[a])
                            {
                                l_carint_base[a] = l_maxi_car_base[a];
                            }
                            if (l_carint_base[a] < Creation.Aptitudes[a])
                            {
                                l_carint_base[a] = Creation.Aptitudes[a];
                            }
                        }
                    }
                    if (i == 0)  // Si création : limiter les caractéristiques aux max de création
                    {
                        // Creation aptitudes are kept between 5 and the cap, with 5 winning if the
                        // cap is lower; e.g. 3 becomes 5, and 40 with cap 30 becomes 30.
                        for(int a = 0; a < 7; a++)
                        {
                            if (l_carint_base[a] > l_maxi_car_base[a])
                            {
                                l_carint_base[a] = l_maxi_car_base[a];
                            }
                            if (l_carint_base[a] < 5)
                            {
                                l_carint_base[a] = 5;
                            }
                        }
                    }

                    for(int a = 0; a < 7; a++)
                    {
                        // The total adds the morph bonus and is cut at l_maxi_car; e.g. base 25
                        // plus bonus 10 with cap 30 gives 30.
                        l_carint_total.Add(Math.Min(l_carint_base[a] + l_carint_morphe[a], l_maxi_car[a]));
                    }

                    /// CALCUL des compétences

                    int comp_tot          = 0;

                    // Choix_competences holds one entry per historique modifier, followed by one
                    // per faction modifier. A negative entry means nothing was picked. A picked
                    // entry selects which skill name in modif.Carac gets the minimum. Only ten
                    // entries exist, as there are ten choice combos.
                    if (idx_hist >= 0)
                    {
                        comp_tot         += données.Historiques[idx_hist].Modificateurs.Count;
                    }
                    if (idx_fact >= 0)
                    {
                        comp_tot         += données.Factions[idx_fact].Modificateurs.Count;
                    }
                    int idx_hist_Ecran    = 0;
                    int idx_fact_Ecran    = 0;
                    if (idx_hist >= 0)
                    {
                        idx_hist_Ecran    = données.Historiques[idx_hist].Modificateurs.Count;
                    }
                    if (idx_fact >= 0)
                    {
                        idx_fact_Ecran    = données.Factions[idx_fact].Modificateurs.Count;
                    }

                    for (int a = 0; a < comp_tot && a < 10; a++)
                    {
                        if (Choix_competences[a] >= 0)
                        {
                            // Entries below idx_hist_Ecran read historique modifiers, and the rest
                            // read faction modifiers offset by that count. With 3 historique
                            // modifiers, entry 4 reads faction modifier 1.
                            if (a < (idx_hist_Ecran))
                            {
                                MODIFICATEUR modif = données.Historiques[idx_hist].Modificateurs[a];
                                indexComp          = données.Compétences.FindIndex(COMPETENCE => COMPETENCE.Nom.Equals(modif.Carac[Choix_competences[a]], StringComparison.Ordinal));
                                l_comp_min[indexComp] += modif.Valeur;
                            }
                            else
                            if (a >= (idx_hist_Ecran) && a < (idx_fact_Ecran)+(idx_hist_Ecran))
                            {
                                MODIFICATEUR modif = données.Factions[idx_fact].Modificateurs[a - (idx_hist_Ecran)];
                                indexComp          = données.Compétences.FindIndex(COMPETENCE => COMPETENCE.Nom.Equals(modif.Carac[Choix_competences[a]], StringComparison.Ordinal));
                                l_comp_min[indexComp] += modif.Valeur;
                            }
                        }
                    }
                    // The native language gets 70 more minimum in both passes, so a skill with
                    // that exact name must exist.
                    indexComp             = données.Compétences.FindIndex(COMPETENCE => COMPETENCE.Nom.Equals("L. natale", StringComparison.Ordinal));
                    l_comp_min[indexComp]+= 70;

                    // MOD_LAU sums mod_Audace over the gathered aspects and is added to the Audace
                    // minimum last.
                    int MOD_LAU           =0;

                    foreach(ASPECT ASPECT in l_aspects)
                    {
                        MOD_LAU          += ASPECT.mod_Audace;
                    }

                    // The historique sets the starting Audace minimum and overrides the default
                    // credits and reputation; the faction then adds its own starting Audace.
                    if(idx_hist >= 0)
                    {
                        HISTORIQUE hist       = données.Historiques[idx_hist];
                        stats.min_Audace      = hist.Audace_depart;
                        Creation._Crédits     = hist.Credits_depart;
                        Creation._Réputation  = hist.Reputation_depart;
                    }
                    if(idx_fact >= 0)
                    {
                        stats.min_Audace     += données.Factions[idx_fact].Audace_depart;
                    }
                    // Evolution takes its minimum from Creation as computed in pass 0, which
                    // already includes pass 0's MOD_LAU, and then adds this pass's MOD_LAU.
                    if (i == 1)
                    {
                        stats.min_Audace = Creation.min_Audace;
                    }
                    stats.min_Audace         += MOD_LAU;

                    // Audace is raised to the minimum, never lowered. In evolution the combined
                    // value is compared, e.g. minimum 5 with 3 at creation lifts an evolution
                    // value of 0 to 2.
                    if (i == 0 && stats.Audace < stats.min_Audace)
                    {
                        stats.Audace = stats.min_Audace;
                    }
                    else if(i == 1 && (stats.Audace + Creation.Audace) < stats.min_Audace)
                    {
                        stats.Audace = (stats.min_Audace - Creation.Audace);
                    }

                    int     idx_car        = 0;
                    bool    is_MIN         = false;
                    bool    is_MAX         = false;
                    // indexComp now marks the native language, which is excluded from staying
                    // pinned to its maximum.
                    indexComp              = données.Compétences.FindIndex(COMPETENCE => COMPETENCE.Nom.Equals("L. natale", StringComparison.Ordinal));
                    bool is_exp            = false;
                    bool is_maxi           = false;

                    // An aspect named Expert lifts the skill-plus-aptitude cap from 80 to 90 for
                    // some skills.
                    foreach (ASPECT ASPECT in l_aspects)
                    {
                        if
                            (ASPECT.Nom == "Expert")
                        {
                            is_exp         = true;
                        }
                    }

                    int max_competence     = 80;

                    for (int a = 0; a < données.Compétences.Count; a++)
                    {
                        switch (données.Compétences[a].Carac)
                        {
                            case "COG": idx_car = 0; break;
                            case "COO": idx_car = 1; break;
                            case "INT": idx_car = 2; break;
                            case "REF": idx_car = 3; break;
                            case "AST": idx_car = 4; break;
                            case "SOM": idx_car = 5; break;
                            case "VOL": idx_car = 6; break;
                        }

                        // The creation cap is 80 minus the aptitude, or 90 with Expert until one
                        // skill has passed 80. is_maxi is set lower in this loop, so skills after
                        // the first one over 80 fall back to 80. For example, COG 20 with Expert
                        // allows 70; if that skill holds 65 (total 85), later skills get 80 minus
                        // their aptitude.
                        if (i == 0)
                        {
                            if (is_exp == true && is_maxi == false)
                            {
                                max_competence = 90;
                            }
                            else
                            {
                                max_competence = 80;
                            }

                            l_comp_max[a] = max_competence - l_carint_base[idx_car];
                            // A cap below the granted minimum is raised to it, so the minimum
                            // always fits.
                            if (l_comp_max[a] < l_comp_min[a])
                            {
                                l_comp_max[a] = l_comp_min[a];
                            }
                        }
                        else
                        {
                            l_comp_max[a] = 100;
                        }

                        if (i == 0)
                        {
                            // Records whether the value sat on its old minimum or maximum before
                            // the bounds change, so a pinned value follows its bound. For example,
                            // a value equal to an old minimum of 0 moves to a new minimum of 10.
                            if (stats.Compétences[a].Valeur == stats.Compétences[a].Minimum)
                            {
                                is_MIN = true;
                            }
                            else
                            {
                                is_MIN = false;
                            }
                            // A value on its maximum stays pinned only for skills other than the
                            // native language whose new cap plus aptitude is within 80. A skill
                            // whose new cap is the Expert 90 one does not snap to it.
                            if (stats.Compétences[a].Valeur == stats.Compétences[a].Maximum && (a != indexComp) && (l_comp_max[a]+l_carint_base[idx_car] <= 80))
                            {
                                is_MAX = true;
                            }
                            else
                            {
                                is_MAX = false;
                            }
                            stats.Compétences[a].Minimum  = l_comp_min[a];
                            stats.Compétences[a].Maximum  = l_comp_max[a];
                            if (is_MIN == true)
                            {
                                stats.Compétences[a].Valeur = stats.Compétences[a].Minimum;
                            }
                            // is_MAX is applied after is_MIN, so when both hold the value ends on
                            // the maximum. The two clamps that follow keep the value within the
                            // new bounds either way.
                            if (is_MAX == true)
                            {
                                stats.Compétences[a].Valeur = stats.Compétences[a].Maximum;
                            }
                            if (stats.Compétences[a].Valeur < stats.Compétences[a].Minimum)
                            {
                                stats.Compétences[a].Valeur = stats.Compétences[a].Minimum;
                            }
                            if (stats.Compétences[a].Valeur > stats.Compétences[a].Maximum)
                            {
                                stats.Compétences[a].Valeur = stats.Compétences[a].Maximum;
                            }
                            // Marks that a skill has passed 80 with its aptitude, which removes
                            // the Expert cap for the skills after it.
                            if ((stats.Compétences[a].Valeur  + l_carint_base[idx_car]) > 80)
                            {
                                is_maxi = true;
                            }

                            l_comp_apt[a]= l_carint_base[idx_car];
                            // The base terms cancel, so the total is value plus aptitude total
                            // plus the skill's implant bonus; e.g. value 40, base 20, total 25 and
                            // bonus 5 gives 40 + 20 + 10 = 70.
                            l_comp_tot[a]= stats.Compétences[a].Valeur + l_carint_base[idx_car] + (l_carint_total[idx_car] - l_carint_base[idx_car] + l_comp_morphe[a]);
                        }
                        else
                        {
                            // In evolution only the minimum is enforced, on the sum with the
                            // creation value; the stored maximum of 100 is not applied to the
                            // value.
                            stats.Compétences[a].Minimum  = l_comp_min[a];
                            stats.Compétences[a].Maximum  = l_comp_max[a];
                            if ((stats.Compétences[a].Valeur + Creation.Compétences[a].Valeur) < stats.Compétences[a].Minimum)
                            {
                                stats.Compétences[a].Valeur = stats.Compétences[a].Minimum - Creation.Compétences[a].Valeur;
                            }

                            l_comp_apt[a]= l_carint_base[idx_car];
                            l_comp_tot[a]= stats.Compétences[a].Valeur + Creation.Compétences[a].Valeur + l_carint_base[idx_car] + (l_carint_total[idx_car] - l_carint_base[idx_car] + l_comp_morphe[a]);
                        }
                        // Morph share of the skill: the aptitude bonus the morph adds plus the
                        // skill's own implant bonus.
                        l_comp_morphetot[a]=       l_carint_total[idx_car] - l_carint_base[idx_car] + l_comp_morphe[a];
                    }

                    CA1_Tot                = 0;
                    CA2_Tot                = 0;

                    // Sums the three armour slots with their modifications, then adds the implant
                    // armour gathered above.
                    for (int a = 0; a < 3; a++)
                    {
                        CA1_Tot           += stats.Armures[a].CA1 + stats.Armures_mods[a].CA1;
                        CA2_Tot           += stats.Armures[a].CA2 + stats.Armures_mods[a].CA2;
                    }

                    CA1_Tot               += CA1;
                    CA2_Tot               += CA2;

                    int pptot              = 0;

                    // Réseaux points beyond Creation's reputation cost one free point per 10 or
                    // part of 10; e.g. 75 against 50 costs ceil(2.5) = 3. Both passes use the
                    // Creation values.
                    for(int a = 0; a < 8; ++a)
                    {
                        pptot             += Creation.Réseaux[a];
                    }

                    if (pptot > Creation._Réputation)
                    {
                    stats.PP_perso        -= Convert.ToInt16(Math.Ceiling(((double)(pptot - Creation._Réputation)/10)));
                    }

                    if(i == 0)
                    {
                        // Each Audace point above the minimum costs 15 free points. Evolution uses
                        // the combined value, so creation choices are charged in both passes and
                        // the XP difference can measure what evolution adds.
                        stats.PP_perso    -=  (stats.Audace - stats.min_Audace) * 15;
                    }
                    else
                    {
                        stats.PP_perso    -=  (stats.Audace + Creation.Audace - stats.min_Audace) * 15;
                    }
                    for(int a = 0; a < 7; a++)
                    {
                        // Aptitude points beyond the 105 budget are paid from free points at 10
                        // each; e.g. aptitudes summing to 110 leave -5, which costs 50 free
                        // points.
                        stats.PP_aptitude -=   l_carint_base[a];
                    }

                    if (stats.PP_aptitude < 0)
                    {
                        stats.PP_perso    += stats.PP_aptitude*10;
                        stats.PP_aptitude  = 0;
                    }
                    // Creation.Crédits is lifted to at least the starting credits, so the charge
                    // below is never negative.
                    if (Creation._Crédits > Creation.Crédits)
                    {
                        Creation.Crédits = Creation._Crédits;
                    }

                    // Each 1000 credits above the start, or part of 1000, costs a free point; e.g.
                    // 7500 against 5000 costs ceil(2.5) = 3.
                    stats.PP_perso        -=  Convert.ToInt32(Math.Ceiling(((double)(Creation.Crédits - Creation._Crédits)/1000)));

                    for(int a = 0; a < données.Compétences.Count; a++)
                    {
                        switch (données.Compétences[a].Carac)
                        {
                            case "COG": idx_car = 0; break;
                            case "COO": idx_car = 1; break;
                            case "INT": idx_car = 2; break;
                            case "REF": idx_car = 3; break;
                            case "AST": idx_car = 4; break;
                            case "SOM": idx_car = 5; break;
                            case "VOL": idx_car = 6; break;
                        }

                        // Active skills are paid from PP_active and the others from PP_connai. A
                        // point costs 1 while aptitude plus skill stays within 60 and 2 beyond,
                        // which sums to 2 × value − 60 + aptitude. For example, aptitude 20 and
                        // value 50 cost 40 + 2 × 10 = 60.
                        if (données.Compétences[a].Type == "Active")
                        {
                            if (i == 0)
                            {
                                if ((l_carint_base[idx_car]+stats.Compétences[a].Valeur) <= 60)
                                {
                                    // The active cost is multiplied by xInfo when the historique
                                    // is Infolife and rounded up; e.g. value 30 with xInfo 1.5
                                    // costs 45.
                                    stats.PP_active = (stats.PP_active - (int)Math.Ceiling(stats.Compétences[a].Valeur * (use_Info*stats.Compétences[a].xInfo + (1 - use_Info ) * 1)));
                                }
                                else
                                {
                                    stats.PP_active = (stats.PP_active - (int)Math.Ceiling((2 * stats.Compétences[a].Valeur - 60 + l_carint_base[idx_car]) * (use_Info*stats.Compétences[a].xInfo + (1 - use_Info ) * 1)));
                                }
                            }
                            else
                            {
                                // Evolution prices creation and evolution values together. The
                                // creation share uses the xInfo multiplier and the evolution share
                                // does not, and the split depends on which side of 60 the creation
                                // total and the combined total fall.
                                if ((l_carint_base[idx_car]+stats.Compétences[a].Valeur + Creation.Compétences[a].Valeur) <= 60)
                                {
                                    stats.PP_active = (stats.PP_active - (stats.Compétences[a].Valeur) - (int)Math.Ceiling((Creation.Compétences[a].Valeur) * (use_Info*stats.Compétences[a].xInfo + (1 - use_Info ) * 1)));
                                }
                                else
                                if (((Creation.Aptitudes[idx_car]+Creation.Compétences[a].Valeur) <= 60) )
                                {
                                    int diffTotComp          =   stats.Compétences[a].Valeur + Creation.Compétences[a].Valeur;
                                    stats.PP_active = (stats.PP_active - (int)Math.Ceiling((Creation.Aptitudes[idx_car] + Creation.Compétences[a].Valeur) * (use_Info*stats.Compétences[a].xInfo + (1 - use_Info ) * 1)));
                                    stats.PP_active = (stats.PP_active - (2 * diffTotComp - 60 + l_carint_base[idx_car] - (Creation.Aptitudes[idx_car] + Creation.Compétences[a].Valeur)));
                                }
                                else
                                {
                                    int diffTotComp          =   stats.Compétences[a].Valeur + Creation.Compétences[a].Valeur;
                                    stats.PP_active = (stats.PP_active - (int)Math.Ceiling((2 * Creation.Compétences[a].Valeur - 60 + Creation.Aptitudes[idx_car]) * (use_Info*stats.Compétences[a].xInfo + (1 - use_Info ) * 1)));
                                    stats.PP_active = (stats.PP_active - (2 * diffTotComp - 60 + l_carint_base[idx_car] - (2 * Creation.Compétences[a].Valeur - 60 + Creation.Aptitudes[idx_car])));
                                }
                            }

                            // Granted minimum points are refunded at the same 1-or-2 rates without
                            // the xInfo multiplier, so historique, faction and native-language
                            // minimums cost nothing.
                            if ((l_carint_base[idx_car] + l_comp_min[a]) <= 60)
                            {
                                stats.PP_active    = (stats.PP_active + l_comp_min[a]);
                            }
                            else
                            {
                                stats.PP_active    = (stats.PP_active + (2 * l_comp_min[a] - 60 + l_carint_base[idx_car]));
                            }

                            // +/- 5 PP si Specialization

                            if (i == 1)
                            {
                                // In evolution a specialisation is charged once, whether it was
                                // taken at creation or later.
                                if (Creation.Compétences[a].Specialisation == true)
                                {
                                    stats.PP_active = (stats.PP_active - 5);
                                }
                                else
                                if (stats.Compétences[a].Specialisation == true)
                                {
                                    stats.PP_active = (stats.PP_active - 5);
                                }
                            }
                            else
                            if (stats.Compétences[a].Specialisation == true)
                            {
                                stats.PP_active    = (stats.PP_active - 5);
                            }
                        }
                        else
                        {
                            // Knowledge skills use the same threshold of 60 and doubled rate, with
                            // no xInfo multiplier; evolution prices the combined value.
                            if (i == 0)
                            {
                                if ((l_carint_base[idx_car] + stats.Compétences[a].Valeur) <= 60)
                                {
                                    stats.PP_connai    = (stats.PP_connai - stats.Compétences[a].Valeur);
                                }
                                else
                                {
                                    stats.PP_connai    = (stats.PP_connai - (2 * stats.Compétences[a].Valeur - 60 + l_carint_base[idx_car]));
                                }
                            }
                            else
                            {
                                if ((l_carint_base[idx_car] + stats.Compétences[a].Valeur + Creation.Compétences[a].Valeur) <= 60)
                                {
                                    stats.PP_connai    = (stats.PP_connai - stats.Compétences[a].Valeur - Creation.Compétences[a].Valeur);
                                }
                                else
                                {
                                    stats.PP_connai    = (stats.PP_connai -(2 * (stats.Compétences[a].Valeur + Creation.Compétences[a].Valeur) - 60 + l_carint_base[idx_car]));
                                }
                            }

                            if ((l_carint_base[idx_car] + l_comp_min[a]) <= 60)
                            {
                                stats.PP_connai    = (stats.PP_connai + l_comp_min[a]);
                            }
                            else
                            {
                                stats.PP_connai    = (stats.PP_connai + (2 * l_comp_min[a] - 60 + l_carint_base[idx_car]));
                            }

                            // +/- 5 PP si Specialization

                            if (i == 1)
                            {
                                if (Creation.Compétences[a].Specialisation == true)
                                {
                                    stats.PP_connai = (stats.PP_connai - 5);
                                }
                                else
                                if (stats.Compétences[a].Specialisation == true)
                                {
                                    stats.PP_connai = (stats.PP_connai - 5);
                                }
                            }
                            else
                            if (stats.Compétences[a].Specialisation == true)
                            {
                                stats.PP_connai    = (stats.PP_connai - 5);
                            }
                        }
                    }
                    // Overdrawn skill pools spill into the free points one for one.
                    if (stats.PP_active < 0)
                    {
                        stats.PP_perso    = stats.PP_perso + stats.PP_active;
                        stats.PP_active = 0;
                    }
                    if (stats.PP_connai < 0)
                    {
                        stats.PP_perso    = stats.PP_perso + stats.PP_connai;
                        stats.PP_connai = 0;
                    }

                    if(i == 0)
                    {
                        // Aspect prices come from the données.Aspects catalogue by name, not from
                        // the record's own copy. At creation each aspect is charged its signed
                        // price, so a negative-price aspect gives points back.
                        foreach(ASPECT ASPECT in stats.Aspects)
                        {
                            stats.PP_perso = stats.PP_perso - (données.Aspects[données.Aspects.FindIndex(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal))].CoutPP);
                        }
                    } else
                    {
                        foreach(ASPECT ASPECT in stats.Aspects)
                        {
                            // In evolution the sign of the record's own CoutPP chooses the case. A
                            // positive aspect costs its absolute catalogue price. A negative one
                            // costs that price only when it repeats an earlier entry of
                            // Evolution.Aspects, or when it is the only such entry and
                            // Creation.Aspects also holds it; otherwise it costs nothing.
                            if (ASPECT.CoutPP < 0)
                            {
                                if (stats.Aspects.FindAll(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal)).Count > 1)
                                {
                                    if (stats.Aspects.IndexOf(ASPECT) != stats.Aspects.FindIndex(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal)))
                                    {
                                        stats.PP_perso = stats.PP_perso - Math.Abs(données.Aspects[données.Aspects.FindIndex(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal))].CoutPP);
                                    }
                                }
                                else if(Creation.Aspects.FindAll(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal)).Count >= 1)
                                {
                                        stats.PP_perso = stats.PP_perso - Math.Abs(données.Aspects[données.Aspects.FindIndex(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal))].CoutPP);
                                }
                            }
                            else
                            {
                                stats.PP_perso = stats.PP_perso - Math.Abs(données.Aspects[données.Aspects.FindIndex(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal))].CoutPP);
                            }
                        }
                        // The creation aspects are charged again at their signed catalogue price,
                        // as pass 0 did.
                        foreach(ASPECT ASPECT in Creation.Aspects)
                        {
                            stats.PP_perso = stats.PP_perso - (données.Aspects[données.Aspects.FindIndex(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal))].CoutPP);
                        }
                    }
                    // Aspects of the first morph beyond its type's defaults cost their catalogue
                    // price in both passes, but only when that type is found.
                    foreach(ASPECT ASPECT in Morphes[0].Aspects)
                    {
                        if (idx_transh >= 0 && données.Morphes[idx_transh].Aspects.IndexOf(ASPECT) < 0)
                        {
                            stats.PP_perso = stats.PP_perso - (données.Aspects[données.Aspects.FindIndex(AS => AS.Nom.Equals(ASPECT.Nom, StringComparison.Ordinal))].CoutPP);
                        }
                    }

                    // Each power costs 5 free points; evolution also counts the creation powers.
                    if(i == 0)
                    {
                        stats.PP_perso     = stats.PP_perso - (5 * stats.Pouvoirs.Count);
                    }
                    else
                    {
                        stats.PP_perso     = stats.PP_perso - (5 * stats.Pouvoirs.Count + 5 * Creation.Pouvoirs.Count);
                    }

                    int t_mod = 0;
                    foreach(ASPECT ASPECT in l_aspects)
                    {
                        t_mod += ASPECT.mod_ST;
                    }
                    // ST is two fifths of total VOL rounded up, plus the aspects' mod_ST; e.g. VOL
                    // 22 gives ceil(8.8) = 9.
                    ST = (Convert.ToInt16(Math.Ceiling((double)(l_carint_total[6] * 2) / 5))) + (t_mod);
                    int l_mod = 0;
                    foreach(ASPECT ASPECT in l_aspects)
                    {
                        l_mod += ASPECT.mod_Lucid;
                    }
                    LUC = (l_carint_total[6] * 2) + (l_mod);
                    int tr_mod = 0;
                    foreach(ASPECT ASPECT in l_aspects)
                    {
                        tr_mod += ASPECT.mod_Rap;
                    }
                    // RAP already holds 1 plus any implant Rapidité bonuses.
                    RAP += tr_mod;
                    SA = (l_carint_total[6] * 4);
                    // SB is END over 5 rounded up; e.g. END 32 gives 7.
                    SB = (Convert.ToInt16(Math.Ceiling(((double)END / 5)).ToString()));
                    // SM is END × 2 for a synthetic type and END × 1.5 rounded up otherwise (END
                    // 35 gives 53); it is 0 when no morph type was found.
                    if (indexType_M >= 0)
                    {
                        if (Syn)
                        {
                            SM = (Convert.ToInt16(Math.Ceiling(((double)(END*2)))));
                        }
                        else
                        {
                            SM = (Convert.ToInt16(Math.Ceiling(((double)(END*1.5)))));
                        }
                    }
                    else
                    {
                        SM = 0;
                    }
                    int in_mod = 0;
                    foreach(ASPECT ASPECT in l_aspects)
                    {
                        in_mod += ASPECT.mod_Init;
                    }
                    // INIT adds to any implant Initiative bonus the INT and REF totals over 5
                    // rounded up, plus mod_Init; e.g. 15 and 17 give ceil(6.4) = 7.
                    INIT += (Convert.ToInt16(Math.Ceiling(((double)(l_carint_total[2] + l_carint_total[3]) / 5)))) + (in_mod);
                    int b_mod = 0;
                    foreach(ASPECT ASPECT in l_aspects)
                    {
                        b_mod += ASPECT.mod_BD;
                    }
                    // BD is total SOM over 10 rounded down, plus mod_BD; e.g. 27 gives 2.
                    BD = (Convert.ToInt16(Math.Floor(((double)l_carint_total[5] / 10)))) + b_mod;

                    if (i == 1)
                    {
                        // In evolution the minimum list is replaced by the creation values after
                        // every cost above has used the granted minimums.
                        for (int a = 0; a < données.Compétences.Count; a++)
                        {
                            l_comp_min[a]  = Creation.Compétences[a].Valeur;
                        }
                        // XP is how far the evolution pools sit below the creation pools, with
                        // aptitude points worth 10 each. For example, 20 fewer free points with
                        // everything else equal gives XP 20. It reads the Creation pools as pass 0
                        // left them.
                        Evolution.XP   = -(Evolution.PP_perso + Evolution.PP_active + Evolution.PP_connai + Evolution.PP_aptitude*10 - Creation.PP_perso - Creation.PP_active - Creation.PP_connai - Creation.PP_aptitude*10);
                    }
                    }
                }
            }
        }
        #endregion   CHARACTER
    }
}
