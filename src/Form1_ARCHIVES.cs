/*
 * Keeps a character's saved history as two parallel lists, states and their dates, where index 0
 * is the state being edited and later indices are dated snapshots. SAUVE_106 refreshes index 0,
 * inserts a new snapshot at index 1 and drops repeated snapshots. It then writes a version line
 * and the current character through the file writer, followed by the snapshots XOR-masked and
 * gzip-compressed. LOAD_106 reads that layout back, or hands versions 100 to 104 to the
 * character's own loaders. Both methods finish by calling AfficheListe to rebuild the history
 * combo box, so Etats and Dates must always stay the same length.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace EP_Manager
{
    partial class Form1
    {
        public class ARCHIVES
        {
            /// <summary>
            /// Parallel to Dates: Etats[i] was recorded at Dates[i]. SAUVE_106 inserts each new
            /// snapshot at index 1, ahead of the older ones.
            /// </summary>
            public List<CHARACTER> Etats = new List<CHARACTER>();
            public List<DateTime> Dates = new List<DateTime>();

            /// <summary>
            /// Snapshots the character and saves the whole history to nom_fic. The refreshed index
            /// 0 and the new index 1 each come from a separate Copy call.
            /// </summary>
            public void SAUVE_106(string nom_fic, DATA données, CHARACTER personnage, Form1 F)
            {
                // An empty history gets only the current-state entry, so no snapshot is inserted
                // and the count written below is 0 on this first save.
                if (Etats.Count == 0)
                {
                    Etats.Add(personnage.Copy(données, F));
                    Dates.Add(DateTime.Now);
                }
                else
                {
                    Etats[0] = personnage.Copy(données, F);
                    Dates[0] = DateTime.Now;
                    Etats.Insert(1, personnage.Copy(données, F));
                    Dates.Insert(1, DateTime.Now);
                }

                // Removes repeated snapshots until none remain. When two entries from index 1 on
                // have equal statistics (Compare_Valeurs), the higher index is removed. Setting i
                // and j past the end leaves both loops, so the scan restarts on the shortened
                // list. Index 0 is never compared. Example: [current, new, A, B] with new equal to
                // B becomes [current, new, A], keeping the fresh date.
                bool boucle = true;
                while (boucle)
                {
                    boucle = false;
                    for (int i = 1; i < Etats.Count; i++)
                    {
                        for (int j = 2; j < Etats.Count; j++)
                        {
                            if (Etats[i].Compare_Valeurs(Etats[j])
                                && i != j)
                            {
                                boucle = true;
                                Etats.RemoveAt(j);
                                Dates.RemoveAt(j);
                                i = Etats.Count + 1;
                                j = Etats.Count + 1;
                            }
                        }
                    }
                }


                //Ecriture du fichier
                System.IO.MemoryStream m = new System.IO.MemoryStream();
                // Snapshots go to an in-memory writer so their bytes can be masked and compressed
                // before reaching the file; the version line, the current character and the count
                // go through s directly.
                System.IO.StreamWriter s_temp = new System.IO.StreamWriter(m, Encoding.GetEncoding(28591));

                // Overwrites any existing file, since append is false.
                System.IO.StreamWriter s = new System.IO.StreamWriter(nom_fic, false, Encoding.GetEncoding(28591));

                s.WriteLine("106");
                personnage.SAUVE_106(s, données);
                // The count excludes index 0, which is written above from personnage rather than
                // from Etats[0]; LOAD_106 reads this line to know how many snapshots to decode.
                s.WriteLine(Etats.Count - 1); //Le premier Etat est l'états actuel
                for (int i = 1; i < Etats.Count; i++)
                {
                    // Dates are written and read in the French format, whatever the machine's
                    // regional settings.
                    s_temp.WriteLine(Dates[i].ToString(System.Globalization.CultureInfo.GetCultureInfo("fr-FR")));
                    Etats[i].SAUVE_106(s_temp, données);
                }
                // Flush is needed before ToArray, otherwise text still buffered in the writer
                // would be missing from m.
                s_temp.Flush();
                byte[] m2 = m.ToArray();
                byte[] m3 = new byte[m2.Length];
                // Each byte is XORed with 64; LOAD_106 applies the same XOR after decompressing,
                // which restores the bytes because XOR with a fixed value undoes itself.
                for (int i = 0; i < m.Length; i++)
                {
                    m3[i] = (byte)(m2[i] ^ 64);
                }

                System.IO.MemoryStream m5 = new System.IO.MemoryStream();
                System.IO.Compression.GZipStream z = new System.IO.Compression.GZipStream(m5, System.IO.Compression.CompressionMode.Compress);
                z.Write(m3, 0, m3.Length);
                z.Flush();
                // Closing the gzip stream writes its final block; m5.ToArray still works on a
                // closed MemoryStream.
                z.Close();
                // Code page 28591 is a single-byte encoding that maps every byte value to one char
                // and back, so the compressed bytes survive being written as text and read back
                // with the same encoding.
                char[] c = Encoding.GetEncoding(28591).GetString(m5.ToArray()).ToCharArray();
                s.Write(c);
                // Closing s flushes the header and the compressed block to the file.
                s.Close();

                AfficheListe(F);
            }


            /// <summary>
            /// Loads nom_fic into personnage and adds the history to Etats and Dates; the lists are
            /// added to here, not cleared.
            /// </summary>
            public void LOAD_106(string nom_fic, DATA données, CHARACTER personnage, Form1 F)
            {
                //Lecture du fichier
                System.IO.StreamReader s = new System.IO.StreamReader(nom_fic, Encoding.GetEncoding(28591));

                // A null from an empty file matches no version and ends in the unsupported-version
                // message.
                string version = s.ReadLine();
                // Only versions 105 and 106 read on from this reader; the others reread the file.
                if (version != "105" && version != "106") s.Close();
                // Versions 100 to 104 are reloaded by the character from the file name and
                // recalculated. They then get a two-entry history: personnage itself as the
                // current state and one copy as a snapshot, both dated now.
                if (version == "100" || version == "101")
                {
                    F.MessageEP("Version de fichier précédente.\r\nVérifiez si les nouveaux champs apparus dans cette version", "Attention", false);
                    personnage.LOAD_101(nom_fic, données);
                    personnage.CALCUL(personnage.mode_creation, données, F);
                    Etats.Add(personnage);
                    Dates.Add(DateTime.Now);
                    Etats.Add(personnage.Copy(données, F));
                    Dates.Add(DateTime.Now);
                    AfficheListe(F);
                    return;
                }
                if (version == "102")
                {
                    F.MessageEP("Version de fichier précédente.\r\nVérifiez si les nouveaux champs apparus dans cette version", "Attention", false);
                    personnage.LOAD_102(nom_fic, données);
                    personnage.CALCUL(personnage.mode_creation, données, F);
                    Etats.Add(personnage);
                    Dates.Add(DateTime.Now);
                    Etats.Add(personnage.Copy(données, F));
                    Dates.Add(DateTime.Now);
                    AfficheListe(F);
                    return;
                }
                if (version == "103")
                {
                    F.MessageEP("Version de fichier précédente.\r\nL'onglet Notes et Muse est nouveau dans cette version.", "Attention", false);
                    personnage.LOAD_103a(nom_fic, données);
                    personnage.CALCUL(personnage.mode_creation, données, F);
                    Etats.Add(personnage);
                    Dates.Add(DateTime.Now);
                    Etats.Add(personnage.Copy(données, F));
                    Dates.Add(DateTime.Now);
                    AfficheListe(F);
                    return;
                }
                if (version == "104")
                {
                    F.MessageEP("Version de fichier précédente.\r\nBeaucoup de nouvelles fonctionnalitées ont été ajoutées\r\ndans cette version.\r\nConsultez l'A propos dans le menu Aide.", "Attention", false);
                    personnage.LOAD_104(nom_fic, données, F);
                    personnage.CALCUL(personnage.mode_creation, données, F);
                    Etats.Add(personnage);
                    Dates.Add(DateTime.Now);
                    Etats.Add(personnage.Copy(données, F));
                    Dates.Add(DateTime.Now);
                    AfficheListe(F);
                    return;
                }
                if (version == "106" || version == "105")
                {
                    // The character is read from the same reader, so afterwards the reader sits on
                    // the snapshot count line.
                    if (version == "105")
                        personnage.LOAD_105(s, données, F);
                    else
                        personnage.LOAD_106(s, données, F);
                    Etats.Add(personnage);
                    Dates.Add(DateTime.Now);

                    // This is the count written by SAUVE_106; everything after it is the
                    // compressed block, read whole as text.
                    int n = Convert.ToInt16(s.ReadLine());
                    string z_c = s.ReadToEnd();
                    s.Close();


                    // The same code page as the writer turns the chars back into the exact
                    // compressed bytes.
                    byte[] z_b = Encoding.GetEncoding(28591).GetBytes(z_c);
                    using (System.IO.Compression.GZipStream z = new System.IO.Compression.GZipStream(new System.IO.MemoryStream(z_b), System.IO.Compression.CompressionMode.Decompress))
                    {
                        byte[] buffer = new byte[4096];
                        using (System.IO.MemoryStream m = new System.IO.MemoryStream())
                        {
                            int n_b;
                            // Reads until Read returns 0, since one call can return fewer bytes
                            // than the full decompressed data.
                            do
                            {
                                n_b = z.Read(buffer, 0, 4096);
                                if (n_b > 0)
                                {
                                    m.Write(buffer, 0, n_b);
                                }
                            } while (n_b > 0);
                            z_b = m.ToArray();

                        }
                    }
                    byte[] m4 = new byte[z_b.Length];
                    for (int i = 0; i < z_b.Length; i++)
                    {
                        // Undoes the XOR mask applied on save.
                        m4[i] = (byte)((byte)(z_b[i]) ^ 64);
                    }
                    System.IO.StreamReader s_temp = new System.IO.StreamReader(new System.IO.MemoryStream(m4), Encoding.GetEncoding(28591));

                    // Each snapshot is a date line that must match the fr-FR form SAUVE_106
                    // writes, followed by a character.
                    for (int i = 0; i < n; i++)
                    {
                        DateTime date = DateTime.Parse(s_temp.ReadLine(), System.Globalization.CultureInfo.GetCultureInfo("fr-FR"));
                        CHARACTER perso = new CHARACTER(données, F);
                        // Version 105 entries are inserted at index 1, which reverses file order;
                        // 106 entries are appended, which keeps it. Example: file order A, B, C
                        // gives [current, C, B, A] for 105 and [current, A, B, C] for 106.
                        if (version == "105")
                        {
                            perso.LOAD_105(s_temp, données, F);
                            perso.CALCUL(perso.mode_creation, données, F);
                            Etats.Insert(1, perso);
                            Dates.Insert(1, date);
                        }
                        else //106
                        {
                            perso.LOAD_106(s_temp, données, F);
                            perso.CALCUL(perso.mode_creation, données, F);
                            Etats.Add(perso);
                            Dates.Add(date);
                        }
                    }
                    s_temp.Close();

                    AfficheListe(F);
                }
                else
                {
                    // Reached for any version outside 100 to 106, with the reader already closed
                    // and the lists unchanged.
                    F.MessageEP("Version de fichier ultérieure non gérée !");
                }
            }

            /// <summary>
            /// Rebuilds the history combo box so item i matches Etats[i] and Dates[i]. An empty
            /// history first gets F.personnage as its current state, so index 0 always exists.
            /// </summary>
            public void AfficheListe(Form1 F)
            {
                F.Combo_dateshisto.Items.Clear();
                if (Etats.Count == 0)
                {
                    Etats.Add(F.personnage);
                    Dates.Add(DateTime.Now);
                }
                for (int i = 0; i < Dates.Count; i++)
                {
                    // Index 0 is the live state and shows a fixed label instead of a date and
                    // totals.
                    if (i == 0)
                        F.Combo_dateshisto.Items.Add("Edition en cours");
                    else
                    {
                        // Dates use the machine's current culture here, unlike the fr-FR form used
                        // in the file.
                        string s = Dates[i].ToString() + " - ";
                        // PP total: Creation reputation minus the sum of the eight Creation
                        // networks, plus the PP fields, with aptitude PP counted tenfold. Example:
                        // reputation 50 and networks summing 30 give 20; with active 10, aptitude
                        // 2, knowledge 5 and personal 3 the total is 10+20+5+3+20 = 58.
                        int covert = 0;
                        for (int j = 0; j < 8; j++)
                        {
                            covert += Etats[i].Creation.Réseaux[j];
                        }
                        covert = Etats[i].Creation._Réputation - covert;
                        int pp = Etats[i].Creation.PP_active + Etats[i].Creation.PP_aptitude * 10 + Etats[i].Creation.PP_connai + Etats[i].Creation.PP_perso + covert;
                        s += pp.ToString() + " PP / ";
                        // XP comes from Evolution, while the PP total comes only from Creation.
                        s += Etats[i].Evolution.XP.ToString() + " XP";
                        F.Combo_dateshisto.Items.Add(s);
                    }
                }
                // After Clear the selection is -1, so setting 0 changes it and can run the combo's
                // SelectedIndexChanged handler.
                F.Combo_dateshisto.SelectedIndex = 0;
            }
        }

    }
}
