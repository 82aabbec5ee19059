/*
 * Reads character save files in the line-based formats 103 and 104 and fills this CHARACTER from
 * them. Version numbers 100 to 102 are handed to LOAD_101 or LOAD_102, and LOAD_104 hands 103
 * files to LOAD_103a. Each file is read in Latin-1, one line at a time. List fields are joined
 * with "#@#", and catalogue items are stored by name and looked up in the DATA lists by ordinal
 * match. The same statistics block is read twice, first into Creation and then into Evolution.
 * Format 104 adds morph details, a Muse section and free texts, and both loaders end with
 * LOAD_PATCH_PRE106 after the file is closed.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.IO.Compression;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Net.NetworkInformation;
using System.Drawing.Printing;
using static EP_Manager.Form1;


namespace EP_Manager
{
public partial class Form1 : Form
{
public partial class CHARACTER
{
    /////////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////////
    /// chargement ANCIENS FORMATS
    /////////////////////////////////////////////////////////////////////
    public void LOAD_103a(string nom_fic, DATA données)
    {
        // Code page 28591 is ISO-8859-1 (Latin-1), so accented characters are decoded byte for
        // byte. A file written in another encoding would give different text and could fail the
        // later name lookups.
        StreamReader fichier = new StreamReader(nom_fic, Encoding.GetEncoding(28591));
        String ligne = fichier.ReadLine();

        // The first line is the format version; older versions go to their own loader, which
        // reopens the file, so this reader is closed.
        if (ligne != "103") fichier.Close();
        // LOAD_101 and LOAD_102 get the file path rather than this reader, so they read the file
        // again from its first line.
        if(ligne=="100" || ligne == "101")
        {
            MessageBox.Show("Version de fichier précédente." + "\r\n" + "Vérifiez si les nouveaux champs apparus dans cette version", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            LOAD_101(nom_fic,données);
            return;
        }

        if(ligne == "102")
        {
            MessageBox.Show("Version de fichier précédente." + "\r\n" + "Vérifiez si les nouveaux champs apparus dans cette version", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            LOAD_102(nom_fic, données);
            return;
        }
        
        // Any other version string is refused before a single field of the character is touched.
        // The reader has already been closed by the check above.
        if (ligne != "103") { MessageBox.Show("Version de fichier ultérieure non gérée !"); return; }

        Nom = fichier.ReadLine();
        Joueur = fichier.ReadLine();
        Historique = fichier.ReadLine();
        Faction = fichier.ReadLine();
        Sexe = fichier.ReadLine();
        // A multi-line text is stored on one line with "#@#" in place of each line break. For
        // example, "a#@#b" becomes "a", a newline, then "b".
        Motivations = fichier.ReadLine().Replace("#@#", Environment.NewLine);
        mode_creation = Convert.ToBoolean(fichier.ReadLine());

        string[]    delim = new string[] { "#@#" };
        // RemoveEmptyEntries drops empty fields, so "1#@##@#2" counts as 2 entries, not 3. The ten
        // values must therefore all be non-empty to pass the count check.
        string[] ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);

        // A wrong count leaves the load half done: fields read so far are already overwritten.
        if (ligne4.Length != 10 ) { fichier.Close(); MessageBox.Show("Erreur de format de fichier"); return; }

        for (int i = 0; i < 10; i++)
        {
            Choix_competences[i] = Convert.ToInt16(ligne4[i]);
        }

        // This section header is read only to move the reader past it. Every later ReadLine
        // depends on this fixed line order.
        string ligne5 = fichier.ReadLine(); //"MORPHES"

        int nb_morphes = Convert.ToInt16(fichier.ReadLine());
        Morphes.Clear();
        // A count of zero still leaves Morphes with one default morph, so later code that reads
        // the list always finds at least one entry after a full load.
        if (nb_morphes == 0) { Morphes.Add(new MORPHE_LIGHT()); }

            for (int i = 0; i < nb_morphes; i++)
            {
                MORPHE_LIGHT m = new MORPHE_LIGHT();

                m.Nom = fichier.ReadLine();
                m.Nom_type = fichier.ReadLine();

                // Seven values fill m.Coches in order. A line with more or fewer values stops the
                // load, and the morphs read so far are already in Morphes.
                ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
                if (ligne4.Length != 7) { fichier.Close(); MessageBox.Show("Erreur de format de fichier"); return; }

                for (int k = 0; k < 7; k++)
                {
                    m.Coches[k] = Convert.ToInt16(ligne4[k]);
                }

                ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
                // Implant names are matched exactly, case and accents included. A name not in
                // données.Implants is reported and skipped, and the morph is loaded without it.
                foreach (string a in ligne4)
                {
                    int v = données.Implants.FindIndex(item => item.Nom.Equals(a, StringComparison.Ordinal));
                    if (v >= 0)
                    {
                        m.Implants.Add(données.Implants[v]);
                    }
                    else
                    {
                        MessageBox.Show("Implant \"" + a + "\" non trouvé", "Attention");
                    }
                }

                ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
                foreach (string a in ligne4)
                {
                    int v = données.Aspects.FindIndex(item => item.Nom.Equals(a, StringComparison.Ordinal));
                    if (v >= 0)
                    {
                        m.Aspects.Add(données.Aspects[v]);
                    }
                    else
                    {
                        MessageBox.Show("Aspect \"" + a + "\" non trouvé", "Attention");
                    }
                }

                // The morph is added only after all its lines are read, so a format error inside a
                // morph leaves that morph out.
                Morphes.Add(m);
            }

        string ligne6 = fichier.ReadLine();

        STATISTIQUES x;
        // The block layout is identical for both passes: y = 0 writes into Creation and y = 1
        // writes into Evolution, so the file must store the creation block first.
        for(int y=0;y<2;y++) // pour la création et les caractéristiques ultérieures
        {
            if (y == 0) { x = Creation; } else { x = Evolution; }

            string ligne7 = fichier.ReadLine();     // read ligne #CREATION

            /// Réseaux
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            if (ligne4.Length != 8) { fichier.Close(); MessageBox.Show("Erreur de format de fichier"); return; }
            // Each value goes through Convert.ToInt16, so a non-numeric entry throws a
            // FormatException instead of showing the format message.
            for (int i = 0; i < 8; i++) { x.Réseaux[i] = Convert.ToInt16(ligne4[i]); }

            // Aptitudes
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            if (ligne4.Length != 7) { fichier.Close(); MessageBox.Show("Erreur de format de fichier"); return; }
            for (int i = 0; i < 7; i++) { x.Aptitudes[i] = Convert.ToInt16(ligne4[i]); }

            // pouvoirs psi
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            // Resolved powers are added to whatever x.Pouvoirs already holds; the list is not
            // cleared here.
            foreach (string a in ligne4)
            {
                int v= données.Pouvoirs.FindIndex(item=>item.Nom.Equals(a, StringComparison.Ordinal));
                if (v >= 0)
                {
                    x.Pouvoirs.Add(données.Pouvoirs[v]);
                }
                else
                {
                    MessageBox.Show("Pouvoir Psi \"" + a + "\" non trouvé", "Attention");
                }
            }

            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            foreach (string a in ligne4)
            {
                int v = données.Aspects.FindIndex(item => item.Nom.Equals(a, StringComparison.Ordinal));
                if (v >= 0)
                {
                    x.Aspects.Add(données.Aspects[v]);
                }
                else
                {
                    MessageBox.Show("Aspect \"" + a + "\" non trouvé", "Attention");
                }
            }

            x.Audace = Convert.ToInt16(fichier.ReadLine());
            // Credits use Int32, while the other numeric fields use Int16 and so must fit in
            // -32768..32767.
            x.Crédits = Convert.ToInt32(fichier.ReadLine());
            x.Nom_Morphe = fichier.ReadLine();

            string ligne8 = fichier.ReadLine();
            // Each of the next Nb_comp lines holds one skill as name#@#value#@#specialisation,
            // with an optional fourth part for the domain. For example, "X#@#40#@#True#@#Y" sets
            // value 40, specialisation true and domain "Y".
            int Nb_comp = Convert.ToInt16(fichier.ReadLine());
            for (int i=0; i < Nb_comp;i++)
            {
                bool found = false;
                // Char 160 is the non-breaking space; it is turned into a normal space before
                // splitting, so names match the catalogue spelling.
                ligne4 = fichier.ReadLine().Replace((char)160, ' ').Split(delim, StringSplitOptions.RemoveEmptyEntries);
                int j = 0;
                foreach (STATISTIQUES.COMPETENCE_LIGHT c in x.Compétences) // matching to existing
                {
                    // Skills are not created here: only entries already in x.Compétences with an
                    // exactly equal name are updated, and a line naming an unknown skill only
                    // shows a message.
                    if (c.Nom == ligne4[0])
                    {
                        found = true;
                        c.Valeur = Convert.ToInt16(ligne4[1]);
                        // j counts positions in x.Compétences and is used to index
                        // Creation.Compétences, so both lists are expected to hold the same skills
                        // in the same order. When the evolution pass finds a skill already
                        // specialised at creation, it forces the evolution flag to false and
                        // ignores the file's value.
                        if (y==1 && Creation.Compétences[j].Specialisation) { c.Specialisation = false; } // Poru ne pas écrassé ce qui a été fait à la création des personnages
                        else {c.Specialisation = Convert.ToBoolean(ligne4[2]); }
                        // A line with three parts clears the domain to empty, and any other part
                        // count also leaves the domain empty.
                        if (ligne4.Length == 4) { c.Domaine = ligne4[3]; } else { c.Domaine = ""; }
                    }
                    j++;
                }
                if (!found) { MessageBox.Show("Compétence \"" + ligne4[0] + "\"", "Attention"); }
            }
            string ligne9 = fichier.ReadLine();     // fin compétences

            // StringSplitOptions.None keeps empty fields, so position i in the line stays slot i
            // of x.Armures even when an earlier slot is blank. Each position, including an empty
            // one, is looked up by name.
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.None); // ARMURES
            // At most three armour slots are filled; extra entries on the line are ignored. A slot
            // whose name is not found keeps its previous value.
            for (int i = 0; i < ligne4.Length && i < 3; i++)
            {
                int j;
                j = données.Armures.FindIndex(item=>item.Nom.Equals(ligne4[i], StringComparison.Ordinal));
                if (j >= 0)
                {
                    x.Armures[i] = données.Armures[j];
                }
                else
                {
                    MessageBox.Show("Armure \"" + ligne4[i] + "\" non trouvée", "Attention");
                }
            }
            // Armour modifiers are looked up in the same données.Armures catalogue as the armours
            // themselves.
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.None); // MODIFICATEUR armure
            for (int i = 0; i < ligne4.Length && i < 3; i++)
            {
                int j;
                j = données.Armures.FindIndex(item => item.Nom.Equals(ligne4[i], StringComparison.Ordinal));
                if (j >= 0)
                {
                    x.Armures_mods[i] = données.Armures[j];
                }
                else
                {
                    MessageBox.Show("Modificateur d'armure \"" + ligne4[i] + "\" non trouvé", "Attention");
                }
            }
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.None); // ARMES
            for (int i = 0; i < ligne4.Length && i < 3; i++)
            {
                int j;
                j = données.Armes.FindIndex(item => item.Nom.Equals(ligne4[i], StringComparison.Ordinal));
                if (j >= 0)
                {
                    x.Armes[i] = données.Armes[j];
                }
                else
                {
                    MessageBox.Show("Arme \"" + ligne4[i] + "\" non trouvée", "Attention");
                }
            }
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.None); // MUNITIONS
            // Munitions have only two slots, so a third entry on the line is never read.
            for (int i = 0; i < ligne4.Length && i < 2; i++)
            {
                int j;
                j = données.Munitions.FindIndex(item => item.Nom.Equals(ligne4[i], StringComparison.Ordinal));
                if (j >= 0)
                {
                    x.Munitions[i] = données.Munitions[j];
                }
                else
                {
                    MessageBox.Show("Munition \"" + ligne4[i] + "\" non trouvée", "Attention");
                }
            }
            string ligne10 = fichier.ReadLine();   // fin stat
        }

        fichier.Close();
            // This step is reached only when the whole file was read; every early return skips it.
            LOAD_PATCH_PRE106(données);


        

    }

    /// <summary>
    /// Loads a format 104 save into this character and forwards older versions to their own
    /// loaders. It uses the form F to show most of its messages through MessageEP.
    /// </summary>
    public void LOAD_104(string nom_fic, DATA données, Form1 F)
    {
        StreamReader fichier = new StreamReader(nom_fic, Encoding.GetEncoding(28591));
        String ligne = fichier.ReadLine();

        // The first line is the format version; older files are handed to their own loader, and
        // this reader is closed on that path.
        if (ligne != "104") fichier.Close();
        if (ligne == "100" || ligne == "101")
        {
            F.MessageEP("Version de fichier précédente." + "\r\n" + "Vérifiez si les nouveaux champs apparus dans cette version", "Attention",false);
            LOAD_101(nom_fic, données);
            return;
        }

        if (ligne == "102")
        {
            F.MessageEP("Version de fichier précédente." + "\r\n" + "Vérifiez si les nouveaux champs apparus dans cette version", "Attention",false);
            LOAD_102(nom_fic, données);
            return;
        }

        // A 103 file goes through LOAD_103a, which repeats the version check on its own and then
        // reads the file from the start.
        if (ligne == "103")
        {
            F.MessageEP("Version de fichier précédente." + "\r\n" + "L'onglet Notes et Muse est nouveau dans cette version.", "Attention",false);
            LOAD_103a(nom_fic, données);
            return;
        }

        // Unknown versions stop here with nothing loaded; the reader is already closed at this
        // point.
        if (ligne != "104") { F.MessageEP("Version de fichier ultérieure non gérée !"); return; }

        Nom = fichier.ReadLine();
        Joueur = fichier.ReadLine();
        Historique = fichier.ReadLine();
        Faction = fichier.ReadLine();
        Sexe = fichier.ReadLine();
        Motivations = fichier.ReadLine().Replace("#@#", Environment.NewLine);
        mode_creation = Convert.ToBoolean(fichier.ReadLine());

        string[] delim = new string[] { "#@#" };
        string[] ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);

        // As in LOAD_103a, a bad count stops the load after the identity fields are already
        // overwritten.
        if (ligne4.Length != 10) { fichier.Close(); MessageBox.Show("Erreur de format de fichier"); return; }

        for (int i = 0; i < 10; i++)
        {
            Choix_competences[i] = Convert.ToInt16(ligne4[i]);
        }


        string ligne5 = fichier.ReadLine(); //"MORPHES"

        int nb_morphes = Convert.ToInt16(fichier.ReadLine());
        Morphes.Clear();
        if (nb_morphes == 0) { Morphes.Add(new MORPHE_LIGHT()); }


        for (int i = 0; i < nb_morphes; i++)
        {
            MORPHE_LIGHT m = new MORPHE_LIGHT();

            m.Nom = fichier.ReadLine();
            m.Nom_type = fichier.ReadLine();
            // Format 104 stores three more lines per morph than 103: sex, age and a description
            // with "#@#" in place of each line break. These three lines are what make the two
            // layouts differ.
            m.Sexe = fichier.ReadLine();
            m.Age = fichier.ReadLine();
            m.Description = fichier.ReadLine().Replace("#@#", Environment.NewLine);

            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            // A seven-value Coches line is required, the same as in format 103.
            if (ligne4.Length != 7) { fichier.Close(); MessageBox.Show("Erreur de format de fichier"); return; }

            for (int k = 0; k < 7; k++)
            {
                m.Coches[k] = Convert.ToInt16(ligne4[k]);
            }

            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            foreach (string a in ligne4)
            {
                // Implant names are matched by exact ordinal comparison, and missing names are
                // reported through F without stopping the load.
                int v = données.Implants.FindIndex(item => item.Nom.Equals(a,StringComparison.Ordinal));
                if (v >=0)
                {
                    m.Implants.Add(données.Implants[v]);
                }
                else
                {
                    F.MessageEP("Implant \"" + a + "\" non trouvé", "Attention",false);
                }
            }

            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            foreach (string a in ligne4)
            {
                int v = données.Aspects.FindIndex(item => item.Nom.Equals(a, StringComparison.Ordinal));
                if (v >= 0)
                {
                    m.Aspects.Add(données.Aspects[v]);
                }
                else
                {
                    F.MessageEP("Aspect \"" + a + "\" non trouvé", "Attention",false);
                }
            }
            Morphes.Add(m);
        }

        string ligne6 = fichier.ReadLine();


        STATISTIQUES x;
        // The creation pass must come before the evolution pass, because the evolution pass reads
        // the specialisation flags stored in Creation.Compétences.
        for (int y = 0; y < 2; y++) // pour la création et les caractéristiques ultérieures
        {
            if (y == 0) { x = Creation; } else { x = Evolution; }

            string ligne7 = fichier.ReadLine();     // read ligne #CREATION

            /// Réseaux
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            // Eight network values and then seven aptitude values must be present, or the load
            // stops with the file closed.
            if (ligne4.Length != 8) { fichier.Close(); MessageBox.Show("Erreur de format de fichier"); return; }
            for (int i = 0; i < 8; i++) { x.Réseaux[i] = Convert.ToInt16(ligne4[i]); }

            // Aptitudes
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            if (ligne4.Length != 7) { fichier.Close(); MessageBox.Show("Erreur de format de fichier"); return; }
            for (int i = 0; i < 7; i++) { x.Aptitudes[i] = Convert.ToInt16(ligne4[i]); }

            // pouvoirs psi
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            foreach (string a in ligne4)
            {
                int v = données.Pouvoirs.FindIndex(item => item.Nom.Equals(a, StringComparison.Ordinal));
                if (v >= 0)
                {
                    x.Pouvoirs.Add(données.Pouvoirs[v]);
                }
                else
                {
                    F.MessageEP("Pouvoir Psi \"" + a + "\" non trouvé", "Attention");
                }
            }

            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.RemoveEmptyEntries);
            foreach (string a in ligne4)
            {
                int v = données.Aspects.FindIndex(item => item.Nom.Equals(a,StringComparison.Ordinal));
                if (v >=0)
                {
                    x.Aspects.Add(données.Aspects[v]);
                }
                else
                {
                    F.MessageEP("Aspect \"" + a + "\" non trouvé", "Attention");
                }
            }

            x.Audace = Convert.ToInt16(fichier.ReadLine());
            x.Crédits = Convert.ToInt32(fichier.ReadLine());
            x.Nom_Morphe = fichier.ReadLine();

            string ligne8 = fichier.ReadLine();
            int Nb_comp = Convert.ToInt16(fichier.ReadLine());
            for (int i = 0; i < Nb_comp; i++)
            {
                bool found = false;
                // The skill parsing matches format 103: non-breaking spaces become normal spaces,
                // empty parts are dropped, and the domain is present only when there are four
                // parts.
                ligne4 = fichier.ReadLine().Replace((char)160, ' ').Split(delim, StringSplitOptions.RemoveEmptyEntries);
                int j = 0;
                foreach (STATISTIQUES.COMPETENCE_LIGHT c in x.Compétences) // matching to existing
                {
                    if (c.Nom == ligne4[0])
                    {
                        found = true;
                        c.Valeur = Convert.ToInt16(ligne4[1]);
                        // A specialisation taken at creation sets the evolution copy to false, so
                        // the same skill is not counted as specialised twice.
                        if (y == 1 && Creation.Compétences[j].Specialisation) { c.Specialisation = false; } // Poru ne pas écrassé ce qui a été fait à la création des personnages
                        else { c.Specialisation = Convert.ToBoolean(ligne4[2]); }
                        if (ligne4.Length == 4) { c.Domaine = ligne4[3]; } else { c.Domaine = ""; }
                    }
                    j++;
                }
                if (!found) { MessageBox.Show("Compétence \"" + ligne4[0] + "\"", "Attention"); }
            }
            string ligne9 = fichier.ReadLine();     // fin compétences

            // Empty positions are kept so that each index lines up with a fixed equipment slot:
            // three armour slots, three modifier slots, three weapon slots and two munition slots.
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.None); // ARMURES
            for (int i = 0; i < ligne4.Length && i < 3; i++)
            {
                int j;
                j = données.Armures.FindIndex(item => item.Nom.Equals(ligne4[i], StringComparison.Ordinal));
                if (j >= 0)
                {
                    x.Armures[i] = données.Armures[j];
                }
                else
                {
                    F.MessageEP("Armure \"" + ligne4[i] + "\" non trouvée", "Attention");
                }
            }
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.None); // MODIFICATEUR armure
            for (int i = 0; i < ligne4.Length && i < 3; i++)
            {
                int j;
                j = données.Armures.FindIndex(item => item.Nom.Equals(ligne4[i], StringComparison.Ordinal));
                if (j >= 0)
                {
                    x.Armures_mods[i] = données.Armures[j];
                }
                else
                {
                    F.MessageEP("Modificateur d'armure \"" + ligne4[i] + "\" non trouvé", "Attention");
                }
            }
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.None); // ARMES
            for (int i = 0; i < ligne4.Length && i < 3; i++)
            {
                int j;
                j = données.Armes.FindIndex(item => item.Nom.Equals(ligne4[i], StringComparison.Ordinal));
                if (j >= 0)
                {
                    x.Armes[i] = données.Armes[j];
                }
                else
                {
                    F.MessageEP("Arme \"" + ligne4[i] + "\" non trouvée", "Attention");
                }
            }
            ligne4 = fichier.ReadLine().Split(delim, StringSplitOptions.None); // MUNITIONS
            for (int i = 0; i < ligne4.Length && i < 2; i++)
            {
                int j;
                j = données.Munitions.FindIndex(item => item.Nom.Equals(ligne4[i], StringComparison.Ordinal));
                if (j >= 0)
                {
                    x.Munitions[i] = données.Munitions[j];
                }
                else
                {
                    F.MessageEP("Munition \"" + ligne4[i] + "\" non trouvée", "Attention");
                }
            }
            string ligne10 = fichier.ReadLine();   // fin stat

        }


        //////////////////////////////////////////////
        /// ligne11 = MUSE
        string ligne11 = fichier.ReadLine();
        // The Muse section is a fixed run of lines: the name, 7 aptitude lines, then 12 pairs of
        // skill and value lines, 24 lines in all, then one description line.
        Muse.Nom = fichier.ReadLine();
        for (int i=0;i<7;i++)
        {
            // Each aptitude is on its own line here, unlike the character's aptitudes, which share
            // one "#@#" line.
            Muse.Aptitudes[i] = Convert.ToInt16(fichier.ReadLine());
        }
        for (int i = 0; i < 12; i++)
        {
            Muse.Compétences[i] = fichier.ReadLine();
            // Muse skill values are kept as raw strings, without numeric conversion.
            Muse.Valeurs[i] = fichier.ReadLine();
        }
        Muse.Description = (fichier.ReadLine().Replace("#@#", Environment.NewLine));

        ////////////////////////////////////////////////

        string ligne12 = fichier.ReadLine();   // pour les textes du perso
        // Five free texts follow in fixed order, each on one line with "#@#" in place of its line
        // breaks. If the file ends early, ReadLine returns null and the Replace call throws.
        TEXTE_IDINFO = fichier.ReadLine().Replace("#@#", Environment.NewLine);
        TEXTE_SAUVEGARDE = fichier.ReadLine().Replace("#@#", Environment.NewLine);
        TEXTE_EQUIPEMENT = fichier.ReadLine().Replace("#@#", Environment.NewLine);
        TEXTE_NOTES = fichier.ReadLine().Replace("#@#", Environment.NewLine);
        TEXTE_CREDITS = fichier.ReadLine().Replace("#@#", Environment.NewLine);

        fichier.Close();

        // The patch step runs only after a complete read and after the reader is closed.
        LOAD_PATCH_PRE106(données);
    }
}



}
}
