/*
 * Loads the game reference tables (skills, aspects, implants, morphs, backgrounds, factions, psi
 * powers, armour, weapons and ammunition, muses and extensions) from CSV resources embedded in the
 * assembly. It then merges override files found under the Extensions folder beside the executable,
 * and fills Windows Forms controls from the result. Each CHARGE_ loader reads its embedded file,
 * clears its list, then calls itself with supplement set to true for every matching extension
 * file; there a row replaces the entry with the same name (ordinal match) or is appended.
 * Cross-references are resolved by name against lists that are already loaded, so the
 * constructor's call order is a dependency chain. Every CREE_ method except CREE_Compétences shows
 * only entries whose extension number is active according to is_Extension. SAUVE_Morphes writes
 * the morphs not flagged EPCORE in the four-line layout that CHARGE_Morphes reads back.
 */
using System;

using System.IO;
using System.Collections.Generic;

using System.Text;
using System.Drawing;

using System.Windows.Forms;
using System.Globalization;

using System.Reflection;

namespace EP_Manager
{
	/// <summary>
	/// Holds every loaded table as a public list, so the form and the loaders share one instance;
	/// once the constructor returns, all lists are filled and cross-linked.
	/// </summary>
	public class DATA
	{
		/// <summary>
		/// When true, a supplement file is merged even if its first cell differs from v_fic. When
		/// false, such a file is skipped whole, and the entries loaded before it stay unchanged.
		/// </summary>
		public bool force_charge = false;
		
		//listes complètes chargées
		public List<COMPETENCE> Compétences;
		public List<ASPECT> Aspects;
		public List<IMPLANT> Implants;
		public List<MORPHE> Morphes;
		public List<HISTORIQUE> Historiques;
		/// <summary>
		/// Factions reuse the HISTORIQUE type, but CHARGE_Factions fills only the name,
		/// description, aspects, Audace_depart, Extension and modifiers. The remaining HISTORIQUE
		/// fields keep their defaults.
		/// </summary>
		public List<HISTORIQUE> Factions;
		public List<POUVOIR_PSI> Pouvoirs;
		public List<ARMURE> Armures;
		/// <summary>
		/// Weapons and ammunition share the ARME type; column 11 of each row decides which list
		/// receives it. CHARGE_Armes puts placeholder entries at Armes[0], Armes[1] and
		/// Munitions[0] before the file rows.
		/// </summary>
		public List<ARME> Armes;
		public List<ARME> Munitions;
		public List<MUSE> Muses;
		public List<EXTENSION> Extensions ;
		public List<string> Caractéristiques;
		/// <summary>
		/// Compared with the first cell of every supplement file, and written as the first cell by
		/// SAUVE_Morphes. Changing it causes existing extension files to be skipped unless
		/// force_charge is set.
		/// </summary>
		public string v_fic = "1.01";
		
		
		
		/// <summary>
		/// Builds empty lists, then loads each table in an order chosen so that every by-name
		/// lookup finds its target already loaded, extension overrides included.
		/// </summary>
		public DATA(bool force)
		{
			force_charge = force;
			Compétences = new  List<COMPETENCE>();
			Aspects = new  List<ASPECT>();
			Implants = new  List<IMPLANT>();
			Morphes = new  List<MORPHE>();
			Historiques = new  List<HISTORIQUE>();
			Factions = new  List<HISTORIQUE>();
			Pouvoirs = new  List<POUVOIR_PSI>();
			Armures = new  List<ARMURE>();
			Armes = new  List<ARME>();
			Munitions = new  List<ARME>();
			Muses = new  List<MUSE>();
			Extensions = new  List<EXTENSION>();
			Caractéristiques = new  List<string>();
			
			
			CHARGE_Extensions("Extensions.csv",false);
			CHARGE_Compétences("Competences.csv",false);
			// CHARGE2_Aspects must come after CHARGE_Aspects, which has already merged the
			// extension files, so the name stubs resolve to the final aspect objects rather than
			// to replaced ones.
			CHARGE_Aspects("Aspects.csv",false);
			CHARGE2_Aspects();
			// Implants and aspects must both be loaded before morphs, because each morph's second
			// and third lines are looked up by name in those two lists.
			CHARGE_Implants("Implants.csv",false);
			CHARGE_Morphes("Morphes.csv",false);
			// Backgrounds and factions look up their column-2 aspect names in Aspects, so they
			// must run after the aspect load.
			CHARGE_Historiques("Historiques.csv",false);
			CHARGE_Factions("Factions.csv",false);
			CHARGE_Psi("Psi.csv",false);
			CHARGE_Armures("Armures.csv",false);
			CHARGE_Armes("Armes.csv",false);
			CHARGE_Muse("Muses.csv",false);
		
		}
		
