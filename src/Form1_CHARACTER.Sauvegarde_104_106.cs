/*
 * Writes one character to a Latin-1 text file as one value per line, in a fixed order that a
 * reader must follow position by position. SAUVE_104 opens and closes the file itself and starts
 * it with the version line. SAUVE_105 writes the same body, without a version line, to a writer
 * the caller owns, and SAUVE_106 hands straight to it. The body runs in this order: identity
 * fields, a counted block of morphs, two stats blocks (Creation, then Evolution), the muse block,
 * and five free texts. Line breaks in free text and the items of each list are turned into "#@#"
 * so that each value stays on a single line.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;




namespace EP_Manager
{
    public partial class Form1 : Form
    {




      public partial class CHARACTER
        {
            
            #region Sauvegarde

            /// <summary>
            /// Builds the whole file in one pass and truncates any existing file of that name.
            /// Every section goes out in a fixed order, and counts are written ahead of
            /// variable-length blocks, so any change here shifts the line positions that a matching
            /// reader expects.
            /// </summary>
            public void SAUVE_104(string nom_fic, DATA données)
            {
                // Code page 28591 is ISO-8859-1, so each character is stored as one byte.
                // Characters outside that set cannot be stored as they are.
                StreamWriter file = new StreamWriter(nom_fic, false, System.Text.Encoding.GetEncoding(28591));

                // version du format de fichier
                file.WriteLine("104");

                // Données non-statistiques
                file.WriteLine(this.Nom);
                file.WriteLine(this.Joueur);
                file.WriteLine(this.Historique);
                file.WriteLine(this.Faction);
                file.WriteLine(this.Sexe);
                //enleve les marqueurs de fin de lignes dans les tirades
                string nettoie_string = this.Motivations.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                // Replacing "\r\n" before the lone "\r" and "\n" turns a Windows line break into
                // one marker rather than two. For example, "a\r\nb\nc" becomes "a#@#b#@#c", while
                // doing "\r" first would give "a#@##@#b#@#c".
                file.WriteLine(nettoie_string);
                // The creation mode is written as text with ToString(), so a reader has to parse
                // that same text form back.
                file.WriteLine(this.mode_creation.ToString());
                string tempo;
                tempo = "";
                // Exactly ten entries are joined, each followed by "#@#", so Choix_competences
                // must hold at least ten items. For example, "A", "B" and eight empty strings give
                // "A#@#B#@#" followed by eight more "#@#".
                for (int i=0; i<10; i++) tempo = tempo + Choix_competences[i] + "#@#";
                file.WriteLine(tempo);
                
                
                // Morphes
                file.WriteLine("####DEBUT MORPHE");
                // The count comes before the records so that a reader knows how many morph records
                // follow, eight lines each, before the end marker.
                file.WriteLine(this.Morphes.Count);
                
                // Each morph takes eight lines: name, type, sex, age, description, checkmarks,
                // implants and aspects.
                foreach(MORPHE_LIGHT tempomorphe in this.Morphes)
                  {
                      file.WriteLine(tempomorphe.Nom);
                      file.WriteLine(tempomorphe.Nom_type);
                      file.WriteLine(tempomorphe.Sexe);
                      file.WriteLine(tempomorphe.Age);
                      // The description gets the same line-break-to-"#@#" treatment as
                      // Motivations, so a multi-line description still takes exactly one line.
                      file.WriteLine(tempomorphe.Description.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#"));
                      
                      tempo = "";
                      // Seven checkmark values are joined with a trailing "#@#" after each, so
                      // Coches needs at least seven entries.
                      for (int i=0; i<7; i++) tempo = tempo + tempomorphe.Coches[i] + "#@#";
                      file.WriteLine(tempo);
                      
                      tempo = "";
                      // Only the implant names are stored. An empty implant list still writes an
                      // empty line, which keeps the later line positions fixed.
                      foreach(IMPLANT tempoimplant in tempomorphe.Implants) tempo = tempo + tempoimplant.Nom + "#@#";
                      file.WriteLine(tempo);
                      
                      tempo = "";
                      foreach(ASPECT tempoaspect in tempomorphe.Aspects) tempo = tempo + tempoaspect.Nom + "#@#";
                      file.WriteLine(tempo);
                  }
                
                // The end marker comes after the counted records. Both the marker and the count
                // are written, so the block is bounded in two ways.
                file.WriteLine("####FIN MORPHE");

                // Stats et évolutions
                for (int boucle = 0; boucle < 2; boucle++)
                {
                    // The loop body runs twice with the same layout, first for the creation
                    // figures and then for the evolution figures, so the file holds two identical
                    // stats blocks in that order.
                    STATISTIQUES le_personnage;
                    // à la création d'abord
                    if (boucle == 0) le_personnage = this.Creation;
                    // puis l'évolution
                    else  le_personnage = this.Evolution;

                    // Debut
                    file.WriteLine("####DEBUT STATS");

                    // Tous les scores
                    
                    // Réseaux
                    tempo = "";
                    // Eight network scores are joined on one line, each followed by "#@#", so
                    // Réseaux must have at least eight items.
                    for (int i=0; i<8; i++) tempo = tempo + le_personnage.Réseaux[i] + "#@#";
                    file.WriteLine(tempo);

                    // Aptitudes
                    tempo = "";
                    // Seven aptitude scores are joined with the same trailing separator.
                    for (int i=0; i<7; i++) tempo = tempo + le_personnage.Aptitudes[i] + "#@#";
                    file.WriteLine(tempo);
                    
                    // Pouvoirs freaks
                    tempo = "";
                    // Psi powers, like the other object lists in this block, are stored by name
                    // only. An empty list gives an empty line.
                    foreach(POUVOIR_PSI tempopouvoir in le_personnage.Pouvoirs) tempo = tempo + tempopouvoir.Nom + "#@#";
                    file.WriteLine(tempo);
                    
                    // Aspects spéciaux
                    tempo = "";
                    foreach(ASPECT tempoaspect in le_personnage.Aspects) tempo = tempo + tempoaspect.Nom + "#@#";
                    file.WriteLine(tempo);
                    
                    // Audace, Crédits and Nom_Morphe each get their own line without any
                    // line-break cleanup.
                    file.WriteLine(le_personnage.Audace);
                    file.WriteLine(le_personnage.Crédits);
                    file.WriteLine(le_personnage.Nom_Morphe);
                    
                    // Debut compétences
                    file.WriteLine("####STATS-DEBUT COMPETENCES");
                    // The number of skills is written before the skill lines so that a reader
                    // knows how many lines to consume before "####STATS-FIN COMPETENCES".
                    file.WriteLine(le_personnage.Compétences.Count);
                    foreach(STATISTIQUES.COMPETENCE_LIGHT tempocomp in le_personnage.Compétences)
                    {
                      // ici, j'ajoute des #@# à la fin du nom pour rester compatible avec l'ancien format
                     // de fichier
                      file.WriteLine(tempocomp.Nom + "#@#" + tempocomp.Valeur + "#@#" + tempocomp.Specialisation + "#@#" + tempocomp.Domaine + "#@#");
                    }
                    // After the skills come four lines of joined names, in this order: armours,
                    // armour mods, weapons and ammunition.
                    file.WriteLine("####STATS-FIN COMPETENCES");
               
                    tempo = "";
                    foreach(ARMURE tempoarmure in le_personnage.Armures) tempo = tempo + tempoarmure.Nom + "#@#";
                    file.WriteLine(tempo);

                    tempo = "";
                    // Armour mods are walked as ARMURE items, and only their names are written.
                    foreach(ARMURE tempoarmure in le_personnage.Armures_mods) tempo = tempo + tempoarmure.Nom + "#@#";
                    file.WriteLine(tempo);

                    tempo = "";
                    foreach(ARME tempoarme in le_personnage.Armes) tempo = tempo + tempoarme.Nom + "#@#";
                    file.WriteLine(tempo);

                    tempo = "";
                    // Ammunition is walked as ARME items and stored by name, just like weapons.
                    foreach(ARME tempoarme in le_personnage.Munitions) tempo = tempo + tempoarme.Nom + "#@#";
                    file.WriteLine(tempo);

                    // Fin
                    file.WriteLine("####FIN STATS");
                }

                // Muse
                file.WriteLine("####DEBUT MUSE");
                // The muse block does not join its values. It writes the name, then seven aptitude
                // lines, then twelve alternating skill and value lines (24 lines), then the
                // description.
                file.WriteLine(this.Muse.Nom);
                for (int i=0; i<7; i++) file.WriteLine(this.Muse.Aptitudes[i]);
                // Skill i and value i are written as a pair, so Compétences and Valeurs must each
                // hold at least twelve entries and keep the same indexes.
                for (int i=0; i<12; i++)
                    {
                        file.WriteLine(this.Muse.Compétences[i]);
                        file.WriteLine(this.Muse.Valeurs[i]);
                    }
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.Muse.Description.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                // The muse description is cleaned like the other free texts, so the block always
                // ends with one description line before its marker.
                file.WriteLine(nettoie_string);

                // Fin
                file.WriteLine("####FIN MUSE");

                // Textes
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_IDINFO.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                // The five texts follow in a fixed order with no marker between them: ID info,
                // save, equipment, notes and credits. A reader tells them apart only by position.
                file.WriteLine(nettoie_string);
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_SAUVEGARDE.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_EQUIPEMENT.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_NOTES.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_CREDITS.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);


                // Closing the file flushes the buffered lines to disk. Without it, the end of the
                // file could be missing.
                file.Close();
            }

            /// <summary>
            /// Sauvegarde au format 105, le même que le précédent en fait, mais capable de 
            /// sauver les IMPLANTS et ASPECTS des morphes light.
            /// </summary>
            public void SAUVE_105(StreamWriter file, DATA données)
            {
                
                // Données non-statistiques
                file.WriteLine(this.Nom);
                // The body matches SAUVE_104 line for line, but this method writes no version line
                // and does not flush or close the writer. The caller handles both.
                file.WriteLine(this.Joueur);
                file.WriteLine(this.Historique);
                file.WriteLine(this.Faction);
                file.WriteLine(this.Sexe);
                //enleve les marqueurs de fin de lignes dans les tirades
                string nettoie_string = this.Motivations.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);
                // The morph block that follows is written with its count first, and each morph
                // again takes eight lines.
                file.WriteLine(this.mode_creation.ToString());
                string tempo;
                tempo = "";
                for (int i=0; i<10; i++) tempo = tempo + Choix_competences[i] + "#@#";
                file.WriteLine(tempo);
                
                
                // Morphes
                file.WriteLine("####DEBUT MORPHE");
                // The count comes before the records, which lets a reader size the loop before
                // reaching "####FIN MORPHE".
                file.WriteLine(this.Morphes.Count);
                
                foreach(MORPHE_LIGHT tempomorphe in this.Morphes)
                  {
                     // stocke le nom
                      file.WriteLine(tempomorphe.Nom);
                      // type
                      file.WriteLine(tempomorphe.Nom_type);
                      file.WriteLine(tempomorphe.Sexe);
                      file.WriteLine(tempomorphe.Age);
                      // Line breaks in the description become "#@#", with "\r\n" handled first so
                      // that it yields only one marker.
                      file.WriteLine(tempomorphe.Description.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#"));
                      
                      tempo = "";
                      for (int i=0; i<7; i++) tempo = tempo + tempomorphe.Coches[i] + "#@#";
                      file.WriteLine(tempo);
                      
                      // stocke les implants
                      tempo = "";
                      foreach(IMPLANT tempoimplant in tempomorphe.Implants) tempo = tempo + tempoimplant.Nom + "#@#";
                      file.WriteLine(tempo);
                      
                      // stocke les aspects
                      tempo = "";
                      foreach(ASPECT tempoaspect in tempomorphe.Aspects) tempo = tempo + tempoaspect.Nom + "#@#";
                      file.WriteLine(tempo);
                  }
                
                file.WriteLine("####FIN MORPHE");

                // Stats et évolutions
                for (int boucle = 0; boucle < 2; boucle++)
                {
                    // As in SAUVE_104, the creation stats are written first and the evolution
                    // stats second, with identical layouts.
                    STATISTIQUES le_personnage;
                    // à la création d'abord
                    if (boucle == 0) le_personnage = this.Creation;
                    // puis l'évolution
                    else  le_personnage = this.Evolution;

                    // Debut
                    file.WriteLine("####DEBUT STATS");

                    // Tous les scores
                    
                    // Réseaux
                    tempo = "";
                    for (int i=0; i<8; i++) tempo = tempo + le_personnage.Réseaux[i] + "#@#";
                    file.WriteLine(tempo);

                    // Aptitudes
                    tempo = "";
                    for (int i=0; i<7; i++) tempo = tempo + le_personnage.Aptitudes[i] + "#@#";
                    file.WriteLine(tempo);
                    
                    // Pouvoirs freaks
                    tempo = "";
                    foreach(POUVOIR_PSI tempopouvoir in le_personnage.Pouvoirs) tempo = tempo + tempopouvoir.Nom + "#@#";
                    file.WriteLine(tempo);
                    
                    // Aspects spéciaux
                    tempo = "";
                    foreach(ASPECT tempoaspect in le_personnage.Aspects) tempo = tempo + tempoaspect.Nom + "#@#";
                    file.WriteLine(tempo);
                    
                    file.WriteLine(le_personnage.Audace);
                    file.WriteLine(le_personnage.Crédits);
                    file.WriteLine(le_personnage.Nom_Morphe);
                    
                    // Debut compétences
                    file.WriteLine("####STATS-DEBUT COMPETENCES");
                    // The skill count is written ahead of the one-line skill records. Each record
                    // is name, value, specialisation and domain, each followed by "#@#". For
                    // example, "Pilotage", 40, "" and "Avion" give "Pilotage#@#40#@##@#Avion#@#".
                    file.WriteLine(le_personnage.Compétences.Count);
                    foreach(STATISTIQUES.COMPETENCE_LIGHT tempocomp in le_personnage.Compétences)
                    {
                      // ici, j'ajoute des #@# à la fin du nom pour rester compatible avec l'ancien format
                      // de fichier
                      file.WriteLine(tempocomp.Nom + "#@#" + tempocomp.Valeur + "#@#" + tempocomp.Specialisation + "#@#" + tempocomp.Domaine + "#@#");
                    }
                    file.WriteLine("####STATS-FIN COMPETENCES");
               
                    tempo = "";
                    foreach(ARMURE tempoarmure in le_personnage.Armures) tempo = tempo + tempoarmure.Nom + "#@#";
                    file.WriteLine(tempo);

                    tempo = "";
                    foreach(ARMURE tempoarmure in le_personnage.Armures_mods) tempo = tempo + tempoarmure.Nom + "#@#";
                    file.WriteLine(tempo);

                    tempo = "";
                    foreach(ARME tempoarme in le_personnage.Armes) tempo = tempo + tempoarme.Nom + "#@#";
                    file.WriteLine(tempo);

                    tempo = "";
                    foreach(ARME tempoarme in le_personnage.Munitions) tempo = tempo + tempoarme.Nom + "#@#";
                    file.WriteLine(tempo);

                    // Fin
                    file.WriteLine("####FIN STATS");
                }

                // Muse
                file.WriteLine("####DEBUT MUSE");
                // The muse takes 1 + 7 + 24 + 1 lines between its two markers, in the same order
                // as in SAUVE_104.
                file.WriteLine(this.Muse.Nom);
                for (int i=0; i<7; i++) file.WriteLine(this.Muse.Aptitudes[i]);
                for (int i=0; i<12; i++)
                    {
                        file.WriteLine(this.Muse.Compétences[i]);
                        file.WriteLine(this.Muse.Valeurs[i]);
                    }
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.Muse.Description.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);

                // Fin
                file.WriteLine("####FIN MUSE");

                // Textes
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_IDINFO.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                // The five cleaned texts close the body. Since this method leaves the writer open,
                // the caller can keep writing after them or close the writer.
                file.WriteLine(nettoie_string);
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_SAUVEGARDE.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_EQUIPEMENT.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_NOTES.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);
                //enleve les marqueurs de fin de lignes dans les tirades
                nettoie_string = this.TEXTE_CREDITS.Replace("\r\n", "#@#").Replace("\r", "#@#").Replace("\n", "#@#");
                file.WriteLine(nettoie_string);

            }

            /// <summary>
            /// Sauvegarde au format 106 : 
            /// même contenu que le format 105.
            /// </summary>
            public void SAUVE_106(StreamWriter file, DATA données)
            {
                // Format 106 writes exactly what format 105 writes, including leaving the writer
                // open for the caller.
                SAUVE_105(file, données);
            }

            #endregion

        }





    }
}
