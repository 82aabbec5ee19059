using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CSV
{
	/// <summary>
	/// Lit les tables du programme : champs séparés par ";", éventuellement entre guillemets.
	/// Entre guillemets, "" vaut un guillemet et un saut de ligne appartient au champ. Un ";"
	/// en fin de ligne termine l'enregistrement par un champ vide.
	/// </summary>
	public class CSVReader : IDisposable
	{
		private TextReader lecteur;

		/// <summary>
		/// Les fichiers ouverts par leur chemin sont en Latin-1, comme tout ce que lit le programme.
		/// </summary>
		public CSVReader(string nomfic) : this(new FileStream(nomfic, FileMode.Open, FileAccess.Read), Encoding.GetEncoding(28591))
		{
		}

		public CSVReader(Stream flux, Encoding encodage)
		{
			lecteur = new StreamReader(flux, encodage);
		}

		/// <summary>
		/// Renvoie les champs de l'enregistrement suivant, ou null à la fin du fichier.
		/// </summary>
		public string[] GetCSVLine()
		{
			string ligne = lecteur.ReadLine();
			if (ligne == null) return null;

			List<string> champs = new List<string>();
			StringBuilder champ = new StringBuilder();
			bool guillemets = false;
			int i = 0;
			while (true) {
				if (i == ligne.Length) {
					// Un champ entre guillemets continue sur la ligne suivante.
					if (!guillemets) break;
					ligne = lecteur.ReadLine();
					if (ligne == null) break;
					champ.Append('\n');
					i = 0;
					continue;
				}
				char c = ligne[i++];
				if (guillemets) {
					if (c != '"') champ.Append(c);
					else if (i < ligne.Length && ligne[i] == '"') {champ.Append('"'); i++;}
					else guillemets = false;
				}
				else if (c == '"') guillemets = true;
				else if (c == ';') {champs.Add(champ.ToString()); champ.Length = 0;}
				else champ.Append(c);
			}
			champs.Add(champ.ToString());
			return champs.ToArray();
		}

		public void Dispose()
		{
			lecteur.Dispose();
		}
	}
}