		/// <summary>
		/// The resource or file is expected to hold a version line, then a second line that is
		/// discarded, then one row per item. Columns: 0 name, 1 credits, 2 armour points or text, 3
		/// to 6 damage parts, 7 effect, 8 modes, 9 ammo count, 10 ranged flag, 11 ammunition flag,
		/// 12 ammo index, 13 range, 14 skill, 15 optional description, 16 optional extension
		/// number.
		/// </summary>
		public void CHARGE_Armes(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			// Supplement mode with an existing file reads that file from disk; its first line must
			// carry the version in its first cell, or the file is dropped unless force_charge is
			// set.
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}				
			} else {
				// A supplement whose file is missing adds nothing. The base load ignores any
				// directory in nomfic and opens the embedded resource named "<assembly
				// name>.Fichiers." plus the file name, for example "<assembly
				// name>.Fichiers.Armes.csv".
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				// The same code page is used by SAUVE_Morphes when writing, so accented text
				// survives a save and reload.
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
			
			// Only the base load resets the lists, so supplements accumulate on top of it. The
			// placeholders shift real rows to start at Armes[2] and Munitions[1]; the second
			// weapon placeholder is marked melee and the ammunition placeholder gets
			// index_munition -2.
			if (!supplement) {
				Armes.Clear();
				Munitions.Clear();
				
				Armes.Add(new ARME()); 
				Armes.Add(new ARME());
				(Armes[1] as ARME).is_Distance = false;				
				
				Munitions.Add(new ARME()); 			
				(Munitions[0] as ARME).index_munition = -2;
			}
			// Discards the second line, so in both modes the data rows start at the third line of
			// the file.
			donnees = Lecteur_TXT.GetCSVLine();		
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					ARME armetemp = new ARME();
					
					armetemp.Nom = donnees[0];		
					// Credits must be an integer; an empty or non-numeric cell throws and aborts
					// the whole load.
					armetemp.Credits = Convert.ToInt32(donnees[1]);
					
	  				armetemp.PA_autre = donnees[2];					
					//si c'est autre chose que des points d'armures
					if (armetemp.PA_autre != "") {
						try {	
							armetemp.PA = Convert.ToInt32(armetemp.PA_autre);	
							armetemp.PA_autre = "";
						} catch {}
	  				}
	
				  	// Empty damage cells leave the ARME defaults in place, while a non-empty cell
				  	// must parse as an integer.
				  	if (donnees[3] != "") {armetemp.VD_D10 = Convert.ToInt32(donnees[3]);}
	  				if (donnees[4] != "") {armetemp.VD_D10_div = Convert.ToInt32(donnees[4]);}
	  				if (donnees[5] != "") {armetemp.VD_plus = Convert.ToInt32(donnees[5]);}
					if (donnees[6] != "") {armetemp.VD_plus_div = Convert.ToInt32(donnees[6]);}
					armetemp.VD_effet = donnees[7];
					armetemp.Modes = donnees[8];
					if (donnees[9] != "") {armetemp.nb_Munitions = Convert.ToInt32(donnees[9]);}
					// Only the exact text "1" marks a ranged weapon; an empty cell or any other
					// value gives melee.
					if (donnees[10] == "1") {armetemp.is_Distance = true;} else {armetemp.is_Distance = false;}
					
					if (donnees[12] != "") {armetemp.index_munition = Convert.ToInt32(donnees[12]);}
					
					armetemp.Portée = donnees[13];
					armetemp.Compétence = donnees[14];
					if (donnees.Length > 15) {armetemp.Description = donnees[15];}	
					// Rows store line breaks as "\n"; converting them to Environment.NewLine lets
					// multi-line controls show them.
					armetemp.Description = armetemp.Description.Replace("\n", Environment.NewLine);	
					// Rows shorter than 17 cells keep the default extension number, which
					// is_Extension then checks when the lists are built.
					if (donnees.Length > 16) {armetemp.Extension = Convert.ToInt32(donnees[16]);}	

					// In supplement mode a row with the same name, compared ordinally and
					// case-sensitively, replaces the existing entry in place, keeping its
					// position. A row with a new name is appended at the end.
					if (supplement) {
						if (donnees[11] == "1") {
							int temp = Munitions.FindIndex(delegate(ARME comp) {return comp.Nom.Equals(armetemp.Nom,StringComparison.Ordinal);});
							if(temp < 0) {   
								Munitions.Add(armetemp);
							} else {
								Munitions[temp] = armetemp;
							}		
						} else {
							int temp = Armes.FindIndex(delegate(ARME comp) {return comp.Nom.Equals(armetemp.Nom,StringComparison.Ordinal);});
							if(temp < 0) {   
								Armes.Add(armetemp);
							} else {
								Armes[temp] = armetemp;
							}	
						}
					} else {
						// The base load appends in file order, and CREE_Armes relies on that order
						// when inserting skill headers.
						if (donnees[11] == "1") {
							Munitions.Add(armetemp);
						} else {
							Armes.Add(armetemp);
						}
					}
				}
			}			
					
			Lecteur_TXT.Dispose();
			// After the base load, every file under Extensions whose name ends with the base name,
			// such as "Foo_Armes.csv" in any subfolder, is merged in the order Directory.GetFiles
			// returns them. A later file overrides same-named rows from an earlier one.
			if (supplement == false) foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions","*" + nomfic,SearchOption.AllDirectories)) { 
				CHARGE_Armes(fic2,true);
			}
		}
		
			/// <summary>
			/// Same two-header-line layout and merge scheme as CHARGE_Armes. Columns: 0 name, 1
			/// credits, 2 and 3 the two armour values, 4 stackable flag, 5 modifier flag, 6
			/// optional extension number.
			/// </summary>
			public void CHARGE_Armures(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}
				
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			
			}
			
			// Armures[0] is a default entry and Armures[1] is a modifier-type placeholder, so each
			// armour combo and each modifier combo receives at least one placeholder if its
			// extension is active.
			if (!supplement) {
				Armures.Clear();
				Armures.Add(new ARMURE()); 
				Armures.Add(new ARMURE());
				(Armures[1] as ARMURE).Mod = true;
			}

			donnees = Lecteur_TXT.GetCSVLine();		
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					ARMURE armuretemp = new ARMURE();
					
					armuretemp.Nom = donnees[0];	
				
					armuretemp.Credits = Convert.ToInt32(donnees[1]);
					armuretemp.CA1 = Convert.ToInt32(donnees[2]);
					armuretemp.CA2 = Convert.ToInt32(donnees[3]);
					
            		// Columns 4 and 5 are optional; only "1" sets the flag, and any other value
            		// leaves the ARMURE default.
            		if ((donnees.Length > 4) && (donnees[4] == "1")) armuretemp.Cumulatif = true;
            		if ((donnees.Length > 5) && (donnees[5] == "1")) armuretemp.Mod = true;
					if (donnees.Length > 6) {armuretemp.Extension = Convert.ToInt32(donnees[6]);}	
					
					if (supplement) {
						int temp = Armures.FindIndex(delegate(ARMURE comp) {return comp.Nom.Equals(armuretemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Armures.Add(armuretemp);
						} else {
							Armures[temp] = armuretemp;
						}	
					} else {
						Armures.Add(armuretemp);
					}
				
				}
			}			
					
			Lecteur_TXT.Dispose();
			if (supplement == false) foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
				CHARGE_Armures(fic2,true);
			}
		}
		
		/// <summary>
		/// Same two-header-line layout and merge scheme as CHARGE_Armes. Columns: 0 name, 1 type, 2
		/// optional description, 3 optional extension number.
		/// </summary>
		public void CHARGE_Psi(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}
				
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			
			}
			
			// Psi has no placeholder entries, so an empty file leaves Pouvoirs empty.
			if (!supplement) Pouvoirs.Clear();
			donnees = Lecteur_TXT.GetCSVLine();
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					POUVOIR_PSI pouvoirtemp = new POUVOIR_PSI();
					
					pouvoirtemp.Nom = donnees[0];
					pouvoirtemp.Type = donnees[1];	    
				
					if (donnees.Length > 2) {pouvoirtemp.Description = donnees[2];}
					pouvoirtemp.Description = pouvoirtemp.Description.Replace("\n", Environment.NewLine);
					// The extension number feeds both the tag CREE_Psi shows and its visibility
					// filter.
					if (donnees.Length > 3) {pouvoirtemp.Extension = Convert.ToInt32(donnees[3]);}
					
					if (supplement) {
						int temp = Pouvoirs.FindIndex(delegate(POUVOIR_PSI comp) {return comp.Nom.Equals(pouvoirtemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Pouvoirs.Add(pouvoirtemp);
						} else {
							Pouvoirs[temp] = pouvoirtemp;
						}	
					} else {
						Pouvoirs.Add(pouvoirtemp);
					}
				
				}
			}			
					
			Lecteur_TXT.Dispose();
			if (supplement == false) foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
				CHARGE_Psi(fic2,true);
			}
		}
		
		/// <summary>
		/// Unlike most loaders, this one discards only the version line, so skill rows start on the
		/// second line. Columns: 0 name, 1 linked aptitude, 2 type, 3 category, 4 domain list, 5
		/// description, 6 optional decimal value.
		/// </summary>
		public void CHARGE_Compétences(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}	
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
	
			if (!supplement) Compétences.Clear();
			// Domain lists are separated by a comma followed by a space; a bare comma does not
			// split them.
			string[] virgule = new string[]{", "};
			
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					COMPETENCE comptemp = new COMPETENCE();
					
					comptemp.Nom = donnees[0];
					comptemp.Carac = donnees[1];		

					comptemp.Type = donnees[2];
					if (donnees.Length >= 4) {comptemp.Categorie = donnees[3];}		
					// A non-empty domain list turns the skill into a domain skill, which
					// CREE_Compétences shows with a combo box and, when its name contains "1",
					// expands per domain in the muse lists.
					if (donnees.Length >= 5) {comptemp.Liste_domaines.AddRange(donnees[4].Split(virgule,StringSplitOptions.RemoveEmptyEntries));}

					if (donnees.Length > 5) {comptemp.Description = donnees[5].Replace("\n", Environment.NewLine);}
					
					if (donnees.Length > 6 && donnees[6] != "") {comptemp.xInfo = Convert.ToDouble(donnees[6].Replace(".",CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));}
			
					if (supplement) {
						int temp = Compétences.FindIndex(delegate(COMPETENCE comp) {return comp.Nom.Equals(comptemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Compétences.Add(comptemp);
						} else {
							Compétences[temp] = comptemp;
						}
					} else {
						Compétences.Add(comptemp);
					}
					
				}
			}			
					
			Lecteur_TXT.Dispose();
			if (supplement == false) foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
				CHARGE_Compétences(fic2,true);
			}
		}
	
		/// <summary>
		/// Two header lines, then one row per aspect. Rows must have at least 20 cells, because
		/// cells 0 to 19 are indexed without length checks. Column 19 lists other aspects by name,
		/// which are resolved later by CHARGE2_Aspects.
		/// </summary>
		public void CHARGE_Aspects(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}											
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
	
			if (!supplement) Aspects.Clear();
			donnees = Lecteur_TXT.GetCSVLine();
			string[] virgule = new string[]{", "};
			
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					ASPECT aspectemp = new ASPECT();
					
					aspectemp.Nom = donnees[0];	
					
					// An empty cost cell is read as 0 rather than throwing.
					aspectemp.CoutPP = Convert.ToInt16(donnees[1] == "" ? "0" : donnees[1]);
					
					// Only "M" clears is_Ego; an empty cell or any other value sets it.
					if (donnees[2] == "M") {
						aspectemp.is_Ego = false;
					} else {
						aspectemp.is_Ego = true;
					}
					
					// Empty numeric cells are rewritten to "0" so that Convert.ToInt16 receives a
					// number; a cell holding non-numeric text still throws.
					if (donnees[1] == "") donnees[1] = "0";
					if (donnees[3] == "") donnees[3] = "0";
					if (donnees[4] == "") donnees[4] = "0";
					if (donnees[5] == "") donnees[5] = "0";
					if (donnees[6] == "") donnees[6] = "0";
					if (donnees[7] == "") donnees[7] = "0";
					if (donnees[8] == "") donnees[8] = "0";
					if (donnees[9] == "") donnees[9] = "0";
					if (donnees[10] == "") donnees[10] = "0";
					
					aspectemp.max_COG = Convert.ToInt16(donnees[3]);
					aspectemp.max_COO = Convert.ToInt16(donnees[4]);
					aspectemp.max_INT = Convert.ToInt16(donnees[5]);
					aspectemp.max_REF = Convert.ToInt16(donnees[6]);
					aspectemp.max_AST = Convert.ToInt16(donnees[7]);
					aspectemp.max_SOM = Convert.ToInt16(donnees[8]);
					aspectemp.max_VOL = Convert.ToInt16(donnees[9]);
					// Column 10 goes to END, not to a max_ field.
					aspectemp.END = Convert.ToInt16(donnees[10]);

					aspectemp.Description = donnees[11];
					aspectemp.Description = aspectemp.Description.Replace("\n", Environment.NewLine);
					
					if (donnees[12] == "") donnees[12] = "0";
					if (donnees[13] == "") donnees[13] = "0";
					if (donnees[14] == "") donnees[14] = "0";
					if (donnees[15] == "") donnees[15] = "0";
					if (donnees[16] == "") donnees[16] = "0";
					if (donnees[17] == "") donnees[17] = "0";
					if (donnees[18] == "") donnees[18] = "0";
					
					// Columns 12 to 18 are defaulted to "0" in the same way before parsing, so an
					// aspect with no extension number gets extension 0.
					aspectemp.Extension = Convert.ToInt32(donnees[12]);

					aspectemp.mod_ST = Convert.ToInt16(donnees[13]);
					aspectemp.mod_Lucid = Convert.ToInt16(donnees[14]);
					aspectemp.mod_Audace = Convert.ToInt16(donnees[15]);
					aspectemp.mod_Init = Convert.ToInt16(donnees[16]);
					aspectemp.mod_Rap = Convert.ToInt16(donnees[17]);
					aspectemp.mod_BD = Convert.ToInt16(donnees[18]);
					
					// Only stub ASPECT objects carrying a name are stored here, because the named
					// aspects may appear later in the file or in an extension file.
					// CHARGE2_Aspects swaps them for the real entries.
					if (donnees[19] != "") {
						foreach (string ostemp in donnees[19].Split(virgule,StringSplitOptions.RemoveEmptyEntries)) {
							ASPECT aspa = new ASPECT();
							aspa.Nom = ostemp;
							aspectemp.listAspects.Add(aspa);
						}
					}
					
					if (supplement) {
						int temp = Aspects.FindIndex(delegate(ASPECT comp) {return comp.Nom.Equals(aspectemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Aspects.Add(aspectemp);
						} else {
							Aspects[temp] = aspectemp;
						}
					} else {
						Aspects.Add(aspectemp);
					}
					
				}
					
			}			
					
			Lecteur_TXT.Dispose();
			if (supplement == false) foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
				CHARGE_Aspects(fic2,true);
			}
		}
		
		/// <summary>
		/// Replaces each name stub in every aspect's listAspects with the matching entry from
		/// Aspects, using an ordinal, case-sensitive comparison. It must run after all aspect files
		/// are merged, so that the references point to the surviving objects.
		/// </summary>
		public void CHARGE2_Aspects()
		{
			foreach (ASPECT aspecttemp in Aspects) {
			
				for (int i = 0;i < aspecttemp.listAspects.Count;i++) {
					
					// The anonymous delegate captures i, which is safe here because FindIndex runs
					// it immediately within this iteration.
					int index = Aspects.FindIndex(delegate(ASPECT ASPECT) {return ASPECT.Nom.Equals(aspecttemp.listAspects[i].Nom,StringComparison.Ordinal);});

					if(index < 0) {
						// A missing name only raises a message box; the stub stays in the list and
						// loading goes on.
						MessageBox.Show("Il manque \"" + aspecttemp.listAspects[i].Nom + "\" pour \"" + aspecttemp.Nom + "\""); 
					}
					else {
						aspecttemp.listAspects[i] = Aspects[index];
					}
					
				}
			
			}
			
		}
		
		/// <summary>
		/// Two header lines, then one row per implant. Columns: 0 name, 1 credit cost, 2 category,
		/// 3 description, 4 "CA1, CA2" pair, 5 extension number, and every further column one
		/// modifier.
		/// </summary>
		public void CHARGE_Implants(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}											
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
			
			if (!supplement) Implants.Clear();
			string[] virgule = new string[]{", "};
			string[] tabl_modif;
			donnees = Lecteur_TXT.GetCSVLine();
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					IMPLANT implanttemp = new IMPLANT();
					
					implanttemp.Nom = donnees[0];	
					implanttemp.CoutCred = Convert.ToInt16(donnees[1]);
					
					implanttemp.Categorie = donnees[2]; 
					if (donnees.Length > 3) {implanttemp.Description = donnees[3];}
					
					// The armour pair must have two parts separated by ", ". For example, "4, 2"
					// gives CA1 4 and CA2 2, while a single value throws on the missing second
					// part.
					if ((donnees.Length > 4) && (donnees[4] != "")) {
						tabl_modif = donnees[4].Split(virgule,StringSplitOptions.RemoveEmptyEntries);
						implanttemp.CA1 = Convert.ToInt16(tabl_modif[0]);
						implanttemp.CA2 = Convert.ToInt16(tabl_modif[1]);
					}
					if (donnees.Length > 5) {implanttemp.Extension = Convert.ToInt32(donnees[5]);}
					
					// Each non-empty cell from column 6 on is split on ", " and handed to the
					// MODIFICATEUR constructor; empty cells are skipped, so gaps between modifiers
					// are allowed.
					for(int i4=6;i4 < donnees.Length;i4 ++) {
						if(donnees[i4] != "") 
						{
							tabl_modif = donnees[i4].Split(virgule,StringSplitOptions.RemoveEmptyEntries);
							MODIFICATEUR mtemp = new MODIFICATEUR(tabl_modif);
							implanttemp.Modificateurs.Add(mtemp);
						}
					}

					// The description conversion comes after the modifier parsing, but it only
					// touches Description, so the order does not matter.
					implanttemp.Description = implanttemp.Description.Replace("\n", Environment.NewLine);
					
					if (supplement) {
						int temp = Implants.FindIndex(delegate(IMPLANT comp) {return comp.Nom.Equals(implanttemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Implants.Add(implanttemp);
						} else {
							Implants[temp] = implanttemp;
						}
					} else {
						Implants.Add(implanttemp);
					}
					
				}
			}			

			Lecteur_TXT.Dispose();
			if (supplement == false) foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
				CHARGE_Implants(fic2,true);
			}
		}

		/// <summary>
		/// Each morph takes four lines: a data row, a line of aspect names, a line of implant names
		/// and a line of modifiers, with "-" in the first cell marking an empty line. Only the
		/// version line is skipped, matching the single header line SAUVE_Morphes writes.
		/// </summary>
		public void CHARGE_Morphes(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}											
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
			
			if (!supplement) Morphes.Clear();
			string[] virgule = new string[]{", "};
			int i1;
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					// A running column index; each step advances t whether or not the cell was
					// empty, so the column positions stay fixed.
					int t = 0;
					MORPHE morphetemp = new MORPHE();
					
					morphetemp.Nom = donnees[t++];	
					morphetemp.Type = donnees[t++];	
					// Description, COG to VOL maxima, END, point cost, credit cost, the two armour
					// values and the extension number follow in that fixed order. Rows need at
					// least 16 cells.
					morphetemp.Description = donnees[t++];	
					morphetemp.Description = morphetemp.Description.Replace("\n", Environment.NewLine);
					if (donnees[t] != "") {morphetemp.max_COG = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.max_COO = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.max_INT = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.max_REF = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.max_AST = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.max_SOM = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.max_VOL = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.END = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.CoutPP = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.CoutCred = Convert.ToInt32(donnees[t]);} t++;
						
					if (donnees[t] != "") {
						morphetemp.CA1 = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {
						morphetemp.CA2 = Convert.ToInt16(donnees[t]);} t++;
					if (donnees[t] != "") {morphetemp.Extension = Convert.ToInt16(donnees[t]);} t++;
					// Entries merged from supplement files are flagged as not EPCORE, which is
					// what makes SAUVE_Morphes write them; base-resource morphs keep the MORPHE
					// default.
					if (supplement) {morphetemp.EPCORE = false;}
					
					// Second line: each non-empty cell names an aspect, which is attached by
					// reference to the object in Aspects.
					donnees = Lecteur_TXT.GetCSVLine();  
					if (donnees[0] != "-") {foreach (string cellule in donnees) 
						{
							if (cellule != "") 
							{
								i1 = Aspects.FindIndex(delegate(ASPECT ASPECT) {return ASPECT.Nom.Equals(cellule,StringComparison.Ordinal);});				
								if(i1 < 0) {
									MessageBox.Show("Il manque \"" + cellule + "\" pour \"" + morphetemp.Nom + "\""); 
								}
								else {
									morphetemp.Aspects.Add(Aspects[i1]);
								}
							}							
						}
					}

					// Third line: implant names, resolved against Implants in the same way; a
					// missing name raises a message box and is skipped.
					donnees = Lecteur_TXT.GetCSVLine();  
					if (donnees[0] != "-") {foreach (string cellule in donnees) 
						{
							if (cellule != "") 
							{
								i1 = Implants.FindIndex(delegate(IMPLANT IMPLANT) {return IMPLANT.Nom.Equals(cellule,StringComparison.Ordinal);});
								if(i1 < 0) {
									MessageBox.Show("Il manque \"" + cellule + "\" pour \"" + morphetemp.Nom + "\""); 
								}
								else {
									morphetemp.Implants.Add(Implants[i1]);
								}
							}							
						}
					}
					
					// Fourth line: each cell is a modifier written as a value followed by aptitude
					// codes. For example, "5, COG, SOM" gives Valeur 5 and Carac [COG, SOM].
					donnees = Lecteur_TXT.GetCSVLine();  
					if (donnees[0] != "-") {foreach (string cellule in donnees) 
						{
							if (cellule != "") 
							{
								MODIFICATEUR m1 = new MODIFICATEUR();
								string[] info = cellule.Split(virgule,StringSplitOptions.RemoveEmptyEntries);
								m1.Valeur = Convert.ToInt16(info[0]);
								for (int i = 1;i < info.Length;i ++) {
									m1.Carac.Add(info[i]);
								}
								morphetemp.Modificateurs.Add(m1);
							}
						}
					}
					
					if (supplement) {
						int temp = Morphes.FindIndex(delegate(MORPHE comp) {return comp.Nom.Equals(morphetemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Morphes.Add(morphetemp);
						} else {
							Morphes[temp] = morphetemp;
						}
					} else {
						Morphes.Add(morphetemp);
					}
					
				}
			}			

			Lecteur_TXT.Dispose();
			
			// The base load first merges a same-named file in the startup folder, then the
			// extension files, so entries from an extension file override those from the
			// startup-folder file.
			if (supplement == false) {
				if (File.Exists(Application.StartupPath + "\\" + nomfic)) { 
					CHARGE_Morphes(Application.StartupPath + "\\" + nomfic,true);
				}
			
				foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
					CHARGE_Morphes(fic2,true);
				}
			
			}

		}	
	
		/// <summary>
		/// Two header lines, then one row per background. Columns: 0 name, 1 description, 2 aspect
		/// names, 3 starting credits, 4 infolife flag, 5 starting reputation, 6 starting audace, 7
		/// extension number, and every further column one modifier.
		/// </summary>
		public void CHARGE_Historiques(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}											
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
						
			if (!supplement) Historiques.Clear();
			string[] virgule = new string[]{", "};
			donnees = Lecteur_TXT.GetCSVLine();
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					HISTORIQUE historiquetemp = new HISTORIQUE();
					
					historiquetemp.Nom = donnees[0];	
					
					historiquetemp.Description = donnees[1];
					historiquetemp.Description = historiquetemp.Description.Replace("\n", Environment.NewLine);
						
					// Aspect names are split on ", " and resolved against Aspects straight away,
					// so all aspect files must already be loaded.
					if (donnees[2] != "") {
						string[] tabl_aspects = donnees[2].Split(virgule,StringSplitOptions.RemoveEmptyEntries);
						int i;
						foreach (string nommm in tabl_aspects) {
							i = Aspects.FindIndex(delegate(ASPECT ASPECT) {return ASPECT.Nom.Equals(nommm,StringComparison.Ordinal);});				
							if(i < 0) {
								MessageBox.Show("Il manque \"" + nommm + "\" pour \"" + historiquetemp.Nom + "\""); 
							}
							else {
								historiquetemp.Aspects.Add(Aspects[i]);
							}
						}
					}
					// Empty cells fall back to defaults: 5000 credits, not infolife, 50 reputation
					// and 1 audace. Rows therefore need at least 7 cells.
					if (donnees[3] == "") donnees[3] = "5000";
					if (donnees[4] == "") donnees[4] = "0";
					if (donnees[5] == "") donnees[5] = "50";
					if (donnees[6] == "") donnees[6] = "1";
				
					historiquetemp.Credits_depart = Convert.ToInt32(donnees[3]);					
					// Only "1" marks an infolife background.
					if (donnees[4] == "1") historiquetemp.is_Infolife = true;
					else historiquetemp.is_Infolife = false;
					historiquetemp.Reputation_depart = Convert.ToInt32(donnees[5]);
					historiquetemp.Audace_depart = Convert.ToInt32(donnees[6]);
					if (donnees.Length > 7) {historiquetemp.Extension = Convert.ToInt32(donnees[7]);}	
					
					// Modifier columns work as in CHARGE_Implants: each non-empty cell is split on
					// ", " and passed to the MODIFICATEUR constructor.
					for(int i4=8;i4<donnees.Length;i4++)
					{
						if(donnees[i4] != "") 
						{
							string[] tabl_modif = donnees[i4].Split(virgule,StringSplitOptions.RemoveEmptyEntries);
							MODIFICATEUR mtemp = new MODIFICATEUR(tabl_modif);
							historiquetemp.Modificateurs.Add(mtemp);
						}
					}
					
					if (supplement) {
						int temp = Historiques.FindIndex(delegate(HISTORIQUE comp) {return comp.Nom.Equals(historiquetemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Historiques.Add(historiquetemp);
						} else {
							Historiques[temp] = historiquetemp;
						}
					} else {
						Historiques.Add(historiquetemp);
					}
					
				}
			}			

			Lecteur_TXT.Dispose();		
			if (supplement == false)
				foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) {
					CHARGE_Historiques(fic2,true);
				}
		}
	
		/// <summary>
		/// Uses the background layout but reads only columns 0, 1, 2, 6, 7 and the modifier columns
		/// from 8 on. Columns 3 to 5 must exist for the column positions but are ignored.
		/// </summary>
		public void CHARGE_Factions(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}											
			} else {
				if (supplement) return;			
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
						
			if (!supplement) Factions.Clear();
			string[] virgule = new string[]{", "};
			donnees = Lecteur_TXT.GetCSVLine();
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					HISTORIQUE historiquetemp = new HISTORIQUE();
					
					historiquetemp.Nom = donnees[0];	
					
					historiquetemp.Description = donnees[1];
					historiquetemp.Description = historiquetemp.Description.Replace("\n", Environment.NewLine);
						
					if (donnees[2] != "") {
						string[] tabl_aspects = donnees[2].Split(virgule,StringSplitOptions.RemoveEmptyEntries);
						int i;
						foreach (string nommm in tabl_aspects) {
							i = Aspects.FindIndex(delegate(ASPECT ASPECT) {return ASPECT.Nom.Equals(nommm,StringComparison.Ordinal);});				
							if(i < 0) {
								MessageBox.Show("Il manque \"" + nommm + "\" pour \"" + historiquetemp.Nom + "\""); 
							}
							else {
								historiquetemp.Aspects.Add(Aspects[i]);
							}
						}
					}
					
					// An empty audace cell defaults to 1, as for backgrounds.
					if (donnees[6] == "") donnees[6] = "1";
					historiquetemp.Audace_depart = Convert.ToInt32(donnees[6]);
					if (donnees.Length > 7) {historiquetemp.Extension = Convert.ToInt32(donnees[7]);}	
					
					for(int i4=8;i4<donnees.Length;i4++)
					{
						if(donnees[i4] != "") 
						{
							string[] tabl_modif = donnees[i4].Split(virgule,StringSplitOptions.RemoveEmptyEntries);
							MODIFICATEUR mtemp = new MODIFICATEUR(tabl_modif);
							historiquetemp.Modificateurs.Add(mtemp);
						}
					}
					
					if (supplement) {
						int temp = Factions.FindIndex(delegate(HISTORIQUE comp) {return comp.Nom.Equals(historiquetemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Factions.Add(historiquetemp);
						} else {
							Factions[temp] = historiquetemp;
						}
					} else {
						Factions.Add(historiquetemp);
					}
					
				}
			}			

			Lecteur_TXT.Dispose();			
			if (supplement == false)
				foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
					CHARGE_Factions(fic2,true);
				}
		}
	
			/// <summary>
			/// Two header lines, then two lines per muse. The first holds 0 name, 1 price text, 2
			/// one "CODE,value" attribute, 3 description and 4 extension number; the second holds
			/// "Name,Value" skill cells.
			/// </summary>
			public void CHARGE_Muse(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}											
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
			
			if (!supplement) Muses.Clear();
			// Muse cells are split on a bare comma, unlike the ", " separator used by the other
			// loaders.
			string[] virgule = new string[]{","};
			string[] tempar;
			
			donnees = Lecteur_TXT.GetCSVLine();
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					MUSE mtemp = new MUSE();
					
					mtemp.Nom = donnees[0];	
					mtemp.Prix = donnees[1];
				
					// Only one attribute per muse is read, mapped in the order COG, COO, INT, REF,
					// AST, SOM, VOL to Attributs[0] to [6]. For example, "INT,5" sets Attributs[2]
					// to 5, and an unknown code is ignored.
					if (donnees[2] != "") {
						tempar = donnees[2].Split(virgule,StringSplitOptions.RemoveEmptyEntries);
						switch (tempar[0])
						{
							case "COG" :
								mtemp.Attributs[0] = Convert.ToInt16(tempar[1]);
								break;
							case "COO" :
								mtemp.Attributs[1] = Convert.ToInt16(tempar[1]);
								break;
							case "INT" :
								mtemp.Attributs[2] = Convert.ToInt16(tempar[1]);
								break;
							case "REF" :
								mtemp.Attributs[3] = Convert.ToInt16(tempar[1]);
								break;
							case "AST" :
								mtemp.Attributs[4] = Convert.ToInt16(tempar[1]);
								break;
							case "SOM" :
								mtemp.Attributs[5] = Convert.ToInt16(tempar[1]);
								break;
							case "VOL" :
								mtemp.Attributs[6] = Convert.ToInt16(tempar[1]);
								break;
						}	
					}
					
					if (donnees.Length > 3) {mtemp.Description = donnees[3];}	
					if (donnees.Length > 4) {mtemp.Extension = Convert.ToInt32(donnees[4]);}	
					
					// The next line belongs to the same muse and holds its skills.
					donnees = Lecteur_TXT.GetCSVLine();  

					
					for (int i = 0;i<donnees.Length;i ++) {
						// A cell such as "Name,3" becomes a skill with Nom "Name" and Valeur "3";
						// cells with fewer than two parts, empty ones included, are skipped.
						tempar = donnees[i].Split(virgule,StringSplitOptions.RemoveEmptyEntries);
						if (tempar.Length >= 2) 
						{
							MUSE.COMPETENCE_MINI compe = new MUSE.COMPETENCE_MINI();
							compe.Nom = tempar[0];
							compe.Valeur = tempar[1];
							mtemp.Compétences.Add(compe);
						}
					}
					// Pads the skill list to twelve blank entries; a muse with more than twelve
					// skills keeps them all.
					for (int i = mtemp.Compétences.Count;i < 12;i++) {
						MUSE.COMPETENCE_MINI compe = new MUSE.COMPETENCE_MINI();
						mtemp.Compétences.Add(compe);
					}
					
					if (supplement) {
						int temp = Muses.FindIndex(delegate(MUSE comp) {return comp.Nom.Equals(mtemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Muses.Add(mtemp);
						} else {
							Muses[temp] = mtemp;
						}
					} else {
						Muses.Add(mtemp);
					}
					
				}
			}			

			Lecteur_TXT.Dispose();
			
			if (supplement == false)
				foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
					CHARGE_Muse(fic2,true);
				}
		}	
		
		/// <summary>
		/// Two header lines, then rows holding a name and an extension number; merged like the
		/// other tables.
		/// </summary>
		public void CHARGE_Extensions(string nomfic, bool supplement)
		{
			string[] donnees;
			CSV.CSVReader Lecteur_TXT;
			
			if ((File.Exists(nomfic)) & supplement) {	
				Lecteur_TXT = new CSV.CSVReader(nomfic);
				donnees = Lecteur_TXT.GetCSVLine();
				if (donnees.Length >= 1 && donnees[0] != v_fic && !(force_charge)){
					Lecteur_TXT.Dispose(); return;
				}											
			} else {
				if (supplement) return;
				
				Assembly a = Assembly.GetExecutingAssembly();				
				Lecteur_TXT = new CSV.CSVReader(a.GetManifestResourceStream(a.GetName().Name + ".Fichiers." + Path.GetFileName(nomfic)),System.Text.Encoding.GetEncoding(28591));
				donnees = Lecteur_TXT.GetCSVLine();
			}
			
			if (!supplement) Extensions.Clear();
			
			donnees = Lecteur_TXT.GetCSVLine(); 	
	
			while ((donnees = Lecteur_TXT.GetCSVLine()) != null) {
				{
					EXTENSION exttemp = new EXTENSION();
					
					exttemp.Nom = donnees[0];	
					exttemp.Extention = Convert.ToInt32(donnees[1]);

					if (supplement) {
						int temp = Extensions.FindIndex(delegate(EXTENSION comp) {return comp.Nom.Equals(exttemp.Nom,StringComparison.Ordinal);});
						if(temp < 0) {   
							Extensions.Add(exttemp);
						} else {
							Extensions[temp] = exttemp;
						}
					} else {
						Extensions.Add(exttemp);
					}
					
				}
			}	
			
			// If no row was read at all, a single entry numbered 0 is added, so base content with
			// extension 0 stays visible through is_Extension. The check also runs for supplements,
			// when the list is already filled.
			if (Extensions.Count == 0) {
				EXTENSION exttemp = new EXTENSION();
					
				exttemp.Nom = "PS21000 Livre de base";	
				exttemp.Extention = 0;
				Extensions.Add(exttemp);
			}
			
			Lecteur_TXT.Dispose();
			
			if (supplement == false)
				foreach (string fic2 in Directory.GetFiles(Application.StartupPath + "\\Extensions\\","*" + nomfic,SearchOption.AllDirectories)) { 
					CHARGE_Extensions(fic2,true);
				}
		}	
		
		
		/// <summary>
		/// Returns the Active flag of the first entry numbered num_ext. An item whose number has no
		/// entry returns false and is hidden by the CREE_ methods.
		/// </summary>
		public bool is_Extension(int num_ext)
		{
			foreach (EXTENSION exttemp in Extensions)
			{
				if (num_ext == exttemp.Extention) {
					return exttemp.Active;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Gives the name of the first entry numbered num_ext, or an empty string when none
		/// matches.
		/// </summary>
		public string get_Extension(int num_ext)
		{
			foreach (EXTENSION exttemp in Extensions)
			{
				if (num_ext == exttemp.Extention) {
					return exttemp.Nom;
				}
			}
			return "";
		}
		
		/// <summary>
		/// Creates one row of controls per skill in three columns inside P, hooks the row to the
		/// form's handlers, and stores it in the skill's Affichage. It then fills the twelve muse
		/// skill combos. All skills are shown; no extension filter applies.
		/// </summary>
		public void CREE_Compétences(Form1 F,Panel P) 
		{
			int colonne = 0;
			int ligne = 0;
			int compt = 0;
			P.SuspendLayout(); 
			
			int heightl = 16;
			
			int decalwitdh = 3;
			
			int decalt = 5;
			int decalnomcarac = 20;
			int decalvalcarac = 30;
			int decalmorph = 10;
			int decalnum = 5;
			// Column pitch before scaling: 394 - 20 - 30 - 10 - 5 - 2 - 10 + 5 = 322 pixels.
			int widthbase = 394 - decalnomcarac - decalvalcarac- decalmorph - decalt - 2 - decalnum*2 + 5;
			
			// Rows per column, rounded up. For example, 50 skills give ceil(16.67) = 17 rows, so
			// columns hold 17, 17 and 16.
			int ll = (int) Math.Ceiling(Compétences.Count / 3.0f);
			
			Graphics graphique_form = F.CreateGraphics();
			
			float rx= graphique_form.DpiX;
			float ry= graphique_form.DpiY;
			graphique_form.Dispose();
			
			// Layout is designed for a 1274 by 704 client area and scaled up proportionally. A
			// 1911-wide form gives r3 = 1.5, while a smaller form keeps factor 1, so the layout
			// never shrinks.
			float r3 = F.ClientSize.Width / 1274f;
			float r4 = F.ClientSize.Height / 704f;
			
			if (F.ClientSize.Width < 1274f) r3 = 1f;
			if (F.ClientSize.Height < 704f) r4 = 1f;
			
			foreach (COMPETENCE comptemp in Compétences) {				
				// Wraps to the next column once the current one holds ll rows.
				if (ligne == ll) {
					colonne ++;
					ligne = 0;
				}
				
				COMPET_AFFICHE comptaff = new COMPET_AFFICHE();
				
				comptaff.lab_total = new Label();
                comptaff.lab_nom = new Label();
                comptaff.lab_nom_carac = new Label();
                comptaff.lab_val_carac = new Label();
                comptaff.lab_morph = new Label();

                comptaff.spec = new CheckBox();
                comptaff.num_base = new NumericUpDown();

                // Skills with domains get a combo box, and their name label is narrowed to make
                // room for it.
                if (comptemp.Liste_domaines.Count == 0) { comptaff.domaine = false; } else { comptaff.domaine = true; }


                // The background colour follows the category, with DarkSeaGreen for any unlisted
                // category.
                Color couleurcomp = Color.DarkSeaGreen;
                switch (comptemp.Categorie) {
                    case "Combat" : couleurcomp = Color.Gold; break;
                    case "Physique" : couleurcomp = Color.Khaki; break;
                    case "Technique" : couleurcomp = Color.PaleGreen; break;
                    case "Mentale" : couleurcomp = Color.PowderBlue; break;
                    case "Sociale" : couleurcomp = Color.Thistle; break;
                    case "Véhicules" : couleurcomp = Color.LightSteelBlue; break;
                }



                comptaff.lab_total.BackColor = couleurcomp;
                comptaff.lab_total.BorderStyle = BorderStyle.FixedSingle;
				comptaff.lab_total.AutoSize = false;
				if (F.police_ecrite) {comptaff.lab_total.Font = new Font(F.f_ecritmain, 9.75f, FontStyle.Bold);} else {comptaff.lab_total.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);}
				// Every x position is the column offset widthbase * colonne plus a fixed in-row
				// offset, multiplied by r3. Rows are 16 pixels apart while the controls are 18
				// high.
				comptaff.lab_total.Location = new Point((int)((widthbase * colonne + decalwitdh - 1 ) * r3),(int)((ligne * heightl) * r4));
				comptaff.lab_total.Name = "label_comp_total_" + compt;
				comptaff.lab_total.Size = new Size((int)((38-decalt) * r3),(int)(18 * r4));
				comptaff.lab_total.Text = "00";
				comptaff.lab_total.TextAlign = ContentAlignment.MiddleCenter;
				
                comptaff.lab_nom.BackColor = couleurcomp;
				comptaff.lab_nom.Location = new Point((int)((36-decalt+ widthbase * colonne + decalwitdh) * r3),(int)((ligne * heightl) * r4));
				comptaff.lab_nom.Name = "label_comp_nom_" + compt;
				// A domain skill's name label is 64 wide before scaling; a plain skill's label
				// spans 155, covering the area where the combo would sit.
				if (comptaff.domaine) {comptaff.lab_nom.Size = new Size((int)((84-decalnomcarac) * r3),(int)(18 * r4));} else {comptaff.lab_nom.Size = new Size((int)((205-decalnomcarac-decalvalcarac) * r3),(int)(18 * r4));}
				comptaff.lab_nom.Text = comptemp.Nom;
				comptaff.lab_nom.TextAlign = ContentAlignment.MiddleLeft;
				
				if (comptaff.domaine) {
					comptaff.combo_domaine = new ComboBox();
                    comptaff.combo_domaine.BackColor = couleurcomp;
                    comptaff.combo_domaine.FlatStyle = FlatStyle.Flat;
		            comptaff.combo_domaine.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);		            
		            comptaff.combo_domaine.FormattingEnabled = true;
					comptaff.combo_domaine.ItemHeight = 12;
					comptaff.combo_domaine.Items.AddRange((comptemp.Liste_domaines.ToArray()));

					comptaff.combo_domaine.Location = new Point((int)((120-decalt-decalnomcarac+ widthbase * colonne + decalwitdh) * r3),(int)((ligne * heightl) * r4));
					comptaff.combo_domaine.MaxDropDownItems = 20;
					comptaff.combo_domaine.Name = "combo_comp_dom_" + compt;
					comptaff.combo_domaine.Size = new Size((int)((122-decalvalcarac) * r3),(int)(20 * r4));
					comptaff.combo_domaine.TabStop = false;
					// Tab order: the numeric boxes take 0 to n-1, the checkboxes 100 plus the
					// index and the combos 200 plus the index. Only the numeric boxes are tab
					// stops.
					comptaff.combo_domaine.TabIndex = 200+compt;
					comptaff.combo_domaine.DropDownWidth = 150;
					comptaff.combo_domaine.Sorted = true;
					comptaff.combo_domaine.AutoCompleteMode = AutoCompleteMode.Suggest;
		            comptaff.combo_domaine.AutoCompleteSource = AutoCompleteSource.ListItems;
				}
				
                comptaff.lab_nom_carac.BackColor = couleurcomp;
				// In-row offsets in column 0 before scaling: total 2, name 34, domain combo 98,
				// aptitude name 190, aptitude value 216, morph bonus 237, numeric box 258,
				// checkbox 304.
				comptaff.lab_nom_carac.Location = new Point((int)((242-decalt-decalnomcarac-decalvalcarac+ widthbase * colonne + decalwitdh) * r3),(int)((ligne * heightl) * r4));
				comptaff.lab_nom_carac.Font = new Font("Microsoft Sans Serif", 6f, FontStyle.Regular, GraphicsUnit.Point, 0);
				comptaff.lab_nom_carac.Name = "label_comp_carac_" + compt;
				comptaff.lab_nom_carac.Size = new Size((int)((35-decalmorph) * r3),(int)(18 * r4));
				comptaff.lab_nom_carac.Text = comptemp.Carac;
				comptaff.lab_nom_carac.TextAlign = ContentAlignment.MiddleCenter;
				
                comptaff.lab_val_carac.BackColor = couleurcomp;
				comptaff.lab_val_carac.Location = new Point((int)((278-decalt-decalnomcarac-decalvalcarac-decalmorph+ widthbase * colonne + decalwitdh) * r3),(int)((ligne * heightl) * r4));
				comptaff.lab_val_carac.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
				comptaff.lab_val_carac.Name = "label_comp_valcarac_" + compt;
				comptaff.lab_val_carac.Size = new Size((int)((25-decalnum) * r3),(int)(18 * r4));
				// Initial texts only; the values themselves are not computed here.
				comptaff.lab_val_carac.Text = "15";
				comptaff.lab_val_carac.TextAlign = ContentAlignment.MiddleCenter;
				
                comptaff.lab_morph.BackColor = couleurcomp;
				comptaff.lab_morph.Location = new Point((int)((304-decalt-decalnomcarac-decalvalcarac-decalmorph-decalnum+ widthbase * colonne + decalwitdh) * r3),(int)((ligne * heightl) * r4));
				comptaff.lab_morph.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
				comptaff.lab_morph.Name = "label_comp_morph_" + compt;
				comptaff.lab_morph.Size = new Size((int)((25-decalnum) * r3),(int)(18 * r4));
				comptaff.lab_morph.Text = "0";
				comptaff.lab_morph.TextAlign = ContentAlignment.MiddleCenter;
				
                comptaff.num_base.BackColor = couleurcomp;
				comptaff.num_base.BorderStyle = BorderStyle.None;
				comptaff.num_base.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
				comptaff.num_base.Location = new Point((int)((330-decalt-decalnomcarac-decalvalcarac-decalmorph-(decalnum*2)+ widthbase * colonne + decalwitdh) * r3),(int)((ligne * heightl+1) * r4));
				comptaff.num_base.Name = "num_comp_" + compt;
				comptaff.num_base.Size = new Size((int)(45 * r3),(int)(18 * r4));
				comptaff.num_base.TabStop = true;
				comptaff.num_base.TabIndex = compt;
				comptaff.num_base.TextAlign = HorizontalAlignment.Center;
				// The numeric boxes reuse the form's audace handlers for both value changes and
				// focus.
				comptaff.num_base.ValueChanged += new EventHandler(F.numericUpDown_audace_ValueChanged);
                comptaff.num_base.Enter += new EventHandler(F.numericUpDown_audace_Enter);

				comptaff.spec.AutoSize = true;
				comptaff.spec.FlatStyle = FlatStyle.Flat;
				comptaff.spec.Location = new Point((int)((376-decalt-decalnomcarac-decalvalcarac-decalmorph-(decalnum*2)+ widthbase * colonne + decalwitdh) * r3),(int)((ligne * heightl+3) * r4));
				comptaff.spec.Name = "checkBox_comp_" + compt;
				comptaff.spec.Size = new Size((int)(12 * r3),(int)(11 * r4));
				comptaff.spec.TabStop = false;
				comptaff.spec.TabIndex = 100+compt;
				comptaff.spec.UseVisualStyleBackColor = true;
				comptaff.spec.CheckStateChanged += new EventHandler(F.checkspe_ValueChanged);				

				
				// The checkbox gets no MouseEnter handler or tooltip, unlike the other controls in
				// the row.
				comptaff.lab_total.MouseEnter += new EventHandler(F.competence_MouseEnter);
				comptaff.lab_nom.MouseEnter += new EventHandler(F.competence_MouseEnter);
				comptaff.lab_val_carac.MouseEnter += new EventHandler(F.competence_MouseEnter);
				comptaff.lab_morph.MouseEnter += new EventHandler(F.competence_MouseEnter);
				comptaff.num_base.MouseEnter += new EventHandler(F.competence_MouseEnter);
				comptaff.lab_nom_carac.MouseEnter += new EventHandler(F.competence_MouseEnter);

				
				
				F.toolTip1.SetToolTip(comptaff.lab_total,comptemp.Description);
				F.toolTip1.SetToolTip(comptaff.lab_nom,comptemp.Description);
				F.toolTip1.SetToolTip(comptaff.lab_val_carac,comptemp.Description);
				F.toolTip1.SetToolTip(comptaff.lab_morph,comptemp.Description);
				F.toolTip1.SetToolTip(comptaff.num_base,comptemp.Description);
				F.toolTip1.SetToolTip(comptaff.lab_nom_carac,comptemp.Description);
					
				P.Controls.Add(comptaff.lab_total);
				P.Controls.Add(comptaff.lab_nom);
 				P.Controls.Add(comptaff.lab_nom_carac);
				P.Controls.Add(comptaff.lab_val_carac);
				P.Controls.Add(comptaff.lab_morph);
				P.Controls.Add(comptaff.num_base);
				P.Controls.Add(comptaff.spec);
				// The domain combo is added only for domain skills, because combo_domaine is
				// created only in that case.
				if (comptaff.domaine) {P.Controls.Add(comptaff.combo_domaine);comptaff.combo_domaine.TabStop = false;}
				
				// The counter gives each row unique control names and tab indices.
				compt ++;
				ligne ++;
				
				//derniere chose à faire
				comptemp.Affichage = comptaff;
				
				//Ajoute à la liste des compétences des notes d'album
				if (comptaff.domaine == false) {
					// Plain skills are listed by name. Domain skills are listed only when their
					// name contains "1", once per domain, with " 1" and "1" removed: "Skill 1"
					// with domains A and B yields "Skill [A]" and "Skill [B]".
					F.comboBox_muse_comp1.Items.Add(comptemp.Nom);
				} else {
					if ( comptemp.Nom.IndexOf("1") >= 0) {				
						foreach (string i in comptemp.Liste_domaines) {
							F.comboBox_muse_comp1.Items.Add(comptemp.Nom.Replace(" 1","").Replace("1", "") + " [" + i + "]");
						}
					}
				}
			}
			
			F.panel_notes.SuspendLayout();
			
			// The first muse combo, filled above, is the template; its items are copied to the
			// eleven others. Items are appended, so a second call adds duplicates.
			object[] allitem = new object[F.comboBox_muse_comp1.Items.Count];
			F.comboBox_muse_comp1.Items.CopyTo(allitem,0);
			F.comboBox_muse_comp2.Items.AddRange(allitem);
			F.comboBox_muse_comp3.Items.AddRange(allitem);
			F.comboBox_muse_comp4.Items.AddRange(allitem);
			F.comboBox_muse_comp5.Items.AddRange(allitem);
			F.comboBox_muse_comp6.Items.AddRange(allitem);
			F.comboBox_muse_comp7.Items.AddRange(allitem);
			F.comboBox_muse_comp8.Items.AddRange(allitem);
			F.comboBox_muse_comp9.Items.AddRange(allitem);
			F.comboBox_muse_comp10.Items.AddRange(allitem);
			F.comboBox_muse_comp11.Items.AddRange(allitem);
			F.comboBox_muse_comp12.Items.AddRange(allitem);
			P.ResumeLayout();
			F.panel_notes.ResumeLayout();
		}
		
		/// <summary>
		/// Refills the ranged combos (arme1, arme2), the melee combo (arme3) and the two ammunition
		/// combos, keeping only weapons whose extension is active.
		/// </summary>
		public void CREE_Armes(Form1 F)
		{
			F.comboBox_perso_arme1.Items.Clear();
			F.comboBox_perso_arme2.Items.Clear();
			F.comboBox_perso_arme3.Items.Clear();
			F.comboBox_perso_munition1.Items.Clear();
			F.comboBox_perso_munition2.Items.Clear();
			
			string cptt =  "" ;
			
			foreach (ARME armetemp in Armes) {
				
				if (is_Extension(armetemp.Extension)) {
					if (armetemp.is_Distance) {
						// A "---- skill" header is inserted whenever the skill changes from the
						// previous ranged weapon, so ranged weapons must be grouped by skill in
						// list order to get one header per group.
						if (armetemp.Compétence != cptt) {						
							cptt = armetemp.Compétence;
							F.comboBox_perso_arme1.Items.Add("---- " + cptt);
							F.comboBox_perso_arme2.Items.Add("---- " + cptt);			
						}
						
						F.comboBox_perso_arme1.Items.Add(armetemp.Nom);
						F.comboBox_perso_arme2.Items.Add(armetemp.Nom);
					} else {
						F.comboBox_perso_arme3.Items.Add(armetemp.Nom);
					}
				}
			}
			
			// The ammunition combos receive only an empty item here, which keeps SelectedIndex = 0
			// below valid.
			F.comboBox_perso_munition1.Items.Add("");
			F.comboBox_perso_munition2.Items.Add("");
			
			// Each weapon combo needs at least one item, or setting SelectedIndex to 0 throws.
			F.comboBox_perso_arme1.SelectedIndex = 0;
			F.comboBox_perso_arme2.SelectedIndex = 0;
			F.comboBox_perso_arme3.SelectedIndex = 0;
			F.comboBox_perso_munition1.SelectedIndex = 0;
			F.comboBox_perso_munition2.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Splits active armour entries into the three armour combos or, when Mod is set, the three
		/// modifier combos. Each combo must receive at least one item for the SelectedIndex
		/// assignments to succeed.
		/// </summary>
		public void CREE_Armures(Form1 F)
		{
			F.comboBox_perso_Armure1.Items.Clear();
			F.comboBox_perso_Armure2.Items.Clear();
			F.comboBox_perso_Armure3.Items.Clear();
			
			F.comboBox_perso_modca1.Items.Clear();
			F.comboBox_perso_modca2.Items.Clear();
			F.comboBox_perso_modca3.Items.Clear();
			
			foreach (ARMURE armuretemp in Armures) {
				
				if (is_Extension(armuretemp.Extension)) {
					if (armuretemp.Mod == false) {
						F.comboBox_perso_Armure1.Items.Add(armuretemp.Nom);
						F.comboBox_perso_Armure2.Items.Add(armuretemp.Nom);
						F.comboBox_perso_Armure3.Items.Add(armuretemp.Nom);
					} else {
						F.comboBox_perso_modca1.Items.Add(armuretemp.Nom);
						F.comboBox_perso_modca2.Items.Add(armuretemp.Nom);
						F.comboBox_perso_modca3.Items.Add(armuretemp.Nom);
					}
				}				
					
			}
			
			F.comboBox_perso_Armure1.SelectedIndex = 0;
			F.comboBox_perso_Armure2.SelectedIndex = 0;
			F.comboBox_perso_Armure3.SelectedIndex = 0;
			
			F.comboBox_perso_modca1.SelectedIndex = 0;
			F.comboBox_perso_modca2.SelectedIndex = 0;
			F.comboBox_perso_modca3.SelectedIndex = 0;
		}		

		
		/// <summary>
		/// Lists active psi powers as "[type tag] name"; the tag shows the extension number.
		/// </summary>
		public void CREE_Psi(ListBox L)
		{
			L.Items.Clear();
			string extstr = "";
			foreach (POUVOIR_PSI pouvoirtemp in Pouvoirs) {
				// A positive extension gives " (n)", a negative one " (*)" and 0 nothing. For
				// example, type "Psi-X" with extension 2 yields "[Psi-X (2)] Name".
				if (pouvoirtemp.Extension > 0) extstr = " (" + pouvoirtemp.Extension + ")";
					else if (pouvoirtemp.Extension < 0) extstr = " (*)";
					else extstr = "";
				if (is_Extension(pouvoirtemp.Extension)) {
					L.Items.Add("[" + pouvoirtemp.Type + extstr + "] " + pouvoirtemp.Nom);
				}
			}
			// Setting Sorted sorts the items already added, so the list ends up alphabetical by
			// the bracketed prefix first.
			L.Sorted = true;
		}
		
		/// <summary>
		/// Same tag scheme as CREE_Psi, with a sign label and the point cost appended. A cost of 0
		/// is labelled negative, because only a cost above 0 counts as positive.
		/// </summary>
		public void CREE_Aspects(ListBox L)
		{
			L.Items.Clear();
			string extstr = "";
			foreach (ASPECT pouvoirtemp in Aspects) {
				if (pouvoirtemp.Extension > 0) extstr = " (" + pouvoirtemp.Extension + ")";
					else if (pouvoirtemp.Extension < 0) extstr = " (*)";
					else extstr = "";
				if (is_Extension(pouvoirtemp.Extension)) {
					if (pouvoirtemp.CoutPP > 0) L.Items.Add("[Positif" + extstr + "] " + pouvoirtemp.Nom + " [" + pouvoirtemp.CoutPP + " PP]");
					else L.Items.Add("[Négatif" + extstr + "] " + pouvoirtemp.Nom + " [" + pouvoirtemp.CoutPP + " PP]");
				}
			}
			L.Sorted = true;
		}
		
		/// <summary>
		/// Same tag scheme, with the category in the brackets and the credit cost after the name.
		/// </summary>
		public void CREE_Implants(ListBox L)
		{
			L.Items.Clear();
			string extstr = "";
			foreach (IMPLANT impltemp in Implants) {
				if (impltemp.Extension > 0) extstr = " (" + impltemp.Extension + ")";
					else if (impltemp.Extension < 0) extstr = " (*)";
					else extstr = "";
				if (is_Extension(impltemp.Extension)) {
					L.Items.Add("[" + impltemp.Categorie + extstr + "] " + impltemp.Nom + " [" + impltemp.CoutCred + " c]");
				}
			}
			L.Sorted = true;
		}
		
		/// <summary>
		/// Fills the combo with the names of active morphs, in list order.
		/// </summary>
		public void CREE_Moprhes(ComboBox L)
		{
			L.Items.Clear();
			foreach (MORPHE morphtemp in Morphes) {
				if (is_Extension(morphtemp.Extension)) L.Items.Add(morphtemp.Nom);
			}
		}

		public void CREE_Historiques(ComboBox L)
		{
			L.Items.Clear();
			foreach (HISTORIQUE historiquetemp in Historiques) {
				if (is_Extension(historiquetemp.Extension)) L.Items.Add(historiquetemp.Nom);
			}
		}
		
		public void CREE_Factions(ComboBox L)
		{
			L.Items.Clear();
			foreach (HISTORIQUE historiquetemp in Factions) {
				if (is_Extension(historiquetemp.Extension)) L.Items.Add(historiquetemp.Nom);
			}
		}
		
		public void CREE_Muses(ComboBox L)
		{
			L.Items.Clear();
			foreach (MUSE muse in Muses) {
				if (is_Extension(muse.Extension)) L.Items.Add(muse.Nom);
			}
		}
		
		/// <summary>
		/// Writes one version line, then for each morph not flagged EPCORE the four lines
		/// CHARGE_Morphes expects. Cells are double-quoted and separated by ";", and the file is
		/// overwritten.
		/// </summary>
		public void SAUVE_Morphes(string nomfic)
		{			
			StreamWriter fic = new StreamWriter(nomfic, false, Encoding.GetEncoding(28591));


			
			// The version goes in the first cell, so that the file passes the version check when
			// it is read back as a supplement.
			fic.WriteLine(v_fic + ";(Version)");
			foreach (MORPHE morph in Morphes) {
				if (morph.EPCORE == false) {
					string ligne;
					// Embedded quotes are doubled, the usual CSV escape inside a quoted cell.
					ligne  = "\"" + morph.Nom.Replace("\"","\"\"") + "\"";
					ligne += ";\"" + morph.Type.Replace("\"","\"\"") + "\"";
					// Windows line breaks go back to "\n", reversing the conversion made at load
					// time.
					ligne += ";\"" + morph.Description.Replace("\"","\"\"").Replace("\r\n","\n") + "\"";
					ligne += ";\"" + morph.max_COG + "\"";
					ligne += ";\"" + morph.max_COO + "\"";
					ligne += ";\"" + morph.max_INT + "\"";
					ligne += ";\"" + morph.max_REF + "\"";
					ligne += ";\"" + morph.max_AST + "\"";
					ligne += ";\"" + morph.max_SOM + "\"";
					ligne += ";\"" + morph.max_VOL + "\"";
					ligne += ";\"" + morph.END + "\"";
					ligne += ";\"" + morph.CoutPP + "\"";
					ligne += ";\"" + morph.CoutCred + "\"";
					ligne += ";\"" + morph.CA1 + "\"";
					ligne += ";\"" + morph.CA2 + "\"";
					// Saved morphs always get extension -1, whatever their loaded value, so CREE_
					// lists show them only if an extension numbered -1 exists and is active.
					ligne += ";\"" + "-1" + "\"";
					ligne += ";";
					
					fic.WriteLine(ligne);
					
					// An empty list is written as "-", which the loader checks in the first cell;
					// otherwise each name is quoted and followed by ";".
					if (morph.Aspects.Count == 0) {
						ligne = "-";
					} else {
						ligne = "";
						for (int i = 0;i < morph.Aspects.Count;i ++) {
							// Aspect and implant names are written without doubling quotes.
							ligne += "\"" + morph.Aspects[i].Nom + "\"";
							ligne += ";";
						}
					}
					fic.WriteLine(ligne);

					if (morph.Implants.Count == 0) {
						ligne = "-";
					} else {
						ligne = "";
						for (int i = 0;i < morph.Implants.Count;i ++) {
							ligne += "\"" + morph.Implants[i].Nom + "\"";
							ligne += ";";
						}
					}
					fic.WriteLine(ligne);
					
					if (morph.Modificateurs.Count == 0) {
						ligne = "-";
					} else {
						ligne = "";
						for (int i = 0;i < morph.Modificateurs.Count;i ++) {
							// Writes a modifier as "value, code, code", matching the loader's
							// split on ", "; for example, Valeur 5 with COG and SOM gives "5, COG,
							// SOM".
							ligne += "\"" + morph.Modificateurs[i].Valeur + ", ";
							for (int j = 0;j < morph.Modificateurs[i].Carac.Count;j++) {
								ligne += morph.Modificateurs[i].Carac[j];
								if (j < morph.Modificateurs[i].Carac.Count-1) ligne += ", ";
							}
							ligne += "\"";
							ligne += ";";
						}
					}
					fic.WriteLine(ligne);

				}
				
			}
			
			fic.Close();
		}
	}
}
