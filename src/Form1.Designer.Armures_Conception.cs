/*
 * Lays out and wires a large share of Form1's controls: the worn-armour table, the character's
 * aspect and PSI lists, the morph design editor, the main menu bar and the creation-mode button.
 * InitializeComponent_Armures_Conception creates no controls. It only sets properties on fields
 * that must already hold control instances, adds seven of them to panel_perso_armure, and
 * subscribes Form1 handlers to their events, so it must run after those fields are constructed.
 * Several controls share one handler, so those handlers receive the raising control as sender.
 * Texts such as "0" or "30" are only what appears before any handler runs.
 */
using EP_Manager.Properties;

namespace EP_Manager
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent_Armures_Conception()
        {
            // The resource manager reads Form1's embedded resources by type. In this method it is
            // used only for the button_creation tooltip, whose text is stored under the key
            // "button_creation.ToolTip" rather than written inline like the other tooltips.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // Only these seven controls become children of panel_perso_armure here, so their
            // Location values are relative to the panel's top-left corner. The armour combos, the
            // CA*_2 boxes and the header labels below use the same coordinate grid, but this
            // method does not add them to any container.
            panel_perso_armure.Controls.Add(textBox_perso_CA4_1);
            panel_perso_armure.Controls.Add(textBox_perso_CA3_1);
            panel_perso_armure.Controls.Add(textBox_perso_CA2_1);
            panel_perso_armure.Controls.Add(textBox_perso_CA1_1);
            panel_perso_armure.Controls.Add(textBox_perso_CA0_1);
            panel_perso_armure.Controls.Add(label95);
            panel_perso_armure.Controls.Add(textBox10);
            // The panel sits at x=1, y=482 on its parent and measures 294×143. The width covers
            // the name column (0–140), the modifier column (142–236) and the two CA columns
            // starting at 238 and 265, ending at 293. The height covers the last row at y=121 plus
            // its 20 px height, which reaches 141.
            panel_perso_armure.Location = new System.Drawing.Point(1, 482);
            panel_perso_armure.Name = "panel_perso_armure";
            panel_perso_armure.Size = new System.Drawing.Size(294, 143);
            panel_perso_armure.TabIndex = 30;

            // DropDownList forbids typed text, so the selection is always one of the listed
            // entries, or none (index -1) until something is picked. Armour rows are 19 px apart
            // (62, 81, 100) while each control is 20 px tall, so neighbouring rows overlap by one
            // pixel and their borders merge into a single line.
            comboBox_perso_modca3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The reduced 6.75 pt font keeps the combo at the 20 px height set below, so it lines
            // up with the CA boxes of the same row.
            comboBox_perso_modca3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_perso_modca3.FormattingEnabled = true;
            comboBox_perso_modca3.Location = new System.Drawing.Point(142, 100);
            comboBox_perso_modca3.Name = "comboBox_perso_modca3";
            comboBox_perso_modca3.Size = new System.Drawing.Size(95, 20);
            // Sorted keeps the items alphabetical, so an item's index depends on the other entries
            // in the list. Code that fills or reads these combos should match on the item text,
            // not on a fixed position.
            comboBox_perso_modca3.Sorted = true;
            // All six armour and modifier combos share TabIndex 35. WinForms breaks such ties by
            // z-order, so tab order among them follows their order in the parent's Controls
            // collection, not the visual row order.
            comboBox_perso_modca3.TabIndex = 35;
            // All six combos, whether armour or modifier and in any row, raise this same
            // comboBox_perso_Armure1_SelectedIndexChanged handler, so a change in any cell reaches
            // one routine with that combo as sender. Renaming or splitting the handler means
            // updating all six subscriptions.
            comboBox_perso_modca3.SelectedIndexChanged += new System.EventHandler(this.comboBox_perso_Armure1_SelectedIndexChanged);

            // Row 3 of the armour table: the armour name at x=0, y=100. Its modifier combo and the
            // CA3_1 and CA3_2 boxes share the same y.
            comboBox_perso_Armure3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_perso_Armure3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_perso_Armure3.FormattingEnabled = true;
            comboBox_perso_Armure3.Location = new System.Drawing.Point(0, 100);
            comboBox_perso_Armure3.Name = "comboBox_perso_Armure3";
            comboBox_perso_Armure3.Size = new System.Drawing.Size(141, 20);
            comboBox_perso_Armure3.Sorted = true;
            comboBox_perso_Armure3.TabIndex = 35;
            comboBox_perso_Armure3.SelectedIndexChanged += new System.EventHandler(this.comboBox_perso_Armure1_SelectedIndexChanged);

            // Row 2 modifier combo, at x=142 beside comboBox_perso_Armure2. It uses the same y=81
            // as CA2_1 and CA2_2.
            comboBox_perso_modca2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_perso_modca2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_perso_modca2.FormattingEnabled = true;
            comboBox_perso_modca2.Location = new System.Drawing.Point(142, 81);
            comboBox_perso_modca2.Name = "comboBox_perso_modca2";
            comboBox_perso_modca2.Size = new System.Drawing.Size(95, 20);
            comboBox_perso_modca2.Sorted = true;
            comboBox_perso_modca2.TabIndex = 35;
            comboBox_perso_modca2.SelectedIndexChanged += new System.EventHandler(this.comboBox_perso_Armure1_SelectedIndexChanged);

            // Row 2 armour combo, 141 px wide so it ends just before its modifier at x=142.
            comboBox_perso_Armure2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_perso_Armure2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_perso_Armure2.FormattingEnabled = true;
            comboBox_perso_Armure2.Location = new System.Drawing.Point(0, 81);
            comboBox_perso_Armure2.Name = "comboBox_perso_Armure2";
            comboBox_perso_Armure2.Size = new System.Drawing.Size(141, 20);
            comboBox_perso_Armure2.Sorted = true;
            comboBox_perso_Armure2.TabIndex = 35;
            comboBox_perso_Armure2.SelectedIndexChanged += new System.EventHandler(this.comboBox_perso_Armure1_SelectedIndexChanged);

            // Row 1 modifier combo at y=62, the first selectable row directly under the fixed
            // "Armure corporelle" row at y=43.
            comboBox_perso_modca1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_perso_modca1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_perso_modca1.FormattingEnabled = true;
            comboBox_perso_modca1.Location = new System.Drawing.Point(142, 62);
            comboBox_perso_modca1.Name = "comboBox_perso_modca1";
            comboBox_perso_modca1.Size = new System.Drawing.Size(95, 20);
            comboBox_perso_modca1.Sorted = true;
            comboBox_perso_modca1.TabIndex = 35;
            comboBox_perso_modca1.SelectedIndexChanged += new System.EventHandler(this.comboBox_perso_Armure1_SelectedIndexChanged);

            // Row 1 armour combo. Its name ends in 1, yet its handler also serves rows 2 and 3 and
            // all three modifier combos.
            comboBox_perso_Armure1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_perso_Armure1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_perso_Armure1.FormattingEnabled = true;
            comboBox_perso_Armure1.Location = new System.Drawing.Point(0, 62);
            comboBox_perso_Armure1.Name = "comboBox_perso_Armure1";
            comboBox_perso_Armure1.Size = new System.Drawing.Size(141, 20);
            comboBox_perso_Armure1.Sorted = true;
            comboBox_perso_Armure1.TabIndex = 35;
            comboBox_perso_Armure1.SelectedIndexChanged += new System.EventHandler(this.comboBox_perso_Armure1_SelectedIndexChanged);

            // Header for the modifier column, spanning x 142–236. Its 26 px height runs from y=17
            // to 43, covering both header lines that the CA column splits into: "CA" on top, then
            // ENE/CIN at y=30.
            label100.BackColor = System.Drawing.Color.DarkRed;
            label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label100.ForeColor = System.Drawing.Color.White;
            label100.Location = new System.Drawing.Point(142, 17);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(95, 26);
            label100.TabIndex = 34;
            label100.Text = "Modificateur";
            label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Header for the armour-name column, 141 px wide, matching the combos below. Like the
            // modifier header, it is 26 px tall so its bottom meets the first data row at y=43.
            label99.BackColor = System.Drawing.Color.DarkRed;
            label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label99.ForeColor = System.Drawing.Color.White;
            label99.Location = new System.Drawing.Point(0, 17);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(141, 26);
            label99.TabIndex = 34;
            label99.Text = "Armure choisie";
            label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // "CA" spans both value columns, 55 px from x=238 to 292. It is only 12 px tall (y
            // 17–28), leaving room for the ENE and CIN sub-headers that start at y=30.
            label98.BackColor = System.Drawing.Color.DarkRed;
            label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label98.ForeColor = System.Drawing.Color.White;
            label98.Location = new System.Drawing.Point(238, 17);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(55, 12);
            label98.TabIndex = 34;
            label98.Text = "CA";
            label98.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Sub-header of the right-hand value column (x=266), which the *_2 boxes fill.
            // RosyBrown sets these sub-headers apart from the DarkRed main headers.
            label96.BackColor = System.Drawing.Color.RosyBrown;
            label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label96.ForeColor = System.Drawing.Color.White;
            label96.Location = new System.Drawing.Point(266, 30);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(27, 13);
            label96.TabIndex = 31;
            label96.Text = "CIN";
            label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            // The total row (y=121) of the right value column. Unlike rows 0 to 3, it gets an
            // explicit white background and a bold 8.25 pt font, matching CA4_1 and textBox10 on
            // the same line. A ReadOnly TextBox otherwise draws with the system control colour, so
            // the white makes the totals stand out from the grey cells above.
            textBox_perso_CA4_2.BackColor = System.Drawing.Color.White;
            textBox_perso_CA4_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_perso_CA4_2.Location = new System.Drawing.Point(265, 121);
            textBox_perso_CA4_2.Name = "textBox_perso_CA4_2";
            textBox_perso_CA4_2.ReadOnly = true;
            textBox_perso_CA4_2.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA4_2.TabIndex = 33;
            // Totals start at "0" as text. Any code that adds to them has to parse this string,
            // not read a number.
            textBox_perso_CA4_2.Text = "0";
            textBox_perso_CA4_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Right-column (x=265) cell for row 3. Rows 0 to 3 of this column keep the default
            // font and the grey read-only background, and are filled only by code because the user
            // cannot type in them.
            textBox_perso_CA3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA3_2.Location = new System.Drawing.Point(265, 100);
            textBox_perso_CA3_2.Name = "textBox_perso_CA3_2";
            textBox_perso_CA3_2.ReadOnly = true;
            textBox_perso_CA3_2.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA3_2.TabIndex = 33;
            textBox_perso_CA3_2.Text = "0";
            textBox_perso_CA3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Right-column cell for row 2, at y=81 like comboBox_perso_Armure2.
            textBox_perso_CA2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA2_2.Location = new System.Drawing.Point(265, 81);
            textBox_perso_CA2_2.Name = "textBox_perso_CA2_2";
            textBox_perso_CA2_2.ReadOnly = true;
            textBox_perso_CA2_2.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA2_2.TabIndex = 33;
            textBox_perso_CA2_2.Text = "0";
            textBox_perso_CA2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Right-column cell for row 1, at y=62 like comboBox_perso_Armure1.
            textBox_perso_CA1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA1_2.Location = new System.Drawing.Point(265, 62);
            textBox_perso_CA1_2.Name = "textBox_perso_CA1_2";
            textBox_perso_CA1_2.ReadOnly = true;
            textBox_perso_CA1_2.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA1_2.TabIndex = 33;
            textBox_perso_CA1_2.Text = "0";
            textBox_perso_CA1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Right-column cell for row 0, the "Armure corporelle" line at y=43, which has no
            // armour combo of its own.
            textBox_perso_CA0_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA0_2.Location = new System.Drawing.Point(265, 43);
            textBox_perso_CA0_2.Name = "textBox_perso_CA0_2";
            textBox_perso_CA0_2.ReadOnly = true;
            textBox_perso_CA0_2.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA0_2.TabIndex = 33;
            textBox_perso_CA0_2.Text = "0";
            textBox_perso_CA0_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Sub-header of the left value column at x=238, which the *_1 boxes below fill. Both
            // sub-headers are 27 px wide and 13 px tall.
            label97.BackColor =System.Drawing.Color.RosyBrown;
            label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label97.ForeColor = System.Drawing.Color.White;
            label97.Location = new System.Drawing.Point(238, 30);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(27, 13);
            label97.TabIndex = 30;
            label97.Text = "ENE";
            label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // A read-only text box, not a label, names row 0, so it gets the same bordered look as
            // the combos. It spans both the name and modifier columns (237 px), since that row has
            // no armour or modifier to choose. Its 18 px height ends at y=61, one pixel before row
            // 1 starts at 62.
            textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox9.Location = new System.Drawing.Point(0, 43);
            textBox9.Name = "textBox9";
            textBox9.ReadOnly = true;
            textBox9.Size = new System.Drawing.Size(237, 18);
            textBox9.TabIndex = 32;
            textBox9.Text = "Armure corporelle";

            // Left-column total at y=121. Like CA4_2, it is white and bold so the summed row reads
            // as a result line.
            textBox_perso_CA4_1.BackColor = System.Drawing.Color.White;
            textBox_perso_CA4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_perso_CA4_1.Location = new System.Drawing.Point(238, 121);
            textBox_perso_CA4_1.Name = "textBox_perso_CA4_1";
            textBox_perso_CA4_1.ReadOnly = true;
            textBox_perso_CA4_1.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA4_1.TabIndex = 32;
            textBox_perso_CA4_1.Text = "0";
            textBox_perso_CA4_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Left-column cell for row 3 at y=100. The _1 cells sit at x=238 under the ENE
            // sub-header, the _2 cells at x=265 under CIN.
            textBox_perso_CA3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA3_1.Location = new System.Drawing.Point(238, 100);
            textBox_perso_CA3_1.Name = "textBox_perso_CA3_1";
            textBox_perso_CA3_1.ReadOnly = true;
            textBox_perso_CA3_1.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA3_1.TabIndex = 32;
            textBox_perso_CA3_1.Text = "0";
            textBox_perso_CA3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Left-column cell for row 2.
            textBox_perso_CA2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA2_1.Location = new System.Drawing.Point(238, 81);
            textBox_perso_CA2_1.Name = "textBox_perso_CA2_1";
            textBox_perso_CA2_1.ReadOnly = true;
            textBox_perso_CA2_1.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA2_1.TabIndex = 32;
            textBox_perso_CA2_1.Text = "0";
            textBox_perso_CA2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Left-column cell for row 1.
            textBox_perso_CA1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA1_1.Location = new System.Drawing.Point(238, 62);
            textBox_perso_CA1_1.Name = "textBox_perso_CA1_1";
            textBox_perso_CA1_1.ReadOnly = true;
            textBox_perso_CA1_1.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA1_1.TabIndex = 32;
            textBox_perso_CA1_1.Text = "0";
            textBox_perso_CA1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Left-column cell for row 0, the body-armour line.
            textBox_perso_CA0_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_perso_CA0_1.Location = new System.Drawing.Point(238, 43);
            textBox_perso_CA0_1.Name = "textBox_perso_CA0_1";
            textBox_perso_CA0_1.ReadOnly = true;
            textBox_perso_CA0_1.Size = new System.Drawing.Size(28, 20);
            textBox_perso_CA0_1.TabIndex = 32;
            textBox_perso_CA0_1.Text = "0";
            textBox_perso_CA0_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Title bar of the armour panel at the panel's origin, 293 px wide so it runs across
            // every column of the table.
            label95.BackColor = System.Drawing.Color.Black;
            label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label95.ForeColor = System.Drawing.Color.White;
            label95.Location = new System.Drawing.Point(0, 0);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(293, 16);
            label95.TabIndex = 29;
            label95.Text = "ARMURES Portées";
            label95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Caption for the total row, 237 px wide like textBox9 so it covers the name and
            // modifier columns. It is white and bold to match CA4_1 and CA4_2.
            textBox10.BackColor = System.Drawing.Color.White;
            textBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox10.Location = new System.Drawing.Point(0, 121);
            textBox10.Name = "textBox10";
            textBox10.ReadOnly = true;
            textBox10.Size = new System.Drawing.Size(237, 20);
            textBox10.TabIndex = 32;
            textBox10.Text = "Total porté";

            // Heading for the PSI list. It sits at y=305 so its 16 px height ends at 321, exactly
            // where listBox_perso_psi begins.
            label94.BackColor = System.Drawing.Color.Black;
            label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label94.ForeColor = System.Drawing.Color.White;
            label94.Location = new System.Drawing.Point(490, 305);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(217, 16);
            label94.TabIndex = 26;
            label94.Text = "Pouvoirs PSI";
            label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // Unlike the two lists below it, this list has no AllowDrop, DragDrop or KeyDown
            // wiring, so nothing can be dropped into it or removed with the Suppr key from here.
            // It shares listBox_Aspects_SelectedIndexChanged with listBox_perso_aspects, so that
            // handler sees selections from both lists.
            listBox_perso_aspect_figé.BackColor = System.Drawing.Color.WhiteSmoke;
            listBox_perso_aspect_figé.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listBox_perso_aspect_figé.FormattingEnabled = true;
            listBox_perso_aspect_figé.Location = new System.Drawing.Point(490, 17);
            listBox_perso_aspect_figé.Name = "listBox_perso_aspect_figé";
            listBox_perso_aspect_figé.Size = new System.Drawing.Size(218, 80);
            listBox_perso_aspect_figé.Sorted = true;
            listBox_perso_aspect_figé.TabIndex = 28;
            // TabStop false keeps all these lists out of keyboard tab navigation. They are reached
            // by mouse, drag and drop, or code.
            listBox_perso_aspect_figé.TabStop = false;
            toolTip1.SetToolTip(this.listBox_perso_aspect_figé, "Aspects d'Ego figés par les historiques.");
            listBox_perso_aspect_figé.SelectedIndexChanged += new System.EventHandler(this.listBox_Aspects_SelectedIndexChanged);
            // listBox_Aspects_MouseEnter is shared by this list, listBox_perso_psi and
            // listBox_perso_aspects, so hovering any of the three runs the same routine with the
            // hovered list as sender.
            listBox_perso_aspect_figé.MouseEnter += new System.EventHandler(this.listBox_Aspects_MouseEnter);

            label74.BackColor = System.Drawing.Color.Black;
            label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label74.ForeColor = System.Drawing.Color.White;
            label74.Location = new System.Drawing.Point(490, 1);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(217, 16);
            label74.TabIndex = 26;
            label74.Text = "Aspects liés à l'HISTORIQUE";
            label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // AllowDrop lets the list receive drags. WinForms raises DragDrop only if the DragOver
            // handler has set an effect other than None, so listBox_perso_psi_DragOver decides
            // what may be dropped. DragDrop then takes the power into the list, as the tooltip
            // describes.
            listBox_perso_psi.AllowDrop = true;
            listBox_perso_psi.BackColor = System.Drawing.Color.LavenderBlush;
            listBox_perso_psi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listBox_perso_psi.FormattingEnabled = true;
            listBox_perso_psi.Location = new System.Drawing.Point(490, 321);
            listBox_perso_psi.Name = "listBox_perso_psi";
            listBox_perso_psi.Size = new System.Drawing.Size(218, 158);
            // Sorted re-sorts on every insert, so a dropped power does not keep its drop position
            // and indexes shift for the items after it.
            listBox_perso_psi.Sorted = true;
            listBox_perso_psi.TabIndex = 28;
            listBox_perso_psi.TabStop = false;
            // The embedded \r\n pairs split the tooltip into three lines: a description, the drag
            // hint and the Suppr hint.
            toolTip1.SetToolTip(this.listBox_perso_psi, "Liste des pouvoirs PSI appris par le personnage.\r\n(Faire glisser un pouvoir dans la liste)\r\n(Touche Suppr. pour enlever)");
            listBox_perso_psi.SelectedIndexChanged += new System.EventHandler(this.listBox_perso_psi_SelectedIndexChanged);
            listBox_perso_psi.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_perso_psi_DragDrop);
            listBox_perso_psi.DragOver += new System.Windows.Forms.DragEventHandler(this.listBox_perso_psi_DragOver);
            // listbox_supp_KeyDown is one handler for five lists: the PSI list, the character
            // aspects, the morph aptitude bonus list, the morph implants and the morph aspects. It
            // works on whichever list is passed as sender.
            listBox_perso_psi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listbox_supp_KeyDown);
            listBox_perso_psi.MouseEnter += new System.EventHandler(this.listBox_Aspects_MouseEnter);

            // The editable aspect list. It starts at y=117 and its 184 px height ends at 301, just
            // above the PSI heading at 305.
            listBox_perso_aspects.AllowDrop = true;
            listBox_perso_aspects.BackColor = System.Drawing.Color.MintCream;
            listBox_perso_aspects.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listBox_perso_aspects.FormattingEnabled = true;
            listBox_perso_aspects.Location = new System.Drawing.Point(490, 117);
            listBox_perso_aspects.Name = "listBox_perso_aspects";
            listBox_perso_aspects.Size = new System.Drawing.Size(218, 184);
            listBox_perso_aspects.Sorted = true;
            listBox_perso_aspects.TabIndex = 28;
            listBox_perso_aspects.TabStop = false;
            toolTip1.SetToolTip(this.listBox_perso_aspects, "Aspects d'Ego à choisir.\r\n(Faire glisser un aspect dans la liste)\r\n(Touche Suppr. pour enlever)");
            // Same SelectedIndexChanged handler as listBox_perso_aspect_figé, so selections in the
            // fixed and the editable aspect lists are handled together.
            listBox_perso_aspects.SelectedIndexChanged += new System.EventHandler(this.listBox_Aspects_SelectedIndexChanged);
            listBox_perso_aspects.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_perso_aspects_DragDrop);
            listBox_perso_aspects.DragOver += new System.Windows.Forms.DragEventHandler(this.listBox_perso_aspects_DragOver);
            listBox_perso_aspects.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listbox_supp_KeyDown);
            // Joins the shared MouseEnter handler used by all three character lists.
            listBox_perso_aspects.MouseEnter += new System.EventHandler(this.listBox_Aspects_MouseEnter);

            // Start of the morph editor. Its left column is laid out on a 1 px margin, with labels
            // 110 px wide and their input fields starting at x=111.
            label11.BackColor = System.Drawing.Color.DarkRed;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(1, 1);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(110, 20);
            label11.TabIndex = 0;
            label11.Text = "Nom du morphe";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Multiline with AcceptsReturn, so Enter inserts a new line in the description instead
            // of triggering the form's accept button. The vertical scroll bar appears once the
            // text outgrows the 211 px height.
            textBox_morphe_desc.AcceptsReturn = true;
            textBox_morphe_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morphe_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_morphe_desc.Location = new System.Drawing.Point(294, 105);
            textBox_morphe_desc.Multiline = true;
            textBox_morphe_desc.Name = "textBox_morphe_desc";
            textBox_morphe_desc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBox_morphe_desc.Size = new System.Drawing.Size(392, 211);
            textBox_morphe_desc.TabIndex = 16;
            textBox_morphe_desc.TabStop = false;
            // This default text is real Text content, not a placeholder cue, so reading the box
            // before the user edits it returns this string.
            textBox_morphe_desc.Text = "Description du Morphe";

            // Plain list of aptitude bonuses for the morph. It has no drag support and is filled
            // through button1 below; the shared KeyDown handler removes entries from it.
            listBox_morph_bonus_apt.FormattingEnabled = true;
            listBox_morph_bonus_apt.Location = new System.Drawing.Point(1, 174);
            listBox_morph_bonus_apt.Name = "listBox_morph_bonus_apt";
            listBox_morph_bonus_apt.Size = new System.Drawing.Size(233, 121);
            listBox_morph_bonus_apt.TabIndex = 9;
            listBox_morph_bonus_apt.TabStop = false;
            listBox_morph_bonus_apt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listbox_supp_KeyDown);

            // Heading placed at y=89 so its 15 px height ends at 104, directly above the
            // description box at y=105.
            label105.BackColor = System.Drawing.Color.Black;
            label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label105.ForeColor = System.Drawing.Color.White;
            label105.Location = new System.Drawing.Point(294, 89);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(392, 15);
            label105.TabIndex = 15;
            label105.Text = "Aspects (positifs et négatifs) du Morphe";

            // Like the description, this holds real Text equal to its label's caption, so an
            // untouched name reads back as that caption.
            textBox_morph_nom.Location = new System.Drawing.Point(111, 1);
            textBox_morph_nom.Name = "textBox_morph_nom";
            textBox_morph_nom.Size = new System.Drawing.Size(177, 20);
            textBox_morph_nom.TabIndex = 0;
            textBox_morph_nom.Text = "Nom du morphe";

            // Adds a morph through button3_Click. It is stacked with the edit button at y=58, both
            // 160 px wide at x=294.
            button3.Location = new System.Drawing.Point(294, 29);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(160, 23);
            button3.TabIndex = 14;
            button3.TabStop = false;
            button3.Text = "Ajouter le Morphe";
            button3.UseVisualStyleBackColor = true;
            // The handler's name follows the button's name.
            button3.Click += new System.EventHandler(this.button3_Click);

            label12.BackColor = System.Drawing.Color.DarkRed;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.Color.White;
            label12.Location = new System.Drawing.Point(1, 27);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(110, 20);
            label12.TabIndex = 2;
            label12.Text = "Type de moprhe";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // This button's Click goes to button4_Click, a name that does not follow the field
            // name. Searching for button_effacemorphe will not find the handler.
            button_effacemorphe.Location = new System.Drawing.Point(518, 29);
            button_effacemorphe.Name = "button_effacemorphe";
            button_effacemorphe.Size = new System.Drawing.Size(112, 23);
            button_effacemorphe.TabIndex = 14;
            button_effacemorphe.TabStop = false;
            button_effacemorphe.Text = "Effacer le Morphe";
            button_effacemorphe.UseVisualStyleBackColor = true;
            button_effacemorphe.Click += new System.EventHandler(this.button4_Click);

            // The item order is fixed and not sorted: index 0 Biomorphe, 1 Cosse, 2 Synthétique, 3
            // Infomorphe. No selection is set here, so SelectedIndex stays -1 and this handler
            // does not fire during initialization.
            comboBox_morph_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_morph_type.FormattingEnabled = true;
            comboBox_morph_type.Items.AddRange(new object[] { "Biomorphe", "Cosse", "Synthétique", "Infomorphe" });
            comboBox_morph_type.Location = new System.Drawing.Point(111, 27);
            comboBox_morph_type.Name = "comboBox_morph_type";
            comboBox_morph_type.Size = new System.Drawing.Size(177, 21);
            comboBox_morph_type.TabIndex = 1;
            comboBox_morph_type.SelectedIndexChanged += new System.EventHandler(this.comboBox_morph_type_SelectedIndexChanged);
            
            button2.Location = new System.Drawing.Point(294, 58);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(160, 23);
            button2.TabIndex = 14;
            button2.TabStop = false;
            button2.Text = "Editer le Morphe sélectionné";
            button2.UseVisualStyleBackColor = true;
            // Editing goes through button2_Click, which by its caption acts on the morph selected
            // in comboBox_morph_list.
            button2.Click += new System.EventHandler(this.button2_Click);

            // First of seven aptitude-maximum boxes on the y=84 row, each 32 px wide and stepped
            // 31 px apart (1, 32, 63, 94, 125, 156, 187), so adjacent borders overlap. All start
            // at "30".
            textBox_morph_mcog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_mcog.Location = new System.Drawing.Point(1, 84);
            textBox_morph_mcog.Name = "textBox_morph_mcog";
            textBox_morph_mcog.Size = new System.Drawing.Size(32, 20);
            textBox_morph_mcog.TabIndex = 2;
            textBox_morph_mcog.Text = "30";
            textBox_morph_mcog.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Sorted list of morphs at the top of the right-hand block. It is 336 px wide, so it
            // ends at x=630, the same right edge as the erase button (518 + 112).
            comboBox_morph_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_morph_list.FormattingEnabled = true;
            comboBox_morph_list.Location = new System.Drawing.Point(294, 2);
            comboBox_morph_list.Name = "comboBox_morph_list";
            comboBox_morph_list.Size = new System.Drawing.Size(336, 21);
            comboBox_morph_list.Sorted = true;
            comboBox_morph_list.TabIndex = 13;
            comboBox_morph_list.TabStop = false;
            comboBox_morph_list.SelectedIndexChanged += new System.EventHandler(this.comboBox_morph_list_SelectedIndexChanged);

            // Left armour value of the morph, under the ENE sub-header at x=225. textBox_morph_ca2
            // at x=256 is its CIN counterpart.
            textBox_morph_ca1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_ca1.Location = new System.Drawing.Point(225, 84);
            textBox_morph_ca1.Name = "textBox_morph_ca1";
            textBox_morph_ca1.Size = new System.Drawing.Size(32, 20);
            textBox_morph_ca1.TabIndex = 12;
            textBox_morph_ca1.Text = "0";
            textBox_morph_ca1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Sits under listBox_morph_bonus_apt and has the same 233 px width. The up arrows in
            // its caption point at that list, which is the target of the button1_Click handler.
            button1.Location = new System.Drawing.Point(1, 293);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(233, 23);
            button1.TabIndex = 12;
            button1.TabStop = false;
            button1.Text = "˄     Ajouter à la liste     ˄";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.button1_Click);

            // Point cost of the morph, under the PP sub-header at x=125. Together with the credits
            // box, it forms the "Coût" group.
            textBox_morph_PP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_PP.Location = new System.Drawing.Point(125, 137);
            textBox_morph_PP.Name = "textBox_morph_PP";
            textBox_morph_PP.Size = new System.Drawing.Size(32, 20);
            textBox_morph_PP.TabIndex = 10;
            textBox_morph_PP.Text = "0";
            textBox_morph_PP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Implant list, bottom-left, 336×288. The morph aspect list at x=350 has the same
            // size, with a 13 px gutter between the two.
            listBox_morph_implants.AllowDrop = true;
            listBox_morph_implants.BackColor = System.Drawing.Color.LightYellow;
            listBox_morph_implants.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listBox_morph_implants.FormattingEnabled = true;
            listBox_morph_implants.Location = new System.Drawing.Point(1, 335);
            listBox_morph_implants.Name = "listBox_morph_implants";
            listBox_morph_implants.Size = new System.Drawing.Size(336, 288);
            // Sorted, so dropped implants are placed alphabetically rather than at the drop point.
            listBox_morph_implants.Sorted = true;
            listBox_morph_implants.TabIndex = 11;
            listBox_morph_implants.TabStop = false;
            listBox_morph_implants.SelectedIndexChanged += new System.EventHandler(this.listBox_morph_implants_SelectedIndexChanged);
            listBox_morph_implants.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_morph_implants_DragDrop);
            listBox_morph_implants.DragOver += new System.Windows.Forms.DragEventHandler(this.listBox_morph_implants_DragOver);
            listBox_morph_implants.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listbox_supp_KeyDown);

            // Endurance input, starting at "30". It is the only box in the morph's stat row with a
            // TextChanged handler, so typing here is what the form reacts to immediately.
            textBox_morph_END.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_END.Location = new System.Drawing.Point(1, 137);
            textBox_morph_END.Name = "textBox_morph_END";
            textBox_morph_END.Size = new System.Drawing.Size(32, 20);
            textBox_morph_END.TabIndex = 9;
            textBox_morph_END.Text = "30";
            textBox_morph_END.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Fires on every keystroke, including intermediate text that is empty or not a number,
            // so the handler sees partial input.
            textBox_morph_END.TextChanged += new System.EventHandler(this.textBox_morph_END_TextChanged);

            // Morph aspect list. Its DragDrop and DragOver handlers are named
            // listBox_moprh_aspects_DragDrop and listBox_moprh_aspects_DragOver, spelled
            // differently from the control.
            listBox_morph_aspects.AllowDrop = true;
            listBox_morph_aspects.BackColor = System.Drawing.Color.MintCream;
            listBox_morph_aspects.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listBox_morph_aspects.FormattingEnabled = true;
            listBox_morph_aspects.Location = new System.Drawing.Point(350, 333);
            listBox_morph_aspects.Name = "listBox_morph_aspects";
            listBox_morph_aspects.Size = new System.Drawing.Size(336, 288);
            listBox_morph_aspects.Sorted = true;
            listBox_morph_aspects.TabIndex = 10;
            listBox_morph_aspects.TabStop = false;
            listBox_morph_aspects.SelectedIndexChanged += new System.EventHandler(this.listBox_morph_aspects_SelectedIndexChanged);
            listBox_morph_aspects.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox_moprh_aspects_DragDrop);
            listBox_morph_aspects.DragOver += new System.Windows.Forms.DragEventHandler(this.listBox_moprh_aspects_DragOver);
            listBox_morph_aspects.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listbox_supp_KeyDown);

            // Aptitude headers on y=69 are DarkRed, armour and cost sub-headers are RosyBrown, and
            // endurance-related ones are Chocolate. This colour grouping runs through the morph
            // editor.
            label13.BackColor = System.Drawing.Color.DarkRed;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.Color.White;
            label13.Location = new System.Drawing.Point(1, 69);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(31, 15);
            label13.TabIndex = 5;
            label13.Text = "COG";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Caption for the aptitude checklist below it at y=207. Its 49 px width matches the
            // checklist and the bonus box.
            label33.BackColor = System.Drawing.Color.DarkRed;
            label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label33.ForeColor = System.Drawing.Color.White;
            label33.Location = new System.Drawing.Point(239, 193);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(49, 15);
            label33.TabIndex = 5;
            label33.Text = "Parmis";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // ENE sub-header over textBox_morph_ca1 at x=225.
            label28.BackColor = System.Drawing.Color.RosyBrown;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.ForeColor = System.Drawing.Color.White;
            label28.Location = new System.Drawing.Point(225, 69);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(31, 15);
            label28.TabIndex = 5;
            label28.Text = "ENE";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Caption over textBox_morph_bonus at y=174. It is 15 px tall, ending just above the
            // box at y=175.
            label32.BackColor = System.Drawing.Color.DarkRed;
            label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label32.ForeColor = System.Drawing.Color.White;
            label32.Location = new System.Drawing.Point(239, 160);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(49, 15);
            label32.TabIndex = 5;
            label32.Text = "Bonus";
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // PP sub-header at x=125, level with the END/SB/SM sub-headers at y=122.
            label26.BackColor = System.Drawing.Color.RosyBrown;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.ForeColor = System.Drawing.Color.White;
            label26.Location = new System.Drawing.Point(125, 122);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(31, 15);
            label26.TabIndex = 5;
            label26.Text = "PP";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // CheckOnClick makes a single click toggle an item's check box. Without it, the first
            // click only selects the item and a second click checks it.
            listBox_morph_bonus_aptchoix.CheckOnClick = true;
            listBox_morph_bonus_aptchoix.FormattingEnabled = true;
            // The seven aptitudes are listed in the same order as the maximum boxes and their
            // headers on the y=69 and y=84 rows.
            listBox_morph_bonus_aptchoix.Items.AddRange(new object[] {
                "COG",
                "COO",
                "INT",
                "REF",
                "AST",
                "SOM",
                "VOL"});
            listBox_morph_bonus_aptchoix.Location = new System.Drawing.Point(239, 207);
            listBox_morph_bonus_aptchoix.Name = "listBox_morph_bonus_aptchoix";
            listBox_morph_bonus_aptchoix.Size = new System.Drawing.Size(49, 109);
            listBox_morph_bonus_aptchoix.TabIndex = 8;
            listBox_morph_bonus_aptchoix.TabStop = false;

            // END sub-header in Chocolate, shared with SB and SM to mark the endurance group.
            label22.BackColor = System.Drawing.Color.Chocolate;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = System.Drawing.Color.White;
            label22.Location = new System.Drawing.Point(1, 122);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(31, 15);
            label22.TabIndex = 5;
            label22.Text = "END";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // "Coût" heading, 94 px wide from x=125 to 219, covering both the PP box and the
            // credits box.
            label25.BackColor = System.Drawing.Color.Black;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.Color.White;
            label25.Location = new System.Drawing.Point(125, 107);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(94, 15);
            label25.TabIndex = 6;
            label25.Text = "Coût";

            // COO maximum at x=32, second in the row of seven.
            textBox_morph_mcoo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_mcoo.Location = new System.Drawing.Point(32, 84);
            textBox_morph_mcoo.Name = "textBox_morph_mcoo";
            textBox_morph_mcoo.Size = new System.Drawing.Size(32, 20);
            textBox_morph_mcoo.TabIndex = 3;
            textBox_morph_mcoo.Text = "30";
            textBox_morph_mcoo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // "Endurance" heading, 94 px wide from x=1 to 95, covering the END, SB and SM boxes
            // (1, 32 and 63, each 32 px wide).
            label21.BackColor = System.Drawing.Color.Black;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = System.Drawing.Color.White;
            label21.Location = new System.Drawing.Point(1, 107);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(94, 15);
            label21.TabIndex = 6;
            label21.Text = "Endurance";

            // Credits box, 63 px wide, twice the width of the stat boxes so it fits values like
            // the default "5000".
            textBox_morph_Cred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_Cred.Location = new System.Drawing.Point(156, 137);
            textBox_morph_Cred.Name = "textBox_morph_Cred";
            textBox_morph_Cred.Size = new System.Drawing.Size(63, 20);
            textBox_morph_Cred.TabIndex = 11;
            textBox_morph_Cred.Text = "5000";
            textBox_morph_Cred.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // "Armure" heading, 63 px wide from x=225 to 288, covering both armour boxes (225 and
            // 256, each 32 px wide).
            label30.BackColor = System.Drawing.Color.Black;
            label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label30.ForeColor = System.Drawing.Color.White;
            label30.Location = new System.Drawing.Point(225, 54);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(63, 15);
            label30.TabIndex = 6;
            label30.Text = "Armure";

            // Bonus amount applied with the checked aptitudes. It starts at "5" and is left out of
            // tab order.
            textBox_morph_bonus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_bonus.Location = new System.Drawing.Point(239, 174);
            textBox_morph_bonus.Name = "textBox_morph_bonus";
            textBox_morph_bonus.Size = new System.Drawing.Size(49, 20);
            textBox_morph_bonus.TabIndex = 4;
            textBox_morph_bonus.TabStop = false;
            textBox_morph_bonus.Text = "5";
            textBox_morph_bonus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Heading placed at y=319, 15 px tall, so it ends just above the morph aspect list at
            // y=333.
            label35.BackColor = System.Drawing.Color.Black;
            label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label35.ForeColor = System.Drawing.Color.White;
            label35.Location = new System.Drawing.Point(350, 319);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(336, 15);
            label35.TabIndex = 6;
            label35.Text = "Aspects (positifs et négatifs) du Morphe";

            // SB is read-only and starts at "6". The user cannot type here, so any change must
            // come from code.
            textBox_morph_SB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_SB.Location = new System.Drawing.Point(32, 137);
            textBox_morph_SB.Name = "textBox_morph_SB";
            textBox_morph_SB.ReadOnly = true;
            textBox_morph_SB.Size = new System.Drawing.Size(32, 20);
            textBox_morph_SB.TabIndex = 4;
            textBox_morph_SB.Text = "6";
            textBox_morph_SB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Heading for the implant list. It ends at y=334, one pixel above the list at y=335.
            label34.BackColor = System.Drawing.Color.Black;
            label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label34.ForeColor = System.Drawing.Color.White;
            label34.Location = new System.Drawing.Point(1, 319);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(336, 15);
            label34.TabIndex = 6;
            label34.Text = "Implants intégrés au Morphe";

            // AST maximum at x=125, fifth in the row of seven.
            textBox_morph_mast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_mast.Location = new System.Drawing.Point(125, 84);
            textBox_morph_mast.Name = "textBox_morph_mast";
            textBox_morph_mast.Size = new System.Drawing.Size(32, 20);
            textBox_morph_mast.TabIndex = 6;
            textBox_morph_mast.Text = "30";
            textBox_morph_mast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // Heading over the aptitude bonus list, 233 px wide like the list and button1. Its
            // y=160 plus 15 px ends at the list's top at y=174.
            label31.BackColor = System.Drawing.Color.Black;
            label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label31.ForeColor = System.Drawing.Color.White;
            label31.Location = new System.Drawing.Point(1, 160);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(233, 15);
            label31.TabIndex = 6;
            label31.Text = "Bonus / Malus aux aptitudes";

            // SM is read-only and starts at "45", like SB a value only code can change.
            textBox_morph_SM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_SM.Location = new System.Drawing.Point(63, 137);
            textBox_morph_SM.Name = "textBox_morph_SM";
            textBox_morph_SM.ReadOnly = true;
            textBox_morph_SM.Size = new System.Drawing.Size(32, 20);
            textBox_morph_SM.TabIndex = 4;
            textBox_morph_SM.Text = "45";
            textBox_morph_SM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // "Maximum d'aptitude" is 218 px wide from x=1 to 219, which is exactly where the last
            // maximum box ends (187 + 32).
            label20.BackColor = System.Drawing.Color.Black;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.Color.White;
            label20.Location = new System.Drawing.Point(1, 54);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(218, 15);
            label20.TabIndex = 6;
            label20.Text = "Maximum d'aptitude";

            // COO sub-header at x=33, one pixel right of its box. Each sub-header on y=69 is
            // offset the same way from its box on y=84.
            label14.BackColor = System.Drawing.Color.DarkRed;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.Color.White;
            label14.Location = new System.Drawing.Point(33, 69);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(30, 15);
            label14.TabIndex = 5;
            label14.Text = "COO";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // CIN sub-header over textBox_morph_ca2 at x=256.
            label29.BackColor = System.Drawing.Color.RosyBrown;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.ForeColor = System.Drawing.Color.White;
            label29.Location = new System.Drawing.Point(257, 69);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(31, 15);
            label29.TabIndex = 5;
            label29.Text = "CIN";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Credits sub-header, 62 px wide over the 63 px credits box.
            label27.BackColor = System.Drawing.Color.RosyBrown;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.ForeColor = System.Drawing.Color.White;
            label27.Location = new System.Drawing.Point(157, 122);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(62, 15);
            label27.TabIndex = 5;
            label27.Text = "Crédits";
            label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // VOL sub-header, the last of the seven, at x=188.
            label19.BackColor = System.Drawing.Color.DarkRed;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.Color.White;
            label19.Location = new System.Drawing.Point(188, 69);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(31, 15);
            label19.TabIndex = 5;
            label19.Text = "VOL";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // SB sub-header over the read-only SB box at x=32.
            label23.BackColor = System.Drawing.Color.Chocolate;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = System.Drawing.Color.White;
            label23.Location = new System.Drawing.Point(33, 122);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(30, 15);
            label23.TabIndex = 5;
            label23.Text = "SB";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // REF sub-header at x=95.
            label16.BackColor = System.Drawing.Color.DarkRed;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.Color.White;
            label16.Location = new System.Drawing.Point(95, 69);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(30, 15);
            label16.TabIndex = 5;
            label16.Text = "REF";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // SM sub-header over the read-only SM box at x=63.
            label24.BackColor = System.Drawing.Color.Chocolate;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = System.Drawing.Color.White;
            label24.Location = new System.Drawing.Point(64, 122);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(31, 15);
            label24.TabIndex = 5;
            label24.Text = "SM";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Right armour value of the morph, the CIN column. Its TabIndex 13 makes it the last
            // of the numeric fields in tab order.
            textBox_morph_ca2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_ca2.Location = new System.Drawing.Point(256, 84);
            textBox_morph_ca2.Name = "textBox_morph_ca2";
            textBox_morph_ca2.Size = new System.Drawing.Size(32, 20);
            textBox_morph_ca2.TabIndex = 13;
            textBox_morph_ca2.Text = "0";
            textBox_morph_ca2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // AST sub-header at x=126.
            label17.BackColor = System.Drawing.Color.DarkRed;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = System.Drawing.Color.White;
            label17.Location = new System.Drawing.Point(126, 69);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(30, 15);
            label17.TabIndex = 5;
            label17.Text = "AST";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // VOL maximum at x=187, the seventh box. TabIndex values 2 to 8 run across these boxes
            // from left to right.
            textBox_morph_mvol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_mvol.Location = new System.Drawing.Point(187, 84);
            textBox_morph_mvol.Name = "textBox_morph_mvol";
            textBox_morph_mvol.Size = new System.Drawing.Size(32, 20);
            textBox_morph_mvol.TabIndex = 8;
            textBox_morph_mvol.Text = "30";
            textBox_morph_mvol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // INT maximum at x=63.
            textBox_morph_mint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_mint.Location = new System.Drawing.Point(63, 84);
            textBox_morph_mint.Name = "textBox_morph_mint";
            textBox_morph_mint.Size = new System.Drawing.Size(32, 20);
            textBox_morph_mint.TabIndex = 4;
            textBox_morph_mint.Text = "30";
            textBox_morph_mint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // REF maximum at x=94.
            textBox_morph_mref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_mref.Location = new System.Drawing.Point(94, 84);
            textBox_morph_mref.Name = "textBox_morph_mref";
            textBox_morph_mref.Size = new System.Drawing.Size(32, 20);
            textBox_morph_mref.TabIndex = 5;
            textBox_morph_mref.Text = "30";
            textBox_morph_mref.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // SOM maximum at x=156.
            textBox_morph_msom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_morph_msom.Location = new System.Drawing.Point(156, 84);
            textBox_morph_msom.Name = "textBox_morph_msom";
            textBox_morph_msom.Size = new System.Drawing.Size(32, 20);
            textBox_morph_msom.TabIndex = 7;
            textBox_morph_msom.Text = "30";
            textBox_morph_msom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // SOM sub-header at x=157.
            label18.BackColor = System.Drawing.Color.DarkRed;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.Color.White;
            label18.Location = new System.Drawing.Point(157, 69);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(30, 15);
            label18.TabIndex = 5;
            label18.Text = "SOM";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // INT sub-header at x=64.
            label15.BackColor = System.Drawing.Color.DarkRed;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.Color.White;
            label15.Location = new System.Drawing.Point(64, 69);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(30, 15);
            label15.TabIndex = 5;
            label15.Text = "INT";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // AutoSize is off, so the strip keeps this fixed 994×24 size. The width matches the
            // right edge of button_creation (736 + 258 = 994).
            menuStrip1.AutoSize = false;
            // Items appear left to right in this order: the three drop-down menus, the history
            // caption, the history date combo, the revert button and the update notice. The last
            // two start hidden.
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fichierToolStripMenuItem,
                this.outilsToolStripMenuItem,
                this.aideToolStripMenuItem,
                this.toolStripTextBox1,
                this.Combo_dateshisto,
                this.toolStrip_revenir_etat,
                this.nouvelleVersionDisponibleToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(994, 24);
            menuStrip1.TabIndex = 5;
            menuStrip1.Text = "menuStrip1";

            // Separators split the File menu into three groups: new/open, save/save-as, and
            // export, with Quit last.
            fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.nouveauPersonnageToolStripMenuItem,
                this.ouvrirUnPersonnageToolStripMenuItem,
                this.toolStripSeparator2,
                this.enregistrerLePersonnageToolStripMenuItem,
                this.enregistrerSousToolStripMenuItem,
                this.toolStripSeparator1,
                this.toolStripMenuItem1,
                this.toolStripSeparator4,
                this.quitterToolStripMenuItem});
            fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            fichierToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            // The & marks the Alt mnemonic letter. Every top-level menu and most entries here use
            // one.
            fichierToolStripMenuItem.Text = "&Fichier";
            // The icons come from the project's Properties.Resources, which is why the file
            // imports EP_Manager.Properties. Pixels of ImageTransparentColor are drawn
            // transparent.
            nouveauPersonnageToolStripMenuItem.Image = Resources.ico_new;
            nouveauPersonnageToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            nouveauPersonnageToolStripMenuItem.Name = "nouveauPersonnageToolStripMenuItem";
            // Keys is a flags enum, so the modifiers are combined with bitwise OR. A ShortcutKeys
            // value works even while the menu is closed.
            nouveauPersonnageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            nouveauPersonnageToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            nouveauPersonnageToolStripMenuItem.Text = "&Nouveau";
            nouveauPersonnageToolStripMenuItem.Click += new System.EventHandler(this.nouveauPersonnageToolStripMenuItem_Click);
            ouvrirUnPersonnageToolStripMenuItem.Image = Resources.ico_open;
            ouvrirUnPersonnageToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            ouvrirUnPersonnageToolStripMenuItem.Name = "ouvrirUnPersonnageToolStripMenuItem";
            ouvrirUnPersonnageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            ouvrirUnPersonnageToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            ouvrirUnPersonnageToolStripMenuItem.Text = "&Ouvrir";
            ouvrirUnPersonnageToolStripMenuItem.Click += new System.EventHandler(this.ouvrirUnPersonnageToolStripMenuItem_Click);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(231, 6);
            enregistrerLePersonnageToolStripMenuItem.Image = Resources.ico_save;
            enregistrerLePersonnageToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            enregistrerLePersonnageToolStripMenuItem.Name = "enregistrerLePersonnageToolStripMenuItem";
            enregistrerLePersonnageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            enregistrerLePersonnageToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            enregistrerLePersonnageToolStripMenuItem.Text = "&Enregistrer";
            enregistrerLePersonnageToolStripMenuItem.Click += new System.EventHandler(this.enregistrerLePersonnageToolStripMenuItem_Click);
            enregistrerSousToolStripMenuItem.Image = Resources.ico_saveas;
            enregistrerSousToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            enregistrerSousToolStripMenuItem.Name = "enregistrerSousToolStripMenuItem";
            // Ctrl+Shift+S is a different key combination from Ctrl+S above, so both save commands
            // get their own shortcut.
            enregistrerSousToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            enregistrerSousToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            enregistrerSousToolStripMenuItem.Text = "En&registrer sous...";
            enregistrerSousToolStripMenuItem.Click += new System.EventHandler(this.enregistrerSousToolStripMenuItem_Click);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(231, 6);

            // The PDF export entry sets no ImageTransparentColor and no shortcut, so it is reached
            // only through the menu.
            toolStripMenuItem1.Image = Resources.Pdf_16x16_Crystal_SVG;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            toolStripMenuItem1.Text = "Exporter en &PDF";
            toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);

            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(231, 6);
            // Quit has an icon but no shortcut key.
            quitterToolStripMenuItem.Image = Resources.ico_exit;
            quitterToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            quitterToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            quitterToolStripMenuItem.Text = "&Quitter";
            quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // The Tools menu holds options, a separator, refresh, and history purge.
            // purgerLhistoriqueDuPersonnageToolStripMenuItem is written without this., which
            // refers to the same field.
            outilsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.optionsToolStripMenuItem,
                this.toolStripSeparator3,
                this.rafraîchirToolStripMenuItem,
                purgerLhistoriqueDuPersonnageToolStripMenuItem});
            outilsToolStripMenuItem.Name = "outilsToolStripMenuItem";
            outilsToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            outilsToolStripMenuItem.Text = "&Outils";
            optionsToolStripMenuItem.Image = Resources.ico_options;
            optionsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            optionsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            optionsToolStripMenuItem.Text = "&Options";
            optionsToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(250, 6);
            rafraîchirToolStripMenuItem.Image = Resources.ico_refresh;
            rafraîchirToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            rafraîchirToolStripMenuItem.Name = "rafraîchirToolStripMenuItem";
            rafraîchirToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            rafraîchirToolStripMenuItem.Text = "&Rafraîchir";
            rafraîchirToolStripMenuItem.Click += new System.EventHandler(rafraîchirToolStripMenuItem_Click);
            purgerLhistoriqueDuPersonnageToolStripMenuItem.Image = Resources.ico_poubelle;
            // Magenta and Fuchsia have the same RGB value (255, 0, 255) in System.Drawing, so this
            // icon's transparency works the same way as the others'.
            purgerLhistoriqueDuPersonnageToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            purgerLhistoriqueDuPersonnageToolStripMenuItem.Name = "purgerLhistoriqueDuPersonnageToolStripMenuItem";
            purgerLhistoriqueDuPersonnageToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            purgerLhistoriqueDuPersonnageToolStripMenuItem.Text = "Purger l\'historique du personnage";
            purgerLhistoriqueDuPersonnageToolStripMenuItem.Click += new System.EventHandler(purgerLhistoriqueDuPersonnageToolStripMenuItem_Click);
            aideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.afficheLaideToolStripMenuItem,
                this.toolStripSeparator5,
                this.aProposToolStripMenuItem});
            aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            aideToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            aideToolStripMenuItem.Text = "&Aide";
            // The help entry starts checked. CheckOnClick is not set, so clicking does not flip
            // the check mark by itself; any change to Checked comes from
            // afficheLaideToolStripMenuItem_Click.
            afficheLaideToolStripMenuItem.Checked = true;
            afficheLaideToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            afficheLaideToolStripMenuItem.Name = "afficheLaideToolStripMenuItem";
            afficheLaideToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            afficheLaideToolStripMenuItem.Text = "&Affiche l\'aide";
            afficheLaideToolStripMenuItem.Click += new System.EventHandler(this.afficheLaideToolStripMenuItem_Click);
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(140, 6);
            aProposToolStripMenuItem.Image = Resources.ico_help;
            aProposToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            aProposToolStripMenuItem.Name = "aProposToolStripMenuItem";
            aProposToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            aProposToolStripMenuItem.Text = "A &propos";
            aProposToolStripMenuItem.Click += new System.EventHandler(this.aProposToolStripMenuItem_Click);
            // A disabled, read-only, borderless text box in the menu-bar colour, which acts as a
            // caption. Right alignment puts its text against the history combo that follows it.
            toolStripTextBox1.BackColor = System.Drawing.SystemColors.MenuBar;
            toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            toolStripTextBox1.Enabled = false;
            toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStripTextBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.ReadOnly = true;
            toolStripTextBox1.Size = new System.Drawing.Size(200, 20);
            toolStripTextBox1.Text = "Historique du personnage : ";
            toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // History selector, which starts with a single entry, "Edition en cours", at index 0.
            // No selection is set here. MaxDropDownItems limits the open list to 20 visible rows
            // and scrolls the rest.
            Combo_dateshisto.BackColor = System.Drawing.Color.Thistle;
            Combo_dateshisto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Combo_dateshisto.Items.AddRange(new object[] {
                "Edition en cours"});
            Combo_dateshisto.MaxDropDownItems = 20;
            Combo_dateshisto.Name = "Combo_dateshisto";
            Combo_dateshisto.Size = new System.Drawing.Size(200, 20);
            // Choosing an entry raises Combo_dateshisto_SelectedIndexChanged. The revert button
            // next to it starts hidden.
            Combo_dateshisto.SelectedIndexChanged += new System.EventHandler(this.Combo_dateshisto_SelectedIndexChanged);
            toolStrip_revenir_etat.BackColor = System.Drawing.Color.MidnightBlue;
            toolStrip_revenir_etat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStrip_revenir_etat.ForeColor = System.Drawing.Color.White;
            toolStrip_revenir_etat.Name = "toolStrip_revenir_etat";
            toolStrip_revenir_etat.Size = new System.Drawing.Size(119, 20);
            toolStrip_revenir_etat.Text = "Revenir à cet état";
            // Hidden until code sets Visible. Its Click goes to toolStrip_revenir_etat_Click.
            toolStrip_revenir_etat.Visible = false;
            toolStrip_revenir_etat.Click += new System.EventHandler(this.toolStrip_revenir_etat_Click);
            // FontStyle is a flags enum, so Bold|Underline applies both styles, giving the entry a
            // link-like look together with the DodgerBlue colour.
            nouvelleVersionDisponibleToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nouvelleVersionDisponibleToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            nouvelleVersionDisponibleToolStripMenuItem.Name = "nouvelleVersionDisponibleToolStripMenuItem";
            nouvelleVersionDisponibleToolStripMenuItem.Size = new System.Drawing.Size(179, 20);
            nouvelleVersionDisponibleToolStripMenuItem.Text = "Nouvelle version disponible !";
            // Starts hidden; only code that sets Visible shows this notice.
            nouvelleVersionDisponibleToolStripMenuItem.Visible = false;
            nouvelleVersionDisponibleToolStripMenuItem.Click += new System.EventHandler(this.nouvelleVersionDisponibleToolStripMenuItem_Click);
            // The large creation-mode button at the top right, x 736–993, sharing its right edge
            // with the menu strip's 994 px width.
            button_creation.BackColor = System.Drawing.Color.IndianRed;
            button_creation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_creation.Location = new System.Drawing.Point(736, 0);
            button_creation.Name = "button_creation";
            button_creation.Size = new System.Drawing.Size(258, 36);
            button_creation.TabIndex = 19;
            button_creation.Text = "Mode CREATION activé";
            toolTip1.SetToolTip(this.button_creation, resources.GetString("button_creation.ToolTip"));
            // UseVisualStyleBackColor must be false for the IndianRed BackColor to be drawn; with
            // visual styles on, the themed button background would replace it.
            button_creation.UseVisualStyleBackColor = false;
            // Click goes to button5_Click_2, a name unrelated to the field's, while MouseEnter
            // uses button_personnage_MouseEnter.
            button_creation.Click += new System.EventHandler(this.button5_Click_2);
            button_creation.MouseEnter += new System.EventHandler(this.button_personnage_MouseEnter);
            // Only the background of textBox_PP_XP is set in this method, to DarkGray.
            textBox_PP_XP.BackColor = System.Drawing.Color.DarkGray;
        }
        #endregion
    }
}
