/*
 * Rebuilds a CHARACTER from the line-oriented text layouts of versions 105 and 106, and writes the
 * older 102 and 103 layouts. Each scalar sits on its own line, lists are joined with "#@#" (which
 * also replaces line breaks inside free text), and section marker lines are read and dropped
 * unchecked. Loaders walk the file strictly in sequence: identity fields, skill choices, morphs,
 * Creation then Evolution stats, Muse, then notes. Catalogue items are resolved by exact name
 * against DATA. LOAD_105 ends by calling LOAD_PATCH_PRE106 to turn Evolution totals into gains
 * over Creation, while LOAD_106 keeps Evolution values as read.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EP_Manager
{
	/// <summary>
	/// Description résumée de Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        public partial class CHARACTER
        {
            /// <summary>
            /// The first line read becomes Nom, so the caller must already have consumed any
            /// leading version line like the one the SAUVE methods write. A wrong count on a
            /// fixed-size list shows a message and returns at once, leaving every field read so far
            /// assigned and skipping LOAD_PATCH_PRE106. Unknown catalogue names are only reported
            /// and skipped. A missing line makes ReadLine return null, and the following Replace or
            /// Split then throws NullReferenceException.
            /// </summary>
            public void LOAD_105(System.IO.StreamReader file, DATA données, Form1 F)
            {
                Nom = file.ReadLine();
                Joueur = file.ReadLine();
                Historique = file.ReadLine();
                Faction = file.ReadLine();
                Sexe = file.ReadLine();
                // Free text was saved on one line with "#@#" standing for each line break, so
                // "calme#@#loyal" comes back as two lines.
                Motivations = file.ReadLine().Replace("#@#",System.Environment.NewLine);
                // Convert.ToBoolean accepts the "True"/"False" text that bool.ToString writes,
                // ignoring case.
                mode_creation = Convert.ToBoolean(file.ReadLine());

                string[] delimiter = { "#@#" };
                // Every list line is written with a trailing "#@#", and RemoveEmptyEntries drops
                // the empty piece after it, so ten values give exactly ten entries.
                string[] mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                // Any other count stops the whole load here; the identity fields above stay set
                // and nothing after this line is read.
                if (mots.Length != 10)
                {
                    System.Windows.Forms.MessageBox.Show("Erreur de format de fichier");
                    return;
                }
                // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
                // outside -32768..32767, and nothing here catches either.
                for (int i = 0; i < 10; i++) { Choix_competences[i] = Convert.ToInt16(mots[i]); }

                // Skips the morph section marker without checking its text.
                file.ReadLine();
                int nb_morphes = Convert.ToInt16(file.ReadLine());
                // Clearing first makes a load into an existing character replace its morphs
                // instead of appending to them.
                Morphes.Clear();
                // Sécurité s'il n'y a pas de morphe dans le fichier
                if (nb_morphes == 0)
                {
                    // No morph lines are read in this case, and the loop below runs zero times.
                    Morphes.Add(new CHARACTER.MORPHE_LIGHT());
                }
                    for (int j = 0; j < nb_morphes; j++)
                    {
                        
                        // Each morph is a fixed run of lines: name, type, sex, age, description,
                        // seven Coches values, implant names, then aspect names.
                        MORPHE_LIGHT morphe = new MORPHE_LIGHT();
                        morphe.Nom = file.ReadLine();
                        morphe.Nom_type = file.ReadLine();
                        morphe.Sexe = file.ReadLine();
                        morphe.Age = file.ReadLine();
                        morphe.Description = file.ReadLine().Replace("#@#",System.Environment.NewLine);

                        // A count other than seven returns before this morph is added; morphs read
                        // earlier stay in the list.
                        mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        if (mots.Length != 7)
                        {
                            System.Windows.Forms.MessageBox.Show("Erreur de format de fichier");
                            return;
                        }
                        for (int i = 0; i < 7; i++) { morphe.Coches[i] = Convert.ToInt16(mots[i]); }

                        // An empty implant line splits to no entries, so the morph simply has no
                        // implants.
                        mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string w in mots)
                        {
                            // Ordinal comparison makes the match exact and case-sensitive.
                            // FindIndex returns the first match or -1, and on -1 the name is
                            // reported and dropped, so the morph keeps only the implants it can
                            // resolve.
                            int selected_impl = données.Implants.FindIndex(delegate(IMPLANT IMPLANT) { return IMPLANT.Nom.Equals(w, StringComparison.Ordinal); });
                            if (selected_impl >= 0)
                            {
                                morphe.Implants.Add(données.Implants[selected_impl]);
                            }
                            else
                            {
                                F.MessageEP("Implant \"" + w + "\" non trouvé", "Attention",false);
                            }
                        }

                        // Aspect names resolve the same way against DATA.Aspects.
                        mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string w in mots)
                        {
                            int selected_aspect = données.Aspects.FindIndex(delegate(ASPECT ASPECT) { return ASPECT.Nom.Equals(w, StringComparison.Ordinal); });
                            if (selected_aspect >= 0)
                            {
                                morphe.Aspects.Add(données.Aspects[selected_aspect]);
                            }
                            else
                            {
                                F.MessageEP("Aspect \"" + w + "\" non trouvé", "Attention",false);
                            }
                        }
                    
                        // The morph is added only after all of its lines have been read.
                        Morphes.Add(morphe);

                    }

                // Skips the morph end marker.
                file.ReadLine();
                STATISTIQUES STATS_ACTIV = null;
                // Pass 0 fills Creation and pass 1 fills Evolution. This order matters, because
                // the Evolution pass reads the Creation specialisations loaded in pass 0.
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0) { STATS_ACTIV = Creation; } else { STATS_ACTIV = Evolution; }
                    // Skips the stats start marker.
                    file.ReadLine();
                    
                    // Exactly eight Réseaux values are required, or the load stops here.
                    mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    if (mots.Length != 8)
                    {
                        System.Windows.Forms.MessageBox.Show("Erreur de format de fichier");
                        return;
                    }
                    for (int j = 0; j < 8; j++) { STATS_ACTIV.Réseaux[j] = Convert.ToInt16(mots[j]); }

                    // The seven Aptitudes keep the index order that LOAD_PATCH_PRE106 later
                    // subtracts by.
                    mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    if (mots.Length != 7)
                    {
                        System.Windows.Forms.MessageBox.Show("Erreur de format de fichier");
                        return;
                    }
                    for (int j = 0; j < 7; j++) { STATS_ACTIV.Aptitudes[j] = Convert.ToInt16(mots[j]); }

                    // Powers are appended to STATS_ACTIV.Pouvoirs without clearing it first, so
                    // entries already in that list stay.
                    mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string w in mots)
                    {
                        int selected_pouvoir = données.Pouvoirs.FindIndex(delegate(POUVOIR_PSI POUVOIR_PSI) { return POUVOIR_PSI.Nom.Equals(w, StringComparison.Ordinal); });
                        if (selected_pouvoir >= 0)
                        {
                            STATS_ACTIV.Pouvoirs.Add(données.Pouvoirs[selected_pouvoir]);
                        }
                        else
                        {
                            F.MessageEP("Pouvoir Psi \"" + w + "\" non trouvé", "Attention");
                        }
                    }

                    mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string w in mots)
                    {
                        int selected_aspect = données.Aspects.FindIndex(delegate(ASPECT ASPECT) { return ASPECT.Nom.Equals(w, StringComparison.Ordinal); });
                        if (selected_aspect >= 0)
                        {
                            STATS_ACTIV.Aspects.Add(données.Aspects[selected_aspect]);
                        }
                        else
                        {
                            F.MessageEP("Aspect \"" + w + "\" non trouvé", "Attention");
                        }
                    }

                    // Audace is read as Int16 and Crédits as Int32, each from its own line;
                    // Nom_Morphe is kept as raw text.
                    STATS_ACTIV.Audace = Convert.ToInt16(file.ReadLine());
                    STATS_ACTIV.Crédits = Convert.ToInt32(file.ReadLine());

                    STATS_ACTIV.Nom_Morphe = file.ReadLine();

                    // Skips the competences start marker, whose text is never compared.
                    file.ReadLine();
                    // nb_comp is the number of competence lines that follow.
                    int nb_comp = Convert.ToInt16(file.ReadLine());
                    for (int j = 0; j < nb_comp; j++)
                    {
                        bool find = false;
                        // Non-breaking spaces (U+00A0) are turned into plain spaces before
                        // splitting, so such a name is compared as if it had ordinary spaces.
                        mots = file.ReadLine().Replace('\xA0',' ').Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        int k=0;
                        // Lines are matched by name against the existing Compétences list, so list
                        // entries with no line keep their previous values. k counts positions so
                        // Creation.Compétences[k] is the entry at the same index, which assumes
                        // both lists share one order.
                        foreach (STATISTIQUES.COMPETENCE_LIGHT w in STATS_ACTIV.Compétences)
                        {
                            // Names are compared with ==, so the match is exact and
                            // case-sensitive; every entry with that name is updated.
                            if (w.Nom == mots[0])
                            {
                                find = true;
                                w.Valeur = Convert.ToInt16(mots[1]);
                                if (i == 1) //Evolution
                                {
                                    if (Creation.Compétences[k].Specialisation)
                                    {
                                        w.Specialisation = false; // Si déjà sp en création, on interdit en évolution
                                    }
                                    else
                                    {
                                        w.Specialisation = Convert.ToBoolean(mots[2]);
                                    }
                                }
                                else
                                {
                                    w.Specialisation = Convert.ToBoolean(mots[2]);
                                }
                                // Each line is name#@#value#@#bool#@#domain#@#. An empty domain
                                // collapses under RemoveEmptyEntries:
                                // "Pilotage#@#30#@#False#@##@#" gives three entries, so Domaine
                                // becomes "".
                                if (mots.Length == 4)
                                {
                                    w.Domaine = mots[3];
                                }
                                else
                                {
                                    w.Domaine = "";
                                }
                            }
                            k++;
                        }
                        // The message names only the unmatched competence, and loading continues
                        // with the next line.
                        if (!find)
                        {
                            System.Windows.Forms.MessageBox.Show("Compétence \"" + mots[0] + "\"", "Attention");
                        }

                    }

                    // Skips the competences end marker. The equipment lines use
                    // StringSplitOptions.None so each position stays a slot index: "A#@##@#C#@#"
                    // gives "A", "", "C", "", and the j < 3 bound ignores the trailing piece.
                    file.ReadLine();
                    mots = file.ReadLine().Split(delimiter, StringSplitOptions.None);
                    for (int j = 0; j < mots.Length && j < 3; j++)
                    {
                        int selected_Armure = données.Armures.FindIndex(delegate(ARMURE ARMURE) { return ARMURE.Nom.Equals(mots[j], StringComparison.Ordinal); });
                        if (selected_Armure >= 0)
                        {
                            // When a name is not found, slot j keeps whatever it already held.
                            STATS_ACTIV.Armures[j] = données.Armures[selected_Armure];
                        }
                        else
                        {
                            F.MessageEP("Armure \"" + mots[j] + "\" non trouvée", "Attention");
                        }
                    }
                    // Armour modifiers are looked up in DATA.Armures, the same list used for
                    // armours.
                    mots = file.ReadLine().Split(delimiter, StringSplitOptions.None);
                    for (int j = 0; j < mots.Length && j < 3; j++)
                    {
                        int selected_Armure = données.Armures.FindIndex(delegate(ARMURE ARMURE) { return ARMURE.Nom.Equals(mots[j], StringComparison.Ordinal); });
                        if (selected_Armure >= 0)
                        {
                            STATS_ACTIV.Armures_mods[j] = données.Armures[selected_Armure];
                        }
                        else
                        {
                            F.MessageEP("Modificateur d'armure \"" + mots[j] + "\" non trouvé", "Attention");
                        }
                    }
                    // Weapons fill up to three slots from DATA.Armes by exact name.
                    mots = file.ReadLine().Split(delimiter, StringSplitOptions.None);
                    for (int j = 0; j < mots.Length && j < 3; j++)
                    {
                        int selected_Arme = données.Armes.FindIndex(delegate(ARME ARME) { return ARME.Nom.Equals(mots[j], StringComparison.Ordinal); });
                        if (selected_Arme >= 0)
                        {
                            STATS_ACTIV.Armes[j] = données.Armes[selected_Arme];
                        }
                        else
                        {
                            F.MessageEP("Arme \"" + mots[j] + "\" non trouvée", "Attention");
                        }
                    }
                    // Only two ammunition slots are read; DATA.Munitions holds ARME entries.
                    mots = file.ReadLine().Split(delimiter, StringSplitOptions.None);
                    for (int j = 0; j < mots.Length && j < 2; j++)
                    {
                        int selected_Munition = données.Munitions.FindIndex(delegate(ARME ARME) { return ARME.Nom.Equals(mots[j], StringComparison.Ordinal); });
                        if (selected_Munition >= 0)
                        {
                            STATS_ACTIV.Munitions[j] = données.Munitions[selected_Munition];
                        }
                        else
                        {
                            F.MessageEP("Munition \"" + mots[j] + "\" non trouvée", "Attention");
                        }
                    }


                    // Skips the stats end marker before the next pass or the Muse block.
                    file.ReadLine();
	            }

                // Skips the separator line before the Muse block.
                file.ReadLine();

				// The Muse block is a name, seven aptitude lines, twelve competence/value pairs
				// (24 lines), then a description.
				Muse.Nom = file.ReadLine();
				
				for (int i = 0; i < 7; i++)
				{
					Muse.Aptitudes[i]=Convert.ToInt16(file.ReadLine());
				}

				for (int i = 0; i < 12; i++)
				{
					// Muse competences and values stay as plain text, with no catalogue lookup or
					// number conversion.
					Muse.Compétences[i]=file.ReadLine();
					Muse.Valeurs[i] = file.ReadLine();
				}

				Muse.Description = file.ReadLine().Replace("#@#",System.Environment.NewLine);

                // Skips the separator line before the five free-text blocks.
                file.ReadLine();

				// The five text blocks follow in a fixed order, and each one gets its line breaks
				// restored.
				TEXTE_IDINFO = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				TEXTE_SAUVEGARDE = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				TEXTE_EQUIPEMENT = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				TEXTE_NOTES = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				TEXTE_CREDITS = file.ReadLine().Replace("#@#",System.Environment.NewLine);

                // Reached only when no format check returned early; it rewrites the Evolution
                // values loaded above as differences from Creation.
                LOAD_PATCH_PRE106(données);
            }

			/// <summary>
			/// Reads exactly the same line layout as LOAD_105, with the same early returns and
			/// unknown-name handling. It does not call LOAD_PATCH_PRE106, so Evolution values stay
			/// as stored in the file.
			/// </summary>
			public void LOAD_106(System.IO.StreamReader file, DATA données, Form1 F)
			{
				Nom = file.ReadLine();
				Joueur = file.ReadLine();
				Historique = file.ReadLine();
				Faction = file.ReadLine();
				Sexe = file.ReadLine();
				Motivations = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				mode_creation = Convert.ToBoolean(file.ReadLine());

				string[] delimiter = { "#@#" };
				// Ten skill choices are required, as in LOAD_105; any other count ends the load
				// after the identity fields.
				string[] mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
				if (mots.Length != 10)
				{
					System.Windows.Forms.MessageBox.Show("Erreur de format de fichier");
					return;
				}
				for (int i = 0; i < 10; i++) { Choix_competences[i] = Convert.ToInt16(mots[i]); }

				file.ReadLine();
				int nb_morphes = Convert.ToInt16(file.ReadLine());
				// Existing morphs are replaced, not merged.
				Morphes.Clear();
				// Sécurité s'il n'y a pas de morphe dans le fichier
				if (nb_morphes == 0)
				{
					Morphes.Add(new CHARACTER.MORPHE_LIGHT());
				}
				// Same per-morph layout as LOAD_105; a wrong Coches count leaves only the morphs
				// read so far.
				for (int j = 0; j < nb_morphes; j++)
				{

					MORPHE_LIGHT morphe = new MORPHE_LIGHT();
					morphe.Nom = file.ReadLine();
					morphe.Nom_type = file.ReadLine();
					morphe.Sexe = file.ReadLine();
					morphe.Age = file.ReadLine();
					morphe.Description = file.ReadLine().Replace("#@#",System.Environment.NewLine);

					mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					if (mots.Length != 7)
					{
						System.Windows.Forms.MessageBox.Show("Erreur de format de fichier");
						return;
					}
					for (int i = 0; i < 7; i++) { morphe.Coches[i] = Convert.ToInt16(mots[i]); }

					mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					foreach (string w in mots)
					{
						int selected_impl = données.Implants.FindIndex(delegate(IMPLANT IMPLANT) { return IMPLANT.Nom.Equals(w, StringComparison.Ordinal); });
						if (selected_impl >= 0)
						{
							morphe.Implants.Add(données.Implants[selected_impl]);
						}
						else
						{
							F.MessageEP("Implant \"" + w + "\" non trouvé", "Attention", false);
						}
					}

					mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					foreach (string w in mots)
					{
						int selected_aspect = données.Aspects.FindIndex(delegate(ASPECT ASPECT) { return ASPECT.Nom.Equals(w, StringComparison.Ordinal); });
						if (selected_aspect >= 0)
						{
							morphe.Aspects.Add(données.Aspects[selected_aspect]);
						}
						else
						{
							F.MessageEP("Aspect \"" + w + "\" non trouvé", "Attention", false);
						}
					}

					Morphes.Add(morphe);

				}

				file.ReadLine();
				STATISTIQUES STATS_ACTIV = null;
				// Creation must load before Evolution because the Evolution pass reads
				// Creation.Compétences[k].Specialisation.
				for (int i = 0; i < 2; i++)
				{
					if (i == 0) { STATS_ACTIV = Creation; } else { STATS_ACTIV = Evolution; }
					file.ReadLine();

					mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					if (mots.Length != 8)
					{
						System.Windows.Forms.MessageBox.Show("Erreur de format de fichier");
						return;
					}
					for (int j = 0; j < 8; j++) { STATS_ACTIV.Réseaux[j] = Convert.ToInt16(mots[j]); }

					mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					if (mots.Length != 7)
					{
						System.Windows.Forms.MessageBox.Show("Erreur de format de fichier");
						return;
					}
					for (int j = 0; j < 7; j++) { STATS_ACTIV.Aptitudes[j] = Convert.ToInt16(mots[j]); }

					mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					foreach (string w in mots)
					{
						int selected_pouvoir = données.Pouvoirs.FindIndex(delegate(POUVOIR_PSI POUVOIR_PSI) { return POUVOIR_PSI.Nom.Equals(w, StringComparison.Ordinal); });
						if (selected_pouvoir >= 0)
						{
							STATS_ACTIV.Pouvoirs.Add(données.Pouvoirs[selected_pouvoir]);
							
						}
						else
						{
							F.MessageEP("Pouvoir Psi \"" + w + "\" non trouvé", "Attention");
						}
					}

					mots = file.ReadLine().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					foreach (string w in mots)
					{
						int selected_aspect = données.Aspects.FindIndex(delegate(ASPECT ASPECT) { return ASPECT.Nom.Equals(w, StringComparison.Ordinal); });
						if (selected_aspect >= 0)
						{
							STATS_ACTIV.Aspects.Add(données.Aspects[selected_aspect]);
						}
						else
						{
							F.MessageEP("Aspect \"" + w + "\" non trouvé", "Attention");
						}
					}

					STATS_ACTIV.Audace = Convert.ToInt16(file.ReadLine());
					STATS_ACTIV.Crédits = Convert.ToInt32(file.ReadLine());

					STATS_ACTIV.Nom_Morphe = file.ReadLine();

					file.ReadLine();
					int nb_comp = Convert.ToInt16(file.ReadLine());
					for (int j = 0; j < nb_comp; j++)
					{
						bool find = false;
						// Same name#@#value#@#bool[#@#domain] parsing as LOAD_105, with U+00A0
						// turned into ordinary spaces.
						mots = file.ReadLine().Replace('\xA0', ' ').Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
						int k = 0;
						foreach (STATISTIQUES.COMPETENCE_LIGHT w in STATS_ACTIV.Compétences)
						{
							if (w.Nom == mots[0])
							{
								find = true;
								w.Valeur = Convert.ToInt16(mots[1]);
								if (i == 1) //Evolution
								{
									if (Creation.Compétences[k].Specialisation)
									{
										w.Specialisation = false; // Si déjà sp en création, on interdit en évolution
									}
									else
									{
										w.Specialisation = Convert.ToBoolean(mots[2]);
									}
								}
								else
								{
									w.Specialisation = Convert.ToBoolean(mots[2]);
								}
								if (mots.Length == 4)
								{
									w.Domaine = mots[3];
								}
								else
								{
									w.Domaine = "";
								}
							}
							k++;
						}
						if (!find)
						{
							System.Windows.Forms.MessageBox.Show("Compétence \"" + mots[0] + "\"", "Attention");
						}

					}

					file.ReadLine();
					// Equipment slots stay positional through StringSplitOptions.None; at most
					// three armours, three modifiers, three weapons and two ammunition names are
					// used.
					mots = file.ReadLine().Split(delimiter, StringSplitOptions.None);
					for (int j = 0; j < mots.Length && j < 3; j++)
					{
						int selected_Armure = données.Armures.FindIndex(delegate(ARMURE ARMURE) { return ARMURE.Nom.Equals(mots[j], StringComparison.Ordinal); });
						if (selected_Armure >= 0)
						{
							STATS_ACTIV.Armures[j] = données.Armures[selected_Armure];
						}
						else
						{
							F.MessageEP("Armure \"" + mots[j] + "\" non trouvée", "Attention");
						}
					}
					mots = file.ReadLine().Split(delimiter, StringSplitOptions.None);
					for (int j = 0; j < mots.Length && j < 3; j++)
					{
						int selected_Armure = données.Armures.FindIndex(delegate(ARMURE ARMURE) { return ARMURE.Nom.Equals(mots[j], StringComparison.Ordinal); });
						if (selected_Armure >= 0)
						{
							STATS_ACTIV.Armures_mods[j] = données.Armures[selected_Armure];
						}
						else
						{
							F.MessageEP("Modificateur d'armure \"" + mots[j] + "\" non trouvé", "Attention");
						}
					}
					mots = file.ReadLine().Split(delimiter, StringSplitOptions.None);
					for (int j = 0; j < mots.Length && j < 3; j++)
					{
						int selected_Arme = données.Armes.FindIndex(delegate(ARME ARME) { return ARME.Nom.Equals(mots[j], StringComparison.Ordinal); });
						if (selected_Arme >= 0)
						{
							STATS_ACTIV.Armes[j] = données.Armes[selected_Arme];
						}
						else
						{
							F.MessageEP("Arme \"" + mots[j] + "\" non trouvée", "Attention");
						}
					}
					mots = file.ReadLine().Split(delimiter, StringSplitOptions.None);
					for (int j = 0; j < mots.Length && j < 2; j++)
					{
						int selected_Munition = données.Munitions.FindIndex(delegate(ARME ARME) { return ARME.Nom.Equals(mots[j], StringComparison.Ordinal); });
						if (selected_Munition >= 0)
						{
							STATS_ACTIV.Munitions[j] = données.Munitions[selected_Munition];
						}
						else
						{
							F.MessageEP("Munition \"" + mots[j] + "\" non trouvée", "Attention");
						}
					}


					file.ReadLine();
				}

				// Skips the separator before the Muse block.
				file.ReadLine();

				Muse.Nom = file.ReadLine();

				for (int i = 0; i < 7; i++)
				{
					Muse.Aptitudes[i] = Convert.ToInt16(file.ReadLine());
				}

				for (int i = 0; i < 12; i++)
				{
					Muse.Compétences[i] = file.ReadLine();
					Muse.Valeurs[i] = file.ReadLine();
				}

				Muse.Description = file.ReadLine().Replace("#@#",System.Environment.NewLine);

				file.ReadLine();

				// The free-text blocks end the file; no version patch follows.
				TEXTE_IDINFO = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				TEXTE_SAUVEGARDE = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				TEXTE_EQUIPEMENT = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				TEXTE_NOTES = file.ReadLine().Replace("#@#",System.Environment.NewLine);
				TEXTE_CREDITS = file.ReadLine().Replace("#@#",System.Environment.NewLine);

			}

            /// <summary>
            /// Subtracts Creation from Evolution for each aptitude, each competence value by index,
            /// and Audace. For example, Creation aptitude 15 and stored Evolution 20 become
            /// Evolution 5. Running it again subtracts again, so it must run exactly once per load.
            /// Réseaux, powers, aspects, credits and specialisations are left as they are.
            /// </summary>
            public void LOAD_PATCH_PRE106(DATA données)
            {
                // Passage en mode Evolution, on va UNIQUEMENT recuperer les avantages en création dans evolution
                // Autant les aptitudes que les competences
                for (int i = 0; i < 7; i++) //Aptitudes
                {
                    Evolution.Aptitudes[i] = Evolution.Aptitudes[i] - Creation.Aptitudes[i];
                }
                // The bound is Creation's count, but Evolution is indexed with the same i, so
                // Evolution must have at least as many competences in the same order.
                for (int i = 0; i < Creation.Compétences.Count; i++) // Competences
                {
                    Evolution.Compétences[i].Valeur = Evolution.Compétences[i].Valeur - Creation.Compétences[i].Valeur;
                }
                Evolution.Audace = Evolution.Audace - Creation.Audace;
            }

            /// <summary>
            /// Creates or overwrites nom_fic (append is false) in ISO-8859-1, with "102" as the
            /// first line. Each morph gets only its name, type, Coches, implants and aspects, so
            /// this morph block has fewer lines than LOAD_105 and LOAD_106 read. No equipment, Muse
            /// or free-text sections are written.
            /// </summary>
            public void SAUVE_102(string nom_fic, DATA données)
            {

                System.IO.StreamWriter file = new System.IO.StreamWriter(nom_fic, false, Encoding.GetEncoding("iso-8859-1"));

                file.WriteLine("102");
                file.WriteLine(Nom);
                file.WriteLine(Joueur);
                file.WriteLine(Historique);
                file.WriteLine(Faction);
                file.WriteLine(Sexe);
                // Multi-line text goes on one line by turning each Environment.NewLine into "#@#",
                // the reverse of the loaders' Replace.
                file.WriteLine(Motivations.Replace(System.Environment.NewLine, "#@#"));
                file.WriteLine(mode_creation.ToString());

                string ch = "";
                STATISTIQUES STATS_ACTIV;

                // Every value is followed by "#@#", which gives the trailing delimiter that the
                // loaders' RemoveEmptyEntries discards.
                for (int i = 0; i < 10; i++) { ch = ch + Choix_competences[i].ToString() + "#@#"; }
                file.WriteLine(ch);

                file.WriteLine("####DEBUT MORPHE");
                // The count comes before the morph blocks so a reader knows how many blocks
                // follow.
                file.WriteLine(this.Morphes.Count);
                foreach (MORPHE_LIGHT morphe in this.Morphes)
                {
                    file.WriteLine(morphe.Nom);
                    file.WriteLine(morphe.Nom_type);
                    ch = "";
                    for (int j = 0; j < 7; j++) { ch = ch + morphe.Coches[j].ToString() + "#@#"; }
                    file.WriteLine(ch);
                    ch = "";
                    foreach (IMPLANT impl in morphe.Implants)
                    {
                        ch = ch + impl.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    ch = "";
                    foreach (ASPECT impl in morphe.Aspects)
                    {
                        ch = ch + impl.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                }
                file.WriteLine("####FIN MORPHE");
                // Créatio et Evolution
                for (int i = 0; i < 2; i++)
                {
                    // Creation is written first, then Evolution, the same order the loaders fill
                    // them.
                    if (i == 0) { STATS_ACTIV = Creation; } else { STATS_ACTIV = Evolution; }

                    file.WriteLine("####DEBUT STATS");
                    ch = "";
                    for (int j = 0; j < 8; j++) { ch = ch + STATS_ACTIV.Réseaux[j].ToString() + "#@#"; }
                    file.WriteLine(ch);
                    ch = "";
                    for (int j = 0; j < 7; j++) { ch = ch + STATS_ACTIV.Aptitudes[j].ToString() + "#@#"; }
                    file.WriteLine(ch);
                    ch = "";
                    foreach (POUVOIR_PSI w in STATS_ACTIV.Pouvoirs)
                    {
                        ch = ch + w.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    ch = "";
                    foreach (ASPECT w in STATS_ACTIV.Aspects)
                    {
                        ch = ch + w.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    file.WriteLine(STATS_ACTIV.Audace.ToString());
                    file.WriteLine(STATS_ACTIV.Crédits.ToString());
                    file.WriteLine(STATS_ACTIV.Nom_Morphe);

                    file.WriteLine("####DEBUT STATS-DEBUT COMPETENCES");
                    file.WriteLine(STATS_ACTIV.Compétences.Count);
                    foreach (STATISTIQUES.COMPETENCE_LIGHT w in STATS_ACTIV.Compétences)
                    {
                        // Domaine is written even when empty, giving "#@##@#" at the end, which
                        // the loaders collapse into a three-entry line.
                        file.WriteLine(w.Nom + "#@#" + w.Valeur.ToString() + "#@#" + w.Specialisation.ToString() + "#@#" + w.Domaine + "#@#");
                    }
                    file.WriteLine("####DEBUT STATS-FIN COMPETENCES");

                    file.WriteLine("####FIN STATS");
                }

                // Closing flushes the writer's buffer; text still buffered when the method ends
                // without closing may never reach the file.
                file.Close();
            }

            /// <summary>
            /// Writes the same layout as SAUVE_102 but with version "103", shorter competence
            /// marker texts, and four equipment lines per stats block. No Muse or free-text
            /// sections are written.
            /// </summary>
            public void SAUVE_103(string nom_fic, DATA données)
            {

                System.IO.StreamWriter file = new System.IO.StreamWriter(nom_fic, false,Encoding.GetEncoding("iso-8859-1"));

                file.WriteLine("103");
                file.WriteLine(Nom);
                file.WriteLine(Joueur);
                file.WriteLine(Historique);
                file.WriteLine(Faction);
                file.WriteLine(Sexe);
                file.WriteLine(Motivations.Replace(System.Environment.NewLine, "#@#"));
                file.WriteLine(mode_creation.ToString());

                string ch = "";
                STATISTIQUES STATS_ACTIV;

                for (int i = 0; i < 10; i++) { ch = ch + Choix_competences[i].ToString()  + "#@#"; }
                file.WriteLine(ch);

                file.WriteLine("####DEBUT MORPHE");
                file.WriteLine(this.Morphes.Count);
                foreach (MORPHE_LIGHT morphe in this.Morphes)
                {
                    file.WriteLine(morphe.Nom);
                    file.WriteLine(morphe.Nom_type);
                    ch="";
                    for (int j = 0; j < 7; j++) { ch = ch + morphe.Coches[j].ToString() + "#@#"; }
                    file.WriteLine(ch);
                    ch="";
                    foreach (IMPLANT impl in morphe.Implants)
                    {
                        ch = ch + impl.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    ch = "";
                    foreach (ASPECT impl in morphe.Aspects)
                    {
                        ch = ch + impl.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                }
                file.WriteLine("####FIN MORPHE");
                // Créatio et Evolution
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0) { STATS_ACTIV = Creation; } else { STATS_ACTIV = Evolution; }

                    file.WriteLine("####DEBUT STATS");
                    ch = "";
                    for (int j = 0; j < 8; j++) { ch = ch + STATS_ACTIV.Réseaux[j].ToString() + "#@#"; }
                    file.WriteLine(ch);
                    ch = "";
                    for (int j = 0; j < 7; j++) { ch = ch + STATS_ACTIV.Aptitudes[j].ToString() + "#@#"; }
                    file.WriteLine(ch);
                    ch = "";
                    foreach (POUVOIR_PSI w in STATS_ACTIV.Pouvoirs)
                    {
                        ch = ch + w.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    ch = "";
                    foreach (ASPECT w in STATS_ACTIV.Aspects)
                    {
                        ch = ch + w.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    file.WriteLine(STATS_ACTIV.Audace.ToString());
                    file.WriteLine(STATS_ACTIV.Crédits.ToString());
                    file.WriteLine(STATS_ACTIV.Nom_Morphe);

                    file.WriteLine("####STATS-DEBUT COMPETENCES");
                    file.WriteLine(STATS_ACTIV.Compétences.Count);
                    foreach (STATISTIQUES.COMPETENCE_LIGHT w in STATS_ACTIV.Compétences)
                    {
                        file.WriteLine(w.Nom + "#@#" + w.Valeur.ToString() + "#@#" + w.Specialisation.ToString() + "#@#" + w.Domaine + "#@#");
                    }
                    file.WriteLine("####STATS-FIN COMPETENCES");
                    ch = "";
                    // Each slot's Nom is read, so every armour slot must hold an entry or a
                    // NullReferenceException ends the save before Close.
                    foreach (ARMURE w in STATS_ACTIV.Armures)
                    {
                        ch = ch + w.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    ch = "";
                    // Modifiers are written in slot order, matching the positional reading in the
                    // loaders.
                    foreach (ARMURE w in STATS_ACTIV.Armures_mods)
                    {
                        ch = ch + w.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    ch = "";
                    foreach (ARME w in STATS_ACTIV.Armes)
                    {
                        ch = ch + w.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    ch = "";
                    // Ammunition slots are ARME entries, written by name like weapons.
                    foreach (ARME w in STATS_ACTIV.Munitions)
                    {
                        ch = ch + w.Nom + "#@#";
                    }
                    file.WriteLine(ch);
                    // One end marker closes each of the two stats blocks.
                    file.WriteLine("####FIN STATS");
                }

                // The file ends after Evolution's block.
                file.Close();
            }

        }
	}
}
