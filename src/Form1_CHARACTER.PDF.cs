/*
 * Fills a two-page PDF character-sheet template with one character's data and writes the result to
 * a file, optionally followed by A5 pages of aspect and implant descriptions. EXPORT_PDF first
 * chooses the stats to print: the creation values alone, or the evolution values with the creation
 * values added onto them. It then imports template page 1 as a background and draws identity,
 * characteristics, skills and weapons over it. It moves to page 2 for networks, aspects, morph,
 * implants, psi powers, free texts and the Muse block. Positions go through texte_mm, and the
 * member arrays read here (l_carint_*, l_comp_*, l_maxi_car) must follow the order of
 * stats.Compétences and of the seven characteristics.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml.xmp;
using System.Linq;

namespace EP_Manager
{
	public partial class Form1 : Form
	{
		#region Classes
		public partial class CHARACTER
        {
            /// <summary>
            /// Writes the sheet to nom_fic using the template at path PDF. pdfa5 adds the A5
            /// description page. F supplies the reference data (données), the generator title
            /// (prez_titre) and the argument of Evolution.Copy. The template needs at least two
            /// pages, because pages 1 and 2 are both imported from it.
            /// </summary>
            public void EXPORT_PDF(string nom_fic, string PDF, bool pdfa5, Form1 F)
            {
                // Code pour créer un PDF
                STATISTIQUES stats;            

                // In creation mode stats is the Creation object itself, not a separate value, so
                // anything later written into stats would also land in Creation.
                if (mode_creation)
                {
                    // Le personnage est tout juste créé (plus ou moins)
                    stats = Creation;
                }
                else
                {
                    // Stats des personnages déjà mis en jeu
                    stats = Evolution.Copy(F.données);

                    // Ajout de la création        
                    for (int i = 0; i < 7; i++)
                        stats.Aptitudes[i] += Creation.Aptitudes[i];

                    // Positions come from stats.Compétences.Count, so Creation.Compétences must
                    // hold at least as many skills and in the same order. The aptitude loop above
                    // likewise needs seven entries on both sides.
                    for (int i = 0; i < stats.Compétences.Count; i++)
                        stats.Compétences[i].Valeur += Creation.Compétences[i].Valeur;
                    stats.Audace += Creation.Audace;
                }

                string pdfTemplate = PDF;
                string newFile = nom_fic;

                // Both template pages are imported from this one reader, so it stays open until
                // the very end of the method.
                PdfReader reader = new PdfReader(pdfTemplate);
                // The output page size copies template page 1, rotation included, so the imported
                // page lines up when drawn at 0,0.
                iTextSharp.text.Rectangle psize = reader.GetPageSizeWithRotation(1);
                Document pdfDoc = new Document(psize);

                // FileMode.Create replaces any existing file of that name.
                FileStream output = new FileStream(newFile, FileMode.Create, FileAccess.Write);

                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, output);

                // Open follows GetInstance so that the writer is attached to the document before
                // the first page starts.
                pdfDoc.Open();

                // Charge le contenu de la page existante + template
                PdfContentByte cb = writer.DirectContent;
                // Page 1 of the template is drawn as a background at the origin, and every
                // following text call draws on top of it.
                PdfImportedPage page = writer.GetImportedPage(reader, 1);
                cb.AddTemplate(page, 0, 0);

                // Ecrit les infos
                BaseFont bf = BaseFont.CreateFont("BRADHITC.TTF", "Cp1252", true);
                // Two embedded TrueType fonts with Cp1252 encoding: bf for most values, and
                // fichier at small sizes for labels such as skill domains, weapon names and Muse
                // skills.
                BaseFont fichier = BaseFont.CreateFont("AGENCYR.TTF", "Cp1252", true);

                // Infos sur l'admin
                cb.SetColorFill(BaseColor.Black);
                // Font and size stay in effect in the content stream until the next
                // SetFontAndSize, which is why each block below sets them again before drawing.
                cb.SetFontAndSize(bf, 11);
                // Fill-and-stroke rendering paints each glyph's outline as well as its fill, so
                // the text comes out heavier than with plain fill.
                cb.SetTextRenderingMode(PdfContentByte.TEXT_RENDER_MODE_FILL_STROKE);
                // Every texte_mm call for page 1 must sit between this BeginText and the EndText
                // that comes before NewPage.
                cb.BeginText();

                // The fifth texte_mm argument is an iTextSharp alignment code: 0 is left, 1 is
                // centered, and ALIGN_RIGHT is passed for the footer.
                texte_mm(ref cb, Nom, 39.92, 14.1, 0);
                texte_mm(ref cb, Joueur, 138, 14.1, 0);

                // An empty history or faction leaves its field blank instead of drawing an empty
                // string.
                if (Historique != "")
                    texte_mm(ref cb, Historique, 39.92, 21.1, 0);
                if (Faction != "")
                    texte_mm(ref cb, Faction, 39.92, 27.6, 0);

                // FindIndex returns -1 when no entry of Morphes is named stats.Nom_Morphe, and the
                // indexer on the next line then throws ArgumentOutOfRangeException. A matching
                // morph must therefore exist even when Nom_Morphe is empty.
                int indice = Morphes.FindIndex(MORPHE_LIGHT => MORPHE_LIGHT.Nom.Equals(stats.Nom_Morphe, StringComparison.Ordinal));

                MORPHE_LIGHT morphe = Morphes[indice];

                // The morph name and its type are joined with no space between them: a name "A"
                // with type "B" prints "A(B)".
                if (stats.Nom_Morphe != "")
                    texte_mm(ref cb, stats.Nom_Morphe + "(" + morphe.Nom_type + ")", 39.92, 34.1, 0);

                texte_mm(ref cb, Sexe, 39.92, 41.1, 0);

                // XP
                if (!mode_creation)
                    texte_mm(ref cb, stats.XP.ToString() + " dépensés", 39.92, 61.1, 0);

                // Motivations is cut on Environment.NewLine only. Each line is drawn 3.88 below
                // the previous one, so the third line sits at 69.1 + 2 × 3.88 = 76.86.
                string[] Suite_mot = { Environment.NewLine };
                for (int i = 0; i < Motivations.Split(Suite_mot, StringSplitOptions.None).Length; i++)
                    texte_mm(ref cb, Motivations.Split(Suite_mot, StringSplitOptions.None)[i], 39.92, 69.1 + 3.88 * i, 0);

                // infos caractéristiques
                for (int i = 0; i < 7; i++)
                {
                    // Seven characteristic columns 9.57 apart: column i is at x 139.5 + 9.57 × i,
                    // so the last column (i = 6) is at 196.92. The rows are base here, morph
                    // modifier next, and total further down.
                    int car_int = l_carint_base[i];
                    texte_mm(ref cb, car_int.ToString(), 139.5 + 9.57 * i, 34.5, 1);
                }

                for (int i = 0; i < 7; i++)
                {
                    // Zero morph modifiers are left blank rather than printed as 0.
                    if (l_carint_morphe[i] != 0)
                        texte_mm(ref cb, l_carint_morphe[i].ToString(), 139.5 + 9.57 * i, 39.1, 1);
                }

                for (int i = 0; i < 7; i++)
                {
                    int car_int = l_carint_total[i];
                    texte_mm(ref cb, car_int.ToString(), 139.5 + 9.57 * i, 48.3, 1, true);
                }

                // Infos divers
                texte_mm(ref cb, stats.Audace.ToString(), 110.79, 65.6, 1);
                // Ten derived values on one row, spaced 9.57 like the characteristic columns. SA
                // at 139.5 lines up with the first characteristic column and BD at 196.92 with the
                // last.
                texte_mm(ref cb, ST.ToString(), 120.36, 65.6, 1);
                texte_mm(ref cb, LUC.ToString(), 129.93, 65.6, 1);
                texte_mm(ref cb, SA.ToString(), 139.5, 65.6, 1);
                texte_mm(ref cb, SB.ToString(), 149.07, 65.6, 1);
                texte_mm(ref cb, END.ToString(), 158.64, 65.6, 1);
                texte_mm(ref cb, SM.ToString(), 168.21, 65.6, 1);
                texte_mm(ref cb, INIT.ToString(), 177.78, 65.6, 1);
                texte_mm(ref cb, RAP.ToString(), 187.35, 65.6, 1);
                texte_mm(ref cb, BD.ToString(), 196.92, 65.6, 1);

                // i_stats is the running index into stats.Compétences and the parallel arrays
                // l_comp_apt, l_comp_morphetot and l_comp_tot. The left-column loop and then the
                // right-column loop both advance it, so they must run in this order.
                int i_stats = 0;

                // 4 compétences de combat les plus développées
                List<STATISTIQUES.COMPETENCE_LIGHT> l_comp_com = new List<STATISTIQUES.COMPETENCE_LIGHT>();

                // Combat skills are indices 44 to 50. Entries are taken in index order, the first
                // four with a nonzero value, and are not sorted by value. Setting i to 51 ends the
                // loop once four are found.
                for (int i = 44; i <= 50; i++)
                {
                    if (stats.Compétences[i].Valeur > 0)
                    {
                        l_comp_com.Add(stats.Compétences[i]);

                        if (!mode_creation)
                        {
                            // COMPETENCE_LIGHT has to be a reference type for this assignment
                            // through a List indexer to compile. The flag is therefore raised on
                            // the same object that stats.Compétences holds, and later reads of
                            // stats see it too.
                            if (Creation.Compétences[i].Specialisation)
                            {
                                // Si la compétence était déjà spécialisée lors de la création du perso, il faut la faire apparaitre comme spécialisée aussi
                                // dans la fiche (encore une fois, aucune considération d'XP dépensés ou de temps maximum pour spéc une compétence) !
                                l_comp_com[l_comp_com.Count - 1].Specialisation = true;
                            }
                        }
                    }

                    if (l_comp_com.Count >= 4)
                        i = 51;
                }

                // S'il y a moins de 4 compétences de combat développées, compléter avec des compétences nulles
                if (l_comp_com.Count < 4)
                    for (int i = 44; i <= 50; i++)
                    {
                        // Padding pass that fills the list up to four with zero-valued combat
                        // skills, in index order. Example: values 3,0,0,2,0,0,0 give indices 44
                        // and 47 from the first pass and 45 and 46 from this one, so the list is
                        // [44, 47, 45, 46].
                        if (stats.Compétences[i].Valeur == 0)
                            l_comp_com.Add(stats.Compétences[i]);

                        if (l_comp_com.Count >= 4)
                            i = 51;
                    }

                // 4 autres compétences les plus développées
                List<STATISTIQUES.COMPETENCE_LIGHT> l_comp_gene = new List<STATISTIQUES.COMPETENCE_LIGHT>();

                // General skills are indices 52 to 57 and use the same rule: the first four
                // nonzero values, then zero-valued padding. Setting i to 58 stops each loop.
                for (int i = 52; i <= 57; i++)
                {
                    if (stats.Compétences[i].Valeur > 0)
                    {
                        l_comp_gene.Add(stats.Compétences[i]);

                        if (!mode_creation)
                        {
                            if (Creation.Compétences[i].Specialisation)
                            {
                                // Si la compétence était déjà spécialisée lors de la création du perso, il faut la faire apparaitre comme spécialisée aussi
                                // dans la fiche (encore une fois, aucune considération d'XP dépensés ou de temps maximum pour spéc une compétence) !
                                l_comp_gene[l_comp_gene.Count - 1].Specialisation = true;
                            }
                        }
                    }

                    if (l_comp_gene.Count >= 4)
                        i = 58;
                }

                // S'il y a moins de 4 compétences développées, compléter avec des compétences nulles
                if (l_comp_gene.Count < 4)
                    for (int i = 52; i <= 57; i++)
                    {
                        if (stats.Compétences[i].Valeur == 0)
                            l_comp_gene.Add(stats.Compétences[i]);

                        if (l_comp_gene.Count >= 4)
                            i = 58;
                    }
                // Left column, 42 rows. Rows 12, 21, 33 and 38 are jumped over and stay empty, so
                // 38 rows are filled and i_stats runs from 0 to 37. A single increment is enough
                // because no two of these rows are adjacent.
                for (int i = 0; i < 42; i++)
                {    
                    if (i == 12)
                        i++;
                    if (i == 21)
                        i++;
                    if (i == 33)
                        i++;
                    if (i == 38)
                        i++;

                    cb.SetFontAndSize(bf, 8);

                    // Row i is drawn at y = 129 + 3.83 × i, so row 13 lands at 178.79. The value
                    // columns use 129.2 and sit slightly lower.
                    texte_mm(ref cb, l_comp_apt[i_stats].ToString(), 49, 129 + i * 3.83, 1);
                    if (stats.Compétences[i_stats].Domaine != "")
                    {
                        double decale = 0;
                        // `=- 1.5` is a plain assignment of -1.5. The ranges are row numbers, not
                        // skill indices, so they must move with any change to the skip list.
                        // Example: a domain on row 26 is drawn at x 20 - 1.5 = 18.5.
                        if (i >= 25 && i <= 27) // SCIENCES
                            decale =- 1.5;
                        if (i >= 28 && i <= 29) // PSI
                            decale = 0.2;

                        cb.SetFontAndSize(fichier, 5);
                        texte_mm(ref cb, stats.Compétences[i_stats].Domaine, 20 + decale, 129 + i * 3.83, 0);
                    }
                    cb.SetFontAndSize(bf, 11);

                    // A zero value and a zero morph bonus are left blank, while the total is
                    // always printed.
                    if (stats.Compétences[i_stats].Valeur != 0)
                        texte_mm(ref cb, stats.Compétences[i_stats].Valeur.ToString(), 57, 129.2 + i * 3.83, 1);
                    if (l_comp_morphetot[i_stats] != 0)
                        texte_mm(ref cb, l_comp_morphetot[i_stats].ToString(), 66.33, 129.2 + i * 3.83, 1);
                    texte_mm(ref cb, l_comp_tot[i_stats].ToString(), 75.66, 129.2 + i * 3.83, 1, true);

                    cb.SetFontAndSize(bf, 8);

                    // Outside creation mode an X appears when the skill was specialised at
                    // creation or is specialised in stats. In creation mode only stats is checked,
                    // and stats is Creation there.
                    if (!mode_creation)
                    {
                        if (Creation.Compétences[i_stats].Specialisation)
                        {
                            texte_mm(ref cb, "X", 81.66, 129.2 + i * 3.83, 1, true);
                        }
                        else if (stats.Compétences[i_stats].Specialisation)
                        {
                            // Si la compétence est spécialisée mais n'était pas spécialisée à la création du perso,
                            // c'est qu'il a investit des points dans la spécialisation de cette compétence et qu'on a rajouté une œillère
                            // à la fiche physique. PAS DE CONSIDERATION CONCERNANT LES XP DEPENSEES LA !!!
                            texte_mm(ref cb, "X", 81.66, 129.2 + i * 3.83, 1, true);
                        }
                    }
                    else if (stats.Compétences[i_stats].Specialisation)
                    {
                        texte_mm(ref cb, "X", 81.66, 129.2 + i * 3.83, 1, true);
                    }

                    cb.SetFontAndSize(bf, 11);

                    // i_stats advances only for rows that were drawn, never for skipped rows.
                    i_stats++;
                }

                // Insertion des compétences de combat et de principales dans la colonne de droite
                string[] suite_bla = { "[", "]" };
                // Right column, same 42 rows. Row 11 is skipped, and rows 16 to 20 are skipped as
                // a chain: i == 16 becomes 17, which the next test turns into 18, and so on up to
                // 21. Rows 6–9 show the chosen combat skills and rows 12–15 the chosen general
                // skills.
                for (int i = 0; i < 42; i++)
                {
                    if (i == 11)
                        i++;
                    if (i == 16)
                        i++;
                    if (i == 17)
                        i++;
                    if (i == 18)
                        i++;
                    if (i == 19)
                        i++;
                    if (i == 20)
                        i++;

                    // Traced i_stats: rows 0–5 use 38–43. The +7 at row 9 moves it from 44 to 51,
                    // past combat indices 44–50, and row 10 uses 51. The +6 at row 15 moves it
                    // from 52 to 58, past general indices 52–57, and rows 21–41 use 58–78.
                    // stats.Compétences therefore needs at least 79 entries.
                    if (i >= 6 && i <= 9)
                    {
                        // Compétences de combat
                        if (l_comp_com.Count > i - 6)
                        {
                            cb.SetFontAndSize(bf, 8);

                            // IndexOf maps the chosen entry back to its position in
                            // stats.Compétences, so the parallel arrays are read at the matching
                            // index.
                            texte_mm(ref cb, l_comp_apt[stats.Compétences.IndexOf(l_comp_com[i - 6])].ToString(), 148, 129 + i * 3.83, 1);

                            if (l_comp_com[i - 6].Valeur != 0)
                            {
                                cb.SetFontAndSize(fichier, 5);
                                // The label is the second piece of Nom after splitting on the
                                // brackets: "Combat [Lame]" gives "Combat " and "Lame", so "Lame"
                                // is printed. A name with fewer than two pieces makes the [1]
                                // access throw. Padding entries with Valeur 0 get no label.
                                texte_mm(ref cb, l_comp_com[i - 6].Nom.Split(suite_bla, StringSplitOptions.RemoveEmptyEntries)[1], 118.05, 129 + i * 3.83, 0);
                                cb.SetFontAndSize(bf, 11);

                                texte_mm(ref cb, l_comp_com[i - 6].Valeur.ToString(), 156, 129.2 + i * 3.83, 1);
                            }
                            if (l_comp_morphetot[stats.Compétences.IndexOf(l_comp_com[i - 6])] != 0)
                                texte_mm(ref cb, l_comp_morphetot[stats.Compétences.IndexOf(l_comp_com[i - 6])].ToString(), 165.33, 129.2 + i * 3.83, 1);
                            texte_mm(ref cb, l_comp_tot[stats.Compétences.IndexOf(l_comp_com[i - 6])].ToString(), 174.66, 129.2 + i * 3.83, 1, true);

                            cb.SetFontAndSize(bf, 8);

                            // Here the X follows only the entry's own Specialisation flag, which
                            // the selection loops above already raised for skills specialised at
                            // creation.
                            if (l_comp_com[i - 6].Specialisation)
                                texte_mm(ref cb, "X", 180.66, 129.2 + i * 3.83, 1, true);

                            cb.SetFontAndSize(bf, 11);
                        }

                        // Once the last combat row is done, i_stats skips the seven combat skills.
                        // The general branch skips six at row 15.
                        if (i == 9)
                            i_stats += 7;
                    }
                    else if (i >= 12 && i <= 15)
                    {
                        // Compétences principales
                        if (l_comp_gene.Count > i - 12)
                        {
                            cb.SetFontAndSize(bf, 8);

                            texte_mm(ref cb, l_comp_apt[stats.Compétences.IndexOf(l_comp_gene[i - 12])].ToString(), 148, 129 + i * 3.83, 1);

                            if (l_comp_gene[i - 12].Valeur != 0)
                            {
                                cb.SetFontAndSize(fichier, 5);
                                texte_mm(ref cb, l_comp_gene[i - 12].Nom.Split(suite_bla, StringSplitOptions.RemoveEmptyEntries)[1], 118.05, 129 + i * 3.83, 0);
                                cb.SetFontAndSize(bf, 11);

                                texte_mm(ref cb, l_comp_gene[i - 12].Valeur.ToString(), 156, 129.2 + i * 3.83, 1);
                            }
                            if (l_comp_morphetot[stats.Compétences.IndexOf(l_comp_gene[i - 12])] != 0)
                                texte_mm(ref cb, l_comp_morphetot[stats.Compétences.IndexOf(l_comp_gene[i - 12])].ToString(), 165.33, 129.2 + i * 3.83, 1);
                            texte_mm(ref cb, l_comp_tot[stats.Compétences.IndexOf(l_comp_gene[i - 12])].ToString(), 174.66, 129.2 + i * 3.83, 1, true);

                            cb.SetFontAndSize(bf, 8);

                            if (l_comp_gene[i - 12].Specialisation)
                                texte_mm(ref cb, "X", 180.66, 129.2 + i * 3.83, 1, true);

                            cb.SetFontAndSize(bf, 11);
                        }

                        if (i == 15)
                            i_stats += 6;
                    }
                    else
                    {
                        // Autres compétences
                        cb.SetFontAndSize(bf, 8);

                        // Rows outside the two chosen blocks continue the same i_stats sequence
                        // started by the left column.
                        texte_mm(ref cb, l_comp_apt[i_stats].ToString(), 148, 129 + i * 3.83, 1);
                        if (stats.Compétences[i_stats].Domaine != "")
                        {
                            double decale = 0;
                            // Domain labels in the right column are shifted by row number.
                            // Example: a domain on row 23 is drawn at x 119 - 6.5 = 112.5.
                            if (i >= 21 && i <= 24) // ART
                                decale = -6.5;
                            if (i >= 25 && i <= 28) // CONNAISSANCES GENERALES
                                decale = -3;
                            if (i == 29) // DEBROUILLARDISE
                                decale = -0.5;
                            if (i >= 30 && i <= 33) // LOISIRS
                                decale = -1.5;
                            if (i >= 34 && i <= 37) // ARTS OCCULTES
                                decale = 1.6;
                            if (i >= 38 && i <= 41) // SCIENCES OCCULTES
                                decale = -1.8;

                            cb.SetFontAndSize(fichier, 5);
                            texte_mm(ref cb, stats.Compétences[i_stats].Domaine, 119 + decale, 129 + i * 3.83, 0);
                        }
                        cb.SetFontAndSize(bf, 11);

                        if (stats.Compétences[i_stats].Valeur != 0)
                            texte_mm(ref cb, stats.Compétences[i_stats].Valeur.ToString(), 156, 129.2 + i * 3.83, 1);
                        if (l_comp_morphetot[i_stats] != 0)
                            texte_mm(ref cb, l_comp_morphetot[i_stats].ToString(), 165.33, 129.2 + i * 3.83, 1);
                        texte_mm(ref cb, l_comp_tot[i_stats].ToString(), 174.66, 129.2 + i * 3.83, 1, true);

                        cb.SetFontAndSize(bf, 8);

                        if (!mode_creation)
                        {
                            if (Creation.Compétences[i_stats].Specialisation)
                            {
                                texte_mm(ref cb, "X", 180.66, 129.2 + i * 3.83, 1, true);
                            }
                            else if (stats.Compétences[i_stats].Specialisation)
                            {
                                // Si la compétence est spécialisée mais n'était pas spécialisée à la création du perso,
                                // c'est qu'il a investit des points dans la spécialisation de cette compétence et qu'on a rajouté une œillère
                                // à la fiche physique. PAS DE CONSIDERATION CONCERNANT LES XP DEPENSEES LA !!!
                                texte_mm(ref cb, "X", 180.66, 129.2 + i * 3.83, 1, true);
                            }
                        }
                        else if (stats.Compétences[i_stats].Specialisation)
                        {
                            texte_mm(ref cb, "X", 180.66, 129.2 + i * 3.83, 1, true);
                        }

                        cb.SetFontAndSize(bf, 11);

                        i_stats++;
                    }
                }

                cb.SetFontAndSize(bf, 11);
                texte_mm(ref cb, CA1_Tot.ToString(), 25, 92, 0, false);
                texte_mm(ref cb, CA2_Tot.ToString(), 63.5, 92, 0, false);

                cb.SetFontAndSize(bf, 11);

                // Remplissage des armes
                // Arme support
                if (stats.Armes[2].Nom != "")
                {
                    cb.SetFontAndSize(fichier, 8);

                    // Armes[2] gets its own row at y 99.5, above the rows of Armes[0] and
                    // Armes[1].
                    texte_mm(ref cb, stats.Armes[2].Nom, 40, 99.5, 0, false);
                    // The weapon's skill is found by its text form in F.données.Compétences, and
                    // that position is then used in l_comp_tot, which assumes both lists share one
                    // order. An unmatched name leaves the skill total blank.
                    int j = F.données.Compétences.FindIndex(COMPETENCE => COMPETENCE.Nom.Equals(stats.Armes[2].Compétence.ToString(), StringComparison.Ordinal));
                    if (j >= 0)
                        texte_mm(ref cb, l_comp_tot[j].ToString(), 92.3, 99.5, 1, false);
                    // A textual PA replaces the numeric one on this row.
                    if (stats.Armes[2].PA_autre != "")
                    {
                        texte_mm(ref cb, stats.Armes[2].PA_autre, 99, 99.5, 1, false);
                    }
                    else
                    {
                        texte_mm(ref cb, stats.Armes[2].PA.ToString(), 99, 99.5, 1, false);
                    }
                    if (stats.Armes[2].VD_effet != "")
                        texte_mm(ref cb, "+" + stats.Armes[2].VD_effet, 116, 99.5, 0, false);
                    cb.SetFontAndSize(fichier, 8);
                    texte_mm(ref cb, stats.Armes[2].VD(BD, false), 109, 99.5, 1, false);
                }

                // Autres armes
                for (int i = 0; i < 2; i++)
                {
                    if (stats.Armes[i].Nom != "")
                    {
                        cb.SetFontAndSize(fichier, 8);
                        
                        // Armes[i] rows are 7.5 apart: Armes[0] at 107 and Armes[1] at 114.5.
                        texte_mm(ref cb, stats.Armes[i].Nom, 40, 107 + 7.5 * i, 0, false);
                        int j = F.données.Compétences.FindIndex(COMPETENCE => COMPETENCE.Nom.Equals(stats.Armes[i].Compétence.ToString(), StringComparison.Ordinal));
                        if (j >= 0)
                            texte_mm(ref cb, l_comp_tot[j].ToString(), 92.3, 107 + 7.5 * i, 1, false);
                        // PA combines weapon and ammunition. Text on just one side is printed as
                        // it is. With no text on either side the numbers are added, so weapon PA
                        // -2 plus ammo PA -1 prints -3. When both sides carry text, no PA is
                        // printed.
                        if (stats.Munitions[i].PA_autre != "" && stats.Armes[i].PA_autre == "")
                        {
                            texte_mm(ref cb, stats.Munitions[i].PA_autre, 99, 107 + 7.5 * i, 1, false);
                        }
                        else if (stats.Armes[i].PA_autre != "" && stats.Munitions[i].PA_autre == "")
                        {
                            texte_mm(ref cb, stats.Armes[i].PA_autre, 99, 107 + 7.5 * i, 1, false);
                        }
                        else if (stats.Munitions[i].PA_autre == "" && stats.Armes[i].PA_autre == "")
                        {
                            // A traiter à part : ne peut pas, à priori, utiliser un PA autre et un PA numérique
                            j = stats.Armes[i].PA + stats.Munitions[i].PA;
                            // j now holds the PA sum; the skill index it held before is no longer
                            // needed here.
                            texte_mm(ref cb, j.ToString(), 99, 107 + 7.5 * i, 1, false);
                        }
                        // Effects get a "+" prefix. When both sides have one they are joined, so
                        // weapon "X" and ammo "Y" give "+X, Y".
                        if (stats.Munitions[i].VD_effet == "" && stats.Armes[i].VD_effet != "")
                            texte_mm(ref cb, "+" + stats.Armes[i].VD_effet, 176, 107f + 7.5f * i, 0, false);
                        else if (stats.Armes[i].VD_effet == "" && stats.Munitions[i].VD_effet != "")
                            texte_mm(ref cb, "+" + stats.Munitions[i].VD_effet, 176, 107f + 7.5f * i, 0, false);
                        else if (stats.Armes[i].VD_effet != "" && stats.Munitions[i].VD_effet != "")
                            texte_mm(ref cb, "+" + stats.Armes[i].VD_effet + ", " + stats.Munitions[i].VD_effet, 176, 107f + 7.5f * i, 0, false);
                        cb.SetFontAndSize(fichier, 8);
                        texte_mm(ref cb, stats.Armes[i].VD(BD, false), 109, 107 + 7.5 * i, 1, false);
                        texte_mm(ref cb, stats.Armes[i].Modes, 123.5, 107 + 7.5 * i, 1, false);
                        texte_mm(ref cb, stats.Munitions[i].Nom, 132, 107 + 7.5 * i, 0, false);
                        cb.SetFontAndSize(fichier, 7);
                        texte_mm(ref cb, stats.Armes[i].Portée, 167, 107 + 7.5 * i, 1, false);
                    }
                }

                cb.SetFontAndSize(bf, 11);

                // indication du générateur
                BaseFont bfs = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                cb.SetFontAndSize(bfs, 5);

                // ALIGN_RIGHT puts the right end of the footer at x 201.5.
                texte_mm(ref cb, "Généré depuis " + F.prez_titre, 201.5, 288.9, PdfContentByte.ALIGN_RIGHT);

                // Text mode is closed before NewPage, and page 2 opens its own BeginText block.
                cb.EndText();

                // Seconde page
                pdfDoc.NewPage();

                // Page 2 of the template becomes the background of the second output page, so a
                // one-page template fails here.
                PdfImportedPage page2 = writer.GetImportedPage(reader, 2);    //    '2' is the page number
                cb.AddTemplate(page2, 0, 0);

                cb.BeginText();

                cb.SetFontAndSize(bf, 11);

                for (int i = 0; i < 4; i++)
                {
                    // Each network value is the creation value plus the evolution value. Entries
                    // 0–3 go in the column at x 25 and entries 4–7 at x 75, with rows 6.5 apart. A
                    // total of 0 is left blank.
                    if (Creation.Réseaux[i] + Evolution.Réseaux[i] != 0)
                        texte_mm(ref cb, (Creation.Réseaux[i] + Evolution.Réseaux[i]).ToString(), 25, 18.5f + i * 6.5f, 0, false);
                }
                for (int i = 4; i < 8; i++)
                {
                    if (Creation.Réseaux[i] + Evolution.Réseaux[i] != 0)
                        texte_mm(ref cb, (Creation.Réseaux[i] + Evolution.Réseaux[i]).ToString(), 75, 18.5f + (i - 4) * 6.5f, 0, false);
                }

                // Aspects

                // TRAITEMENT EN DEUX FOIS POUR PB DE LARGEUR DE LIGNES DIFFERENTE
                cb.SetFontAndSize(bf, 10);

                string texte;
                texte = "";
                string[] suite1 = { " " };
                string[] suite2 = { Environment.NewLine };

                // Only aspects that appear in just one of the two lists are printed: creation-only
                // first, then evolution-only, joined with ", ". An aspect that IndexOf finds in
                // both lists is left out.
                foreach (ASPECT ASP in Creation.Aspects)
                {
                    if (Evolution.Aspects.IndexOf(ASP) < 0)
                    {
                        if (texte == "")
                            texte = ASP.Nom;
                        else
                            texte += ", " + ASP.Nom;
                    }
                }

                foreach (ASPECT ASP in Evolution.Aspects)
                {
                    if (Creation.Aspects.IndexOf(ASP) < 0)
                    {
                        if (texte == "")
                            texte = ASP.Nom;
                        else
                            texte += ", " + ASP.Nom;
                    }
                }


                // Word wrap: the text is cut on spaces, and words are added while the line, a
                // space and the next word, measured by GetWidthPoint at size 10 in points, stay
                // under txt_width.
                string[] my_array = texte.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                int counter = 0;
                texte = "";
                int sortie = 0;
                float txt_width = 140.31496f;
                while (counter < my_array.Length)
                {
                    while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 10) < txt_width)
                        texte += my_array[counter++] + " ";

                    if (sortie == 0)
                    {
                        // The first line starts at x 52.5 with the narrower width. Later lines
                        // start at x 9.5, and the width is widened right after the first line is
                        // drawn.
                        texte_mm(ref cb, texte, 52.5, 46.4 + sortie * 4.6, 0);
                        txt_width = 266.4567f;
                    }
                    else
                        texte_mm(ref cb, texte, 9.5, 46.4 + sortie * 4.6, 0);
                    texte = "";
                    sortie++;
                }

                texte = "";

                // The morph type is looked up in F.données.Morphes. When it is found, its aspects
                // come first and the morph's own aspects follow, each name with " (Morphe)"
                // removed.
                indice = F.données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(morphe.Nom_type, StringComparison.Ordinal));

                if (indice >= 0)
                {
                    foreach (ASPECT ASP in F.données.Morphes[indice].Aspects)
                    {
                        if (texte == "")
                            texte = ASP.Nom.Replace(" (Morphe)", "");
                        else
                            texte += ", " + ASP.Nom.Replace(" (Morphe)", "");
                    }
                }

                foreach (ASPECT ASP in morphe.Aspects)
                {
                    if (texte == "")
                        texte = ASP.Nom.Replace(" (Morphe)", "");
                    else
                        texte += ", " + ASP.Nom.Replace(" (Morphe)", "");
                }

                my_array = texte.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                counter = 0;
                texte = "";
                sortie = 0;
                txt_width = 265.03937f;
                while (counter < my_array.Length)
                {
                    while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 10) < txt_width)
                        texte += my_array[counter++] + " ";

                    // Morph aspect lines are drawn at x 107, from y 203 downward in steps of 4.6.
                    texte_mm(ref cb, texte, 107, 203 + sortie * 4.6, 0);
                    texte = "";
                    sortie++;
                }

                texte = "";

                // This lookup is the one that the morph type line reads later. Any new morph lookup
                // placed in between would change what it sees.
                indice = F.données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(morphe.Nom_type, StringComparison.Ordinal));

                if (indice >= 0)
                {
                    // Implants follow the same pattern: the type's implants, then the morph's own,
                    // wrapped in one wide block at x 9 from y 252.
                    foreach (IMPLANT IMP in F.données.Morphes[indice].Implants)
                    {
                        if (texte == "")
                            texte = IMP.Nom;
                        else
                            texte += ", " + IMP.Nom;
                    }
                }

                foreach (IMPLANT IMP in morphe.Implants)
                {
                    if (texte == "")
                        texte = IMP.Nom;
                    else
                        texte += ", " + IMP.Nom;
                }

                my_array = texte.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                counter = 0;
                texte = "";
                sortie = 0;
                txt_width = 541.41736f;
                while (counter < my_array.Length)
                {
                    while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 10) < txt_width)
                        texte += my_array[counter++] + " ";

                    texte_mm(ref cb, texte, 9, 252 + sortie * 4.6, 0);
                    texte = "";
                    sortie++;
                }

                // Réinitialisation des variables
                texte = "";

                // Psi powers from Creation and from Evolution are simply concatenated, with no
                // check for duplicates.
                foreach (POUVOIR_PSI PSI in Creation.Pouvoirs)
                {
                    if (texte == "")
                        texte = PSI.Nom;
                    else
                        texte += ", " + PSI.Nom;
                }

                foreach (POUVOIR_PSI PSI in Evolution.Pouvoirs)
                {
                    if (texte == "")
                        texte = PSI.Nom;
                    else
                        texte += ", " + PSI.Nom;
                }

                my_array = texte.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                counter = 0;
                texte = "";
                sortie = 0;
                txt_width = 212.59842f;
                while (counter < my_array.Length)
                {
                    while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 10) < txt_width)
                        texte += my_array[counter++] + " ";

                    if (sortie == 0)
                    {
                        // As with the aspects, the first line has its own start (x 126) and a
                        // narrower width. The following lines start at x 107 with the wider width
                        // set below.
                        texte_mm(ref cb, texte, 126, 78.5 + sortie * 4.6, 0);
                        txt_width = 260.78738f;
                    }
                    else
                        texte_mm(ref cb, texte, 107, 78.5 + sortie * 4.6, 0);
                    texte = "";
                    sortie++;
                }

                // Morphes (fond rose dans la fiche physique... pas un gros coup de peinture ?)
                cb.SetFontAndSize(bf, 11);
                // Morph modifiers are repeated on page 2 at y 190, with a step of 9.4 instead of
                // 9.57.
                for (int i = 0; i < 7; i++)
                {
                    if (l_carint_morphe[i] != 0)
                        texte_mm(ref cb, l_carint_morphe[i].ToString(), 140.8 + i * 9.4, 190, 1);
                }

                // Courbes
                cb.SetFontAndSize(bf, 10);
                string[] l_car = { "COG", "COO", "INT", "REF", "AST", "SOM", "VOL" };
                // l_maxi2 collects the distinct values of l_maxi_car in first-seen order, and
                // l_maxi1 holds their counts at the same positions.
                List<int> l_maxi1 = new List<int>();
                List<int> l_maxi2 = new List<int>();
                int maxi = -1;

                for (int i = 0; i < 7; i++)
                {
                    if (l_maxi2.IndexOf(l_maxi_car[i]) >= 0)
                        l_maxi1[l_maxi2.IndexOf(l_maxi_car[i])]++;
                    else
                    {
                        l_maxi2.Add(l_maxi_car[i]);
                        l_maxi1.Add(1);
                    }
                }

                // maxi starts at -1, so the largest count always replaces it.
                for (int i = 0; i < l_maxi2.Count; i++)
                    maxi = Math.Max(l_maxi1[i], maxi);

                // maxi becomes the position of the most frequent value; on a tie IndexOf returns
                // the value seen first.
                maxi = l_maxi1.IndexOf(maxi);

                // Example: l_maxi_car {20,20,25,20,20,30,20} gives l_maxi2 {20,25,30} and counts
                // {5,1,1}. The text is "[20] / 25 INT / 30 SOM": the common value in brackets,
                // then each characteristic that differs, with its l_car label.
                texte = "[" + l_maxi2[maxi].ToString() + "]";
                for (int i = 0; i < 7; i++)
                {
                    if (l_maxi2.IndexOf(l_maxi_car[i]) >= 0 && l_maxi_car[i] != l_maxi2[maxi])
                        texte += " / " + l_maxi_car[i].ToString() + " " + l_car[i];
                }
                my_array = texte.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                counter = 0;
                texte = "";
                sortie = 0;
                txt_width = 82.20473f;
                while (counter < my_array.Length)
                {
                    while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 10) < txt_width)
                        texte += my_array[counter++] + " ";

                    // The lines are centered at x 23 with a tight 2.8 step, and the wrap may split
                    // a "/ value label" group across lines.
                    texte_mm(ref cb, texte, 23, 220 + sortie * 2.8, 1);
                    texte = "";
                    sortie++;
                }

                // Les autres...
                cb.SetFontAndSize(bf, 11);

                // RAP sans douleur et END
                if (RAP > 1)
                    texte_mm(ref cb, "+" + (RAP - 1).ToString(), 55, 221.5, 1);
                // END is printed in this block and SB beside it, both on the row at y 237.5.
                texte_mm(ref cb, END.ToString(), 55, 237.5, 1);

                // Blessure grave
                texte_mm(ref cb, SB.ToString(), 87, 237.5, 1);

                // DESCRIPTION DES MORPHES
                texte_mm(ref cb, stats.Nom_Morphe, 45, 179.5, 0);
                // Sex, age and description come from the morph found at the start of the method.
                texte_mm(ref cb, morphe.Sexe, 45, 193, 0);
                texte_mm(ref cb, morphe.Age, 45, 199, 0);
                texte_mm(ref cb, morphe.Description, 45, 205.5, 0);

                // indice comes from the morph type lookup before the implants. The type name is printed only
                // when that type exists in F.données.Morphes.
                if (indice >= 0)
                    texte_mm(ref cb, morphe.Nom_type, 45, 186.1, 0);

                // Equipement, identité visuelle et crédits
                cb.SetFontAndSize(bf, 8.5f);
                // Free-text block: the text is split into paragraphs on Environment.NewLine and
                // each paragraph is wrapped at size 8.5, rows 4.6 apart. An empty paragraph still
                // takes one row, so blank lines are kept.
                txt_width = 266.4567f;
                string[] paragr_id = TEXTE_IDINFO.Split(suite2, StringSplitOptions.None);
                sortie = 0;
                foreach (string para in paragr_id)
                {
                    my_array = para.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                    counter = 0;
                    texte = "";
                    if (my_array.Length == 0)
                    {
                        texte_mm(ref cb, texte, 9.5, 77.5 + sortie * 4.6, 0);
                        sortie++;
                        continue;
                    }
                    while (counter < my_array.Length)
                    {
                        // texte is empty at this test, so it asks whether the next word fits on an
                        // empty line. If it does not, the word is placed alone so that counter
                        // still advances; otherwise words are packed while they fit.
                        if (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) >= txt_width)
                            texte += my_array[counter++] + " ";
                        else
                            while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) < txt_width)
                                texte += my_array[counter++] + " ";

                        texte_mm(ref cb, texte, 9.5, 77.5 + sortie * 4.6, 0);
                        texte = "";
                        sortie++;
                    }
                }

                cb.SetFontAndSize(bf, 8.5f);
                txt_width = 266.4567f;
                // Equipment text gets the same paragraph wrapping, at x 9.5 from y 106.
                string[] paragr_equip = TEXTE_EQUIPEMENT.Split(suite2, StringSplitOptions.None);
                sortie = 0;
                foreach (string para in paragr_equip)
                {
                    my_array = para.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                    counter = 0;
                    texte = "";
                    if (my_array.Length == 0)
                    {
                        texte_mm(ref cb, texte, 9.5, 106 + sortie * 4.6, 0);
                        sortie++;
                        continue;
                    }
                    while (counter < my_array.Length)
                    {
                        if (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) >= txt_width)
                            texte += my_array[counter++] + " ";
                        else
                            while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) < txt_width)
                                texte += my_array[counter++] + " ";

                        texte_mm(ref cb, texte, 9.5, 106 + sortie * 4.6, 0);
                        texte = "";
                        sortie++;
                    }
                }

                cb.SetFontAndSize(bf, 10);
                // Credits are drawn as one line with no wrapping.
                texte_mm(ref cb, TEXTE_CREDITS, 25, 169.5, 0);
                cb.SetFontAndSize(bf, 8.5f);
                txt_width = 266.4567f;
                // The save text is wrapped the same way in the right-hand block, at x 107 from y
                // 106.
                string[] paragr_sav = TEXTE_SAUVEGARDE.Split(suite2, StringSplitOptions.None);
                sortie = 0;
                foreach (string para in paragr_sav)
                {
                    my_array = para.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                    counter = 0;
                    texte = "";
                    if (my_array.Length == 0)
                    {
                        texte_mm(ref cb, texte, 107, 106 + sortie * 4.6, 0);
                        sortie++;
                        continue;
                    }
                    while (counter < my_array.Length)
                    {
                        if (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) >= txt_width)
                            texte += my_array[counter++] + " ";
                        else
                            while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) < txt_width)
                                texte += my_array[counter++] + " ";

                        texte_mm(ref cb, texte, 107, 106 + sortie * 4.6, 0);
                        texte = "";
                        sortie++;
                    }
                }

                cb.SetFontAndSize(bf, 8.5f);
                txt_width = 266.4567f;
                // Notes are wrapped the same way at x 107, starting lower at y 133.5.
                string[] paragr_notes = TEXTE_NOTES.Split(suite2, StringSplitOptions.None);
                sortie = 0;
                foreach (string para in paragr_notes)
                {
                    my_array = para.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                    counter = 0;
                    texte = "";
                    if (my_array.Length == 0)
                    {
                        texte_mm(ref cb, texte, 107, 133.5 + sortie * 4.6, 0);
                        sortie++;
                        continue;
                    }
                    while (counter < my_array.Length)
                    {
                        if (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) >= txt_width)
                            texte += my_array[counter++] + " ";
                        else
                            while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) < txt_width)
                                texte += my_array[counter++] + " ";

                        texte_mm(ref cb, texte, 107, 133.5 + sortie * 4.6, 0);
                        texte = "";
                        sortie++;
                    }
                }

                // All three values come from Muse.Aptitudes[6]. A value of 12 gives x_le_vrai 24,
                // X_Reussite 48 and x_max = ceil(24 / 5) = ceil(4.8) = 5. Dividing by 5d forces
                // floating-point division so the fraction reaches Math.Ceiling.
                int x_le_vrai = Muse.Aptitudes[6] * 2;
                int X_Reussite = Muse.Aptitudes[6] * 4;
                Int16 x_max = Convert.ToInt16(Math.Ceiling((Muse.Aptitudes[6] * 2) / 5d));

                cb.SetFontAndSize(bf, 11);
                texte_mm(ref cb, x_max.ToString(), 110.8, 25, 1);
                texte_mm(ref cb, x_le_vrai.ToString(), 120.4, 25, 1);
                texte_mm(ref cb, X_Reussite.ToString(), 130f, 25, 1);

                // The seven Muse aptitudes are drawn 9.3 apart from x 141.
                for (int i = 0; i < 7; i++)
                    texte_mm(ref cb, Muse.Aptitudes[i].ToString(), 141f + 9.3 * i, 25, 1);
                    
                cb.SetFontAndSize(fichier, 6.5f);
                // Muse.Compétences and Valeurs are read as three columns of four: index j + i × 4
                // is column i, row j, so index 6 is column 1, row 2.
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 4; j++)
                        texte_mm(ref cb, Muse.Compétences[j + i * 4], 106.5 + i * 32, 34 + j * 3.75, 0);

                cb.SetFontAndSize(bf, 9);
                // Values are strings, and a value equal to "0" is left blank.
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 4; j++)
                        if (Muse.Valeurs[j + i * 4] != "0")
                            texte_mm(ref cb, Muse.Valeurs[j + i * 4].ToString(), 135 + i * 32, 33.5 + j * 3.75, 1);

                cb.SetFontAndSize(bf, 8.5f);
                txt_width = 266.4567f;
                // The Muse description is wrapped like the other free texts, at x 107 from y 51.
                string[] paragr_muse = Muse.Description.Split(suite2, StringSplitOptions.None);
                sortie = 0;
                foreach (string para in paragr_muse)
                {
                    my_array = para.Split(suite1, StringSplitOptions.RemoveEmptyEntries);
                    counter = 0;
                    texte = "";
                    if (my_array.Length == 0)
                    {
                        texte_mm(ref cb, texte, 107, 51 + sortie * 4.6, 0);
                        sortie++;
                        continue;
                    }
                    while (counter < my_array.Length)
                    {
                        if (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) >= txt_width)
                            texte += my_array[counter++] + " ";
                        else
                            while (counter < my_array.Length && bf.GetWidthPoint(texte + " " + my_array[counter], 8.5f) < txt_width)
                                texte += my_array[counter++] + " ";

                        texte_mm(ref cb, texte, 107, 51 + sortie * 4.6, 0);
                        texte = "";
                        sortie++;
                    }
                }

                // indication du générateur
                cb.SetFontAndSize(bfs, 5);

                texte_mm(ref cb, "Généré depuis " + F.prez_titre, 201.5, 288.9, PdfContentByte.ALIGN_RIGHT);

                // This closes the last text block before the optional A5 content is added through
                // the Document.
                cb.EndText();

                // description aspects version légère (pour PDF A5)
                texte = "";
                // The A5 text follows page 2's order: creation-only aspects, evolution-only
                // aspects, type aspects, morph aspects, type implants, then morph implants. Each
                // entry is the upper-cased name, its description and a blank line.
                foreach (ASPECT ASP in Creation.Aspects)
                {
                    if (Evolution.Aspects.IndexOf(ASP) < 0)
                    {
                        texte += ASP.Nom.ToUpper() + Environment.NewLine;
                        texte += ASP.Description + Environment.NewLine + Environment.NewLine;
                    }
                }

                foreach (ASPECT ASP in Evolution.Aspects)
                {
                    if (Creation.Aspects.IndexOf(ASP) < 0)
                    {
                        texte += ASP.Nom.ToUpper() + Environment.NewLine;
                        texte += ASP.Description + Environment.NewLine + Environment.NewLine;
                    }
                }

                // The type is looked up again with the same key, so this yields the same index as
                // the earlier lookups.
                indice = F.données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(morphe.Nom_type, StringComparison.Ordinal));

                if (indice >= 0)
                {
                    foreach (ASPECT ASP in F.données.Morphes[indice].Aspects)
                    {
                        texte += ASP.Nom.ToUpper() + Environment.NewLine;
                        texte += ASP.Description + Environment.NewLine + Environment.NewLine;
                    }
                }

                foreach (ASPECT ASP in morphe.Aspects)
                {
                    texte += ASP.Nom.ToUpper() + Environment.NewLine;
                    texte += ASP.Description + Environment.NewLine + Environment.NewLine;
                }

                indice = F.données.Morphes.FindIndex(MORPHE => MORPHE.Nom.Equals(morphe.Nom_type, StringComparison.Ordinal));

                if (indice >= 0)
                {
                    foreach (IMPLANT IMP in F.données.Morphes[indice].Implants)
                    {
                        texte += IMP.Nom.ToUpper() + Environment.NewLine;
                        texte += IMP.Description + Environment.NewLine + Environment.NewLine;
                    }
                }

                foreach (IMPLANT IMP in morphe.Implants)
                {
                    texte += IMP.Nom.ToUpper() + Environment.NewLine;
                    texte += IMP.Description + Environment.NewLine + Environment.NewLine;
                }

                // SetPageSize and SetMargins take effect on the next page, so they must come
                // before NewPage. The text is then added as a Paragraph, which iText continues
                // onto further A5 pages if it overflows.
                if (pdfa5)
                {
                    pdfDoc.SetPageSize(PageSize.A5);
                    pdfDoc.SetMargins(20, 5, 20, 20);
                    pdfDoc.NewPage();

                    pdfDoc.Add(new Paragraph(texte));
                }

                // Clean up
                pdfDoc.Close();
                // The stream is closed only after pdfDoc.Close has completed the document. The
                // reader, source of both imported pages, is closed last.
                output.Close();
                writer.Close();
                reader.Close();
            }
        }
        #endregion
    }
}
