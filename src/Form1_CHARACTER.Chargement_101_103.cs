/*
 * Highlights the statistics that differ between a character's creation and evolution views,
 * rebuilds its displays, and loads saved character files in formats 100 to 103. Loaded data goes
 * into the Creation, Evolution and morph state. Each loader opens the file as ISO-8859-1 and
 * checks the version on its first line. The 102 and 103 loaders hand older versions to the loader
 * that reads them, and that loader reopens the file from the start. Fields are read strictly in
 * file order, so every ReadLine, including those whose value is discarded, keeps later reads on
 * the right lines. Each loader that reaches its end closes the file and then calls
 * LOAD_PATCH_PRE106.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EP_Manager
{
	public partial class Form1 : Form
	{
		public partial class CHARACTER
			{
			/// <summary>
			/// Colours or restores the controls of statistics with a positive Evolution value. The
			/// loops index Evolution.Compétences and Creation.Compétences by position in
			/// données.Compétences, so both lists need at least as many entries, in the same order.
			/// </summary>
			public void HIGHLIGHT (Boolean active, DATA données, Form1 F)
				{
				if (active == true) 
					{ // Affichage "en évolution"
					// The seven l_car_base labels match the seven entries of Evolution.Aptitudes
					// one to one.
					for (int i = 0; i < 7; i++) // Aptitudes
						if (Evolution.Aptitudes[i] > 0) // Mise en évidence
							{
							l_car_base[i].ForeColor = Color.White; 
							l_car_base[i].BackColor = Color.Indigo;
							}
					
					if (Evolution.Audace > 0) // Mise en évidence pour audace
						{
						F.numericUpDown_audace.ForeColor = Color.White;
						F.numericUpDown_audace.BackColor = Color.Indigo;
						}
					for (int i = 0; i < données.Compétences.Count; i++) // Compétences
						{
						if (Evolution.Compétences[i].Valeur > 0) // Mise en évidence
							{
							données.Compétences[i].Affichage.num_base.ForeColor = Color.White; 
							données.Compétences[i].Affichage.num_base.BackColor = Color.Indigo;
							}
						// A specialisation is marked only when Evolution has it and Creation does
						// not, so one present in both stays unmarked. Only its background changes,
						// while the value control also gets a white foreground.
						if (Evolution.Compétences[i].Specialisation == true && Creation.Compétences[i].Specialisation == false) // Mise en évidence pour specialisations en + 
							{
							données.Compétences[i].Affichage.spec.BackColor = Color.Indigo;
							}
						}
					}
				else
					{ // Affichage "en création"
					// Only aptitudes with a gain are reset, since only those were coloured in the
					// evolved view.
					for (int i = 0; i < 7; i++)  // Aptitudes
						if (Evolution.Aptitudes[i] > 0) // Mise en évidence
							{
							l_car_base[i].ForeColor = Color.Black; 
							l_car_base[i].BackColor = Color.White;
							}
					
					// Audace is reset without checking Evolution.Audace, so it returns to black on
					// white whatever its value.
					F.numericUpDown_audace.ForeColor = Color.Black;
					F.numericUpDown_audace.BackColor = Color.White;
					for (int i = 0; i < données.Compétences.Count; i++) // Compétences
						{
						// A skill with a gain gets back the background colour of its category rather
						// than plain white.
						if (Evolution.Compétences[i].Valeur > 0) // Mise en évidence
							{
							données.Compétences[i].Affichage.num_base.ForeColor = Color.Black; 
							// DarkSeaGreen is the fallback for any category not named in the
							// switch, for example an empty Categorie.
							Color maCouleur = Color.DarkSeaGreen;
							switch (données.Compétences[i].Categorie)
								{
								case "Combat" :		maCouleur = Color.Gold;				break;
								case "Physique" :	maCouleur = Color.Khaki;			break;
								case "Technique" :	maCouleur = Color.PaleGreen;		break;
								case "Mentale" :	maCouleur = Color.PowderBlue;		break;
								case "Sociale" :	maCouleur = Color.Thistle;			break;
								case "Véhicules" :	maCouleur = Color.LightSteelBlue;	break;
								default:			maCouleur = Color.DarkSeaGreen;		break;
								}
							données.Compétences[i].Affichage.num_base.BackColor = maCouleur;
							}
						if (Evolution.Compétences[i].Specialisation == true && Creation.Compétences[i].Specialisation == false) // Mise en évidence pour specialisations en + 
							{
							// This uses the same condition as the highlighting branch, so exactly
							// the specialisation controls made indigo there return to white.
							données.Compétences[i].Affichage.spec.BackColor = Color.White;
							}
						}
					}
				}


		/// <summary>
		/// Runs CALCUL before the two display setters, passing each the same creation flag, data
		/// and form. SET_Affichage_MUSE takes only the form.
		/// </summary>
		public void REGEN_AFF (Boolean	is_Creation, DATA données, Form1 F)		
			{
			CALCUL (is_Creation, données, F);
			SET_Affichage_TOTAL (is_Creation, données, F);
			SET_Affichage_MUSE (F);
			}


		/// <summary>
		/// Reads the line-based 100 and 101 formats, where history, faction and morph type are
		/// stored as positions in DATA catalogues rather than names. The file supplies only
		/// Creation values, and Evolution is filled from them at the end. Morphes must already hold
		/// an element 0, which receives the morph fields.
		/// </summary>
		public void LOAD_101(String nom_fic, DATA données)
			{
			String 		sauvegarde;
			int			indice;

			StreamReader	fic_lecture= new StreamReader (nom_fic,Encoding.GetEncoding ("ISO-8859-1"));
			
			sauvegarde = fic_lecture.ReadLine();
			// Any other header, including 102 and 103, ends the load before anything is assigned.
			if ((sauvegarde != "100")  && (sauvegarde != "101"))
				{
				fic_lecture.Close();
				MessageBox.Show("Version de fichier ultérieure non gérée !");
				return;			
				}

			Nom  		= fic_lecture.ReadLine();
			Joueur 		= fic_lecture.ReadLine();
			// The line holds a catalogue position. For example "2" gives the name of
			// données.Historiques[2], and a position outside the list throws.
			Historique 	= données.Historiques[Convert.ToInt16(fic_lecture.ReadLine())].Nom;
			Faction		= données.Factions[Convert.ToInt16(fic_lecture.ReadLine())].Nom;
			Sexe		= fic_lecture.ReadLine();
			// Multi-line text is saved on one line with #@# in place of each line break and is
			// expanded back here.
			Motivations= fic_lecture.ReadLine().Replace("#@#", Environment.NewLine);

		   	Creation.Audace = Convert.ToInt16(fic_lecture.ReadLine());

			for (int idx=0; idx<7; idx++) 		{Creation.Aptitudes[idx] = Convert.ToInt16(fic_lecture.ReadLine());}	
			// The loop covers 79 skill slots of two lines each, value then domain. Only slots
			// below Creation.Compétences.Count read lines from the file.
			for (int idx=0; idx<79;idx++) 		
				{
				if (idx < Creation.Compétences.Count)
					{
					Creation.Compétences[idx].Valeur = Convert.ToInt16(fic_lecture.ReadLine());
					Creation.Compétences[idx].Domaine = fic_lecture.ReadLine();
					}
				}
			
			Creation.Nom_Morphe = "Création PC";
			Morphes[0].Nom		= "Création PC";
			
			// The value is discarded, but the read is needed so the morph index comes from the
			// next line.
			fic_lecture.ReadLine(); // Lecture inutile
			indice	= Convert.ToInt16(fic_lecture.ReadLine());	// Indice du Morphe
			// A negative index such as -1 means no morph type, and Nom_type is left empty.
			if (indice >= 0)
				{
				Morphes[0].Nom_type = données.Morphes[indice].Nom; 
				}
			else
				{
				Morphes[0].Nom_type = "";
				}

			for (int idx=0; idx<7; idx++) 		{Morphes[0].Coches[idx] = Convert.ToInt16(fic_lecture.ReadLine());}
			for (int idx=0; idx<10; idx++) 		{Choix_competences[idx] = Convert.ToInt16(fic_lecture.ReadLine());}

			// The next three lines are lists separated by a comma and a space, so "A, B" gives A
			// and B and an empty line gives no entries. Names missing from the catalogues are
			// dropped without a warning.
			String[] separateur2 = new[] {", "};
			Creation.Aspects.Clear();
			Morphes[0].Aspects.Clear();
			Morphes[0].Implants.Clear();
			String[] recup	= fic_lecture.ReadLine().Split(separateur2, StringSplitOptions.RemoveEmptyEntries);
			for (int i=0; i < recup.Length; i++)
				{
				String nom = recup[i];
				indice = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
				if (indice >= 0)Creation.Aspects			.Add (données.Aspects[indice]);
				}
			recup	= fic_lecture.ReadLine().Split(separateur2, StringSplitOptions.RemoveEmptyEntries);
			for (int i=0; i < recup.Length; i++)
				{
				String nom = recup[i];
				indice = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
				if (indice >= 0)Morphes[0].Aspects			.Add (données.Aspects[indice]);
				}
			recup	= fic_lecture.ReadLine().Split(separateur2, StringSplitOptions.RemoveEmptyEntries);
			for (int i=0; i < recup.Length; i++)
				{
				String nom = recup[i];
				indice = données.Implants.FindIndex(IMPLANT => IMPLANT.Nom.Equals(nom, StringComparison.Ordinal));
				if (indice >= 0)Morphes[0].Implants			.Add (données.Implants[indice]);
				}
			
			// Only version 101 carries the specialisation flags, one line per skill slot after the
			// lists. Every flag is cleared first, so skills past the file's slots have none.
			if (sauvegarde == "101")
				{
				foreach (STATISTIQUES.COMPETENCE_LIGHT compétence in Creation.Compétences)
					compétence.Specialisation = false;
				for (int idx = 0; idx<79; idx++)
					{
					if (idx < Creation.Compétences.Count)
						Creation.Compétences[idx].Specialisation	= Convert.ToBoolean(fic_lecture.ReadLine());
					}
				}


			// After CopyDe fills Evolution from Creation, its aspects and powers are cleared and
			// its eight networks set to zero, whatever the copy put there.
			Evolution.CopyDe(Creation);

		   	Evolution.Aspects.Clear();
		   	Evolution.Pouvoirs.Clear();
		   	for (int i = 0; i<8; i++)	Evolution.Réseaux[i] = 0;
			
			fic_lecture.Close();

			LOAD_PATCH_PRE106(données);
			}


		/// <summary>
		/// Reads the 102 format, where names are stored as text and list fields are joined with
		/// #@#. It rebuilds the morph list, then reads two blocks with the same layout, first for
		/// Creation and then for Evolution. On a field count mismatch it closes the file, reports a
		/// format error and returns; values assigned before that point keep what was read.
		/// </summary>
		public void LOAD_102(String nom_fic, DATA données)
		{
			String sauvegarde;
			int indice;

			StreamReader fic_lecture = new StreamReader(nom_fic, Encoding.GetEncoding("ISO-8859-1"));

			sauvegarde = fic_lecture.ReadLine();
			// The other loaders reread the file, so this reader is closed for them.
			if (sauvegarde != "102") fic_lecture.Close();
			if ((sauvegarde == "100") || (sauvegarde == "101"))
			{
				MessageBox.Show("Version de fichier précédente.\r\nVérifiez si les nouveaux champs apparus dans cette version", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// LOAD_101 opens the file again and reads it from the first line.
				LOAD_101(nom_fic, données);
				return;
			}
			if (sauvegarde != "102")
			{
				MessageBox.Show("Version de fichier ultérieure non gérée !");
				return;
			}

			Nom = fic_lecture.ReadLine();
			Joueur = fic_lecture.ReadLine();
			Historique = fic_lecture.ReadLine();
			Faction = fic_lecture.ReadLine();
			Sexe = fic_lecture.ReadLine();
			Motivations = fic_lecture.ReadLine().Replace("#@#", Environment.NewLine);
			mode_creation = Convert.ToBoolean(fic_lecture.ReadLine());

			String[] header = new[] { "#@#" };
			// Lignes des compétences non spécialisées.
			String[] recup = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
			// Exactly ten values are expected. RemoveEmptyEntries drops empty fields, so
			// "1#@##@#3" gives two values and fails this check.
			if (recup.Length != 10)
			{
				fic_lecture.Close();
				MessageBox.Show("Erreur de format de fichier");
				return;
			}
			for (int i = 0; i < 10; i++)
			{
				Choix_competences[i] = Convert.ToInt16(recup[i]);
			}

			// This separator line is discarded, which keeps the morph count on the next read.
			fic_lecture.ReadLine();

			// Lecture des morphes en création.
			int countMorphe = Convert.ToInt16(fic_lecture.ReadLine());
			Morphes.Clear();
			// When the file has no morph, one empty morph is still added, so the list is never
			// empty after loading.
			if (countMorphe == 0)
				Morphes.Add(new MORPHE_LIGHT());
			for (int i = 0; i < countMorphe; i++)
			{
				MORPHE_LIGHT m = new MORPHE_LIGHT();
				m.Nom = fic_lecture.ReadLine();
				m.Nom_type = fic_lecture.ReadLine();
				recup = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				if (recup.Length != 7)
				{
					fic_lecture.Close();
					MessageBox.Show("Erreur de format de fichier");
					return;
				}
				for (int j = 0; j < 7; j++)
				{
					m.Coches[j] = Convert.ToInt16(recup[j]);
				}
				recup = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				// Each name not found in the catalogue shows a warning and is skipped. Found
				// entries are added in file order.
				foreach (String nom in recup)
				{
					indice = données.Implants.FindIndex(IMPLANT => IMPLANT.Nom.Equals(nom, StringComparison.Ordinal));
					if (indice >= 0)
						m.Implants.Add(données.Implants[indice]);
					else
						MessageBox.Show("Implant \"" + nom + "\" non trouvé","Attention");
				}
				recup = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				foreach (String nom in recup)
				{
					indice = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
					if (indice >= 0)
						m.Aspects.Add(données.Aspects[indice]);
					else
						MessageBox.Show("Aspect \"" + nom + "\" non trouvé", "Attention");
				}
				Morphes.Add(m);
			}

			fic_lecture.ReadLine();

			STATISTIQUES stats;
			// Evolution et Création
			for (int j = 0; j < 2; j++)
			{
				if (j == 0)
					stats = Creation;
				else
					stats = Evolution;

				fic_lecture.ReadLine();

				// Réseaux.
				recup = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				if (recup.Length != 8)
				{
					fic_lecture.Close();
					MessageBox.Show("Erreur de format de fichier");
					return;
				}
				for (int i = 0; i < 8; i++)
				{
					stats.Réseaux[i] = Convert.ToInt16(recup[i]);
				}
				// Aptitudes.
				recup = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				if (recup.Length != 7)
				{
					fic_lecture.Close();
					MessageBox.Show("Erreur de format de fichier");
					return;
				}
				for (int i = 0; i < 7; i++)
				{
					stats.Aptitudes[i] = Convert.ToInt16(recup[i]);
				}
				// Pouvoirs.
				recup = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				// Found powers and aspects are appended to whatever the lists already hold.
				foreach (String nom in recup)
				{
					indice = données.Pouvoirs.FindIndex(POUVOIR_PSI => POUVOIR_PSI.Nom.Equals(nom, StringComparison.Ordinal));
					if (indice >= 0)
						stats.Pouvoirs.Add(données.Pouvoirs[indice]);
					else
						MessageBox.Show("Pouvoir Psi \"" + nom + "\" non trouvé", "Attention");
				}
				// Aspects.
				recup = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				foreach (String nom in recup)
				{
					indice = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
					if (indice >= 0)
						stats.Aspects.Add(données.Aspects[indice]);
					else
						MessageBox.Show("Aspect \"" + nom + "\" non trouvé", "Attention");
				}
				stats.Audace = Convert.ToInt16(fic_lecture.ReadLine());
				// Credits are read as a 32-bit value, while the other numbers go through
				// Convert.ToInt16.
				stats.Crédits = Convert.ToInt32(fic_lecture.ReadLine());
				stats.Nom_Morphe = fic_lecture.ReadLine();
				fic_lecture.ReadLine();
				// Compétences.
				int countComp = Convert.ToInt16(fic_lecture.ReadLine());
				// Each skill line is name, value, specialisation flag and an optional domain,
				// separated by #@#. For example "X#@#40#@#True" sets Valeur 40, Specialisation
				// true and Domaine empty. Non-breaking spaces become plain spaces before the name
				// is compared.
				for (int i = 0; i < countComp; i++)
				{
					Boolean foundComp = false;
					recup = fic_lecture.ReadLine().Replace('\u00A0', ' ').Split(header, StringSplitOptions.RemoveEmptyEntries);
					// Every skill whose Nom matches is updated. Skills absent from the file keep
					// their previous values.
					foreach (STATISTIQUES.COMPETENCE_LIGHT comp in stats.Compétences)
					{
						if (comp.Nom == recup[0])
						{
							foundComp = true;
							comp.Valeur = Convert.ToInt16(recup[1]);
							comp.Specialisation = Convert.ToBoolean(recup[2]);
							if (recup.Length == 4)
								comp.Domaine = recup[3];
							else
								comp.Domaine = "";
						}
					}
					if (!foundComp)
						MessageBox.Show("Compétence \"" + recup[0] + "\"", "Attention");
				}
				// Two trailing lines end the block and are discarded before the next pass.
				fic_lecture.ReadLine();
				fic_lecture.ReadLine();
			}

			fic_lecture.Close();

			LOAD_PATCH_PRE106(données);
		}




		/// <summary>
		/// Reads the 103 format: the 102 layout plus four equipment lines near the end of each
		/// Creation and Evolution block. Versions 100 to 102 go to their own loaders, each of which
		/// rereads the file.
		/// </summary>
		public void LOAD_103(String nom_fic, DATA données)
		{
			String sauvegarde;
			int indice;

			StreamReader fic_lecture = new StreamReader(nom_fic, Encoding.GetEncoding("ISO-8859-1"));

			sauvegarde = fic_lecture.ReadLine();
			// The other loaders reread the file, so this reader is closed for them.
			if (sauvegarde != "103") fic_lecture.Close();
			if ((sauvegarde == "100") || (sauvegarde == "101"))
			{
				MessageBox.Show("Version de fichier précédente.\r\nVérifiez si les nouveaux champs apparus dans cette version", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
				LOAD_101(nom_fic, données);
				return;
			}
			if (sauvegarde == "102")
			{
				MessageBox.Show("Version de fichier précédente.\r\nVérifiez si les nouveaux champs apparus dans cette version", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// LOAD_102 rereads the file, finds header 102 and reads it itself.
				LOAD_102(nom_fic, données);
				return;
			}
			if (sauvegarde != "103")
			{
				MessageBox.Show("Version de fichier ultérieure non gérée !");
				return;
			}

			Nom = fic_lecture.ReadLine();
			Joueur = fic_lecture.ReadLine();
			Historique = fic_lecture.ReadLine();
			Faction = fic_lecture.ReadLine();
			Sexe = fic_lecture.ReadLine();
			Motivations = fic_lecture.ReadLine().Replace("#@#", Environment.NewLine);
			mode_creation = Convert.ToBoolean(fic_lecture.ReadLine());

			String[] header = new[] { "#@#" };
			// Lignes des compétences non spécialisées.
			String[] liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
			if (liste.Length != 10)
			{
				fic_lecture.Close();
				MessageBox.Show("Erreur de format de fichier");
				return;
			}
			for (int i = 0; i < 10; i++)
			{
				Choix_competences[i] = Convert.ToInt16(liste[i]);
			}

			fic_lecture.ReadLine();

			// Lecture des morphes en création.
			int countMorphe = Convert.ToInt16(fic_lecture.ReadLine());
			Morphes.Clear();
			if (countMorphe == 0)
				Morphes.Add(new MORPHE_LIGHT());
			for (int i = 0; i < countMorphe; i++)
			{
				MORPHE_LIGHT m = new MORPHE_LIGHT();
				m.Nom = fic_lecture.ReadLine();
				m.Nom_type = fic_lecture.ReadLine();
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				if (liste.Length != 7)
				{
					fic_lecture.Close();
					MessageBox.Show("Erreur de format de fichier");
					return;
				}
				for (int j = 0; j < 7; j++)
				{
					m.Coches[j] = Convert.ToInt16(liste[j]);
				}
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				foreach (String nom in liste)
				{
					indice = données.Implants.FindIndex(IMPLANT => IMPLANT.Nom.Equals(nom, StringComparison.Ordinal));
					if (indice >= 0)
						m.Implants.Add(données.Implants[indice]);
					else
						MessageBox.Show("Implant \"" + nom + "\" non trouvé", "Attention");
				}
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				foreach (String nom in liste)
				{
					indice = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
					if (indice >= 0)
						m.Aspects.Add(données.Aspects[indice]);
					else
						MessageBox.Show("Aspect \"" + nom + "\" non trouvé", "Attention");
				}
				Morphes.Add(m);
			}

			fic_lecture.ReadLine();

			STATISTIQUES stats;
			// Evolution et Création
			for (int j = 0; j < 2; j++)
			{
				if (j == 0)
					stats = Creation;
				else
					stats = Evolution;

				fic_lecture.ReadLine();

				// Réseaux.
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				if (liste.Length != 8)
				{
					fic_lecture.Close();
					MessageBox.Show("Erreur de format de fichier");
					return;
				}
				for (int i = 0; i < 8; i++)
				{
					stats.Réseaux[i] = Convert.ToInt16(liste[i]);
				}
				// Aptitudes.
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				if (liste.Length != 7)
				{
					fic_lecture.Close();
					MessageBox.Show("Erreur de format de fichier");
					return;
				}
				for (int i = 0; i < 7; i++)
				{
					stats.Aptitudes[i] = Convert.ToInt16(liste[i]);
				}
				// Pouvoirs.
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				foreach (String nom in liste)
				{
					indice = données.Pouvoirs.FindIndex(POUVOIR_PSI => POUVOIR_PSI.Nom.Equals(nom, StringComparison.Ordinal));
					if (indice >= 0)
						stats.Pouvoirs.Add(données.Pouvoirs[indice]);
					else
						MessageBox.Show("Pouvoir Psi \"" + nom + "\" non trouvé", "Attention");
				}
				// Aspects.
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.RemoveEmptyEntries);
				foreach (String nom in liste)
				{
					indice = données.Aspects.FindIndex(ASPECT => ASPECT.Nom.Equals(nom, StringComparison.Ordinal));
					if (indice >= 0)
						stats.Aspects.Add(données.Aspects[indice]);
					else
						MessageBox.Show("Aspect \"" + nom + "\" non trouvé", "Attention");
				}
				stats.Audace = Convert.ToInt16(fic_lecture.ReadLine());
				stats.Crédits = Convert.ToInt32(fic_lecture.ReadLine());
				stats.Nom_Morphe = fic_lecture.ReadLine();
				fic_lecture.ReadLine();
				// Compétences.
				int countComp = Convert.ToInt16(fic_lecture.ReadLine());
				for (int i = 0; i < countComp; i++)
				{
					Boolean foundComp = false;
					liste = fic_lecture.ReadLine().Replace('\u00A0', ' ').Split(header, StringSplitOptions.RemoveEmptyEntries);
					foreach (STATISTIQUES.COMPETENCE_LIGHT comp in stats.Compétences)
					{
						if (comp.Nom == liste[0])
						{
							foundComp = true;
							comp.Valeur = Convert.ToInt16(liste[1]);
							comp.Specialisation = Convert.ToBoolean(liste[2]);
							if (liste.Length == 4)
								comp.Domaine = liste[3];
							else
								comp.Domaine = "";
						}
					}
					if (!foundComp)
						MessageBox.Show("Compétence \"" + liste[0] + "\"", "Attention");
				}
				fic_lecture.ReadLine();
				// Armes / armures.
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.None);
				for (int i = 0; i < liste.Length && i < 3; i++)
				{
					indice = données.Armures.FindIndex(ARMURE => ARMURE.Nom.Equals(liste[i], StringComparison.Ordinal));
					if (indice >= 0)
						stats.Armures[i] = données.Armures[indice];
					else
						MessageBox.Show("Armure \"" + liste[i] + "\" non trouvée", "Attention");
				}
				// Armour modifiers are looked up in the same Armures catalogue as armours but
				// stored in Armures_mods.
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.None);
				for (int i = 0; i < liste.Length && i < 3; i++)
				{
					indice = données.Armures.FindIndex(ARMURE => ARMURE.Nom.Equals(liste[i], StringComparison.Ordinal));
					if (indice >= 0)
						stats.Armures_mods[i] = données.Armures[indice];
					else
						MessageBox.Show("Modificateur d'armure \"" + liste[i] + "\" non trouvé", "Attention");
				}
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.None);
				for (int i = 0; i < liste.Length && i < 3; i++)
				{
					indice = données.Armes.FindIndex(ARME => ARME.Nom.Equals(liste[i], StringComparison.Ordinal));
					if (indice >= 0)
						stats.Armes[i] = données.Armes[indice];
					else
						MessageBox.Show("Arme \"" + liste[i] + "\" non trouvée", "Attention");
				}
				liste = fic_lecture.ReadLine().Split(header, StringSplitOptions.None);
				// Only two ammunition slots are read, so any extra fields are ignored.
				for (int i = 0; i < liste.Length && i < 2; i++)
				{
					indice = données.Munitions.FindIndex(ARME => ARME.Nom.Equals(liste[i], StringComparison.Ordinal));
					if (indice >= 0)
						stats.Munitions[i] = données.Munitions[indice];
					else
						MessageBox.Show("Munition \"" + liste[i] + "\" non trouvée", "Attention");
				}

				// This closing line of the block is discarded before the Evolution pass or the end
				// of the file.
				fic_lecture.ReadLine();

			}

			fic_lecture.Close();

			LOAD_PATCH_PRE106(données);
		}

		}
	}
}
