/*
 * Sets the layout, look and event wiring of controls that must already exist before this method
 * runs: a morph area with four list boxes, three text boxes, a name box, a type combo box and four
 * hidden seven-row panels of radio buttons; a weapon panel of five combo boxes with columns of
 * read-only labels; and the child list of an armour panel. The method never creates a control. It
 * only assigns properties and attaches handlers, so every field it touches, toolTip1 included,
 * must be non-null or the first access throws NullReferenceException. Many controls share one
 * handler, so each handler has to use its sender to tell them apart. Each block sets properties
 * first and attaches handlers last, so the starting values never raise events.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EP_Manager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each call adds another subscription for every handler below, because += on an event
        /// never replaces an earlier one. Calling the method twice would make each handler run
        /// twice per event, and it would also add the panels' children again. It is meant to run
        /// once, while the form is being set up.
        /// </summary>
        private void InitializeComponent_Morphe_Armes()
        {
            // Reads the embedded resources compiled for Form1. In this method it serves only one
            // lookup, the tooltip of the duplicate button further down, which is fetched by key
            // through GetString. ResourceManager.GetString returns null when the key is absent.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // listBox_perso_morph_choix_implant
            // 
            listBox_perso_morph_choix_implant.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            // With the 6.75 pt font just above, a fixed ItemHeight of 12 gives rows 12 pixels
            // high. At the height of 220 set below, about eighteen implants show before the list
            // has to scroll.
            listBox_perso_morph_choix_implant.FormattingEnabled = true;
            listBox_perso_morph_choix_implant.ItemHeight = 12;
            // The three 160-wide lists start at x 1, 163 and 325, which leaves a 2-pixel gap
            // between columns. All three start at y 194, directly under their 12-pixel header
            // labels at y 182.
            listBox_perso_morph_choix_implant.Location = new Point(325, 194);
            listBox_perso_morph_choix_implant.Name = "listBox_perso_morph_choix_implant";
            listBox_perso_morph_choix_implant.Size = new Size(160, 220);
            // Sorted keeps the items in alphabetical order, so an item added at runtime is placed
            // in sorted position and not at the end. The indexes of the other items can shift,
            // which means code that needs a particular entry should read SelectedItem or search
            // for it, not keep an old index.
            listBox_perso_morph_choix_implant.Sorted = true;
            listBox_perso_morph_choix_implant.TabIndex = 26;
            // With TabStop false, the Tab key never lands here, so the list gets keyboard focus
            // only when clicked. The Delete key handler below therefore sees keys only after the
            // user has clicked into the list.
            listBox_perso_morph_choix_implant.TabStop = false;
            // The tooltip tells the user that implants are added by dragging one into this list
            // and removed with the Delete key. It matches the drag and key handlers attached next.
            toolTip1.SetToolTip(listBox_perso_morph_choix_implant, "Implant de morphe personnalisé.\r\n(Faire glisser un implant dans la liste)\r\n(Touche Suppr. pour enlever)");
            // This list shares listBox_Implants_SelectedIndexChanged with the base implant list.
            // Both implant lists therefore go through the same code when their selection changes,
            // and the handler can only tell them apart through its sender.
            listBox_perso_morph_choix_implant.SelectedIndexChanged += new System.EventHandler(listBox_Implants_SelectedIndexChanged);
            // The DragOver and DragDrop handlers work as a pair. WinForms raises DragDrop only if
            // the last DragOver left e.Effect at a value other than None, so the acceptance test
            // in DragOver decides which dragged data can ever reach the drop code.
            listBox_perso_morph_choix_implant.DragDrop += new DragEventHandler(listBox_perso_morph_choix_implant_DragDrop);
            listBox_perso_morph_choix_implant.DragOver += new DragEventHandler(listBox_perso_morph_choix_implant_DragOver);
            // listbox_supp_KeyDown is shared with the custom aspect list. The two base lists never
            // get it, so their items can't be removed by key, and the handler must use its sender
            // to know which list to delete from.
            listBox_perso_morph_choix_implant.KeyDown += new KeyEventHandler(listbox_supp_KeyDown);
            // All four morph list boxes, implant lists included, call listBox_Aspects_MouseEnter.
            // A change to that handler affects every list in this area, not only the aspect lists.
            listBox_perso_morph_choix_implant.MouseEnter += new System.EventHandler(listBox_Aspects_MouseEnter);
            // 
            // panel_perso4
            // 
            panel_perso4.BackColor = Color.White;
            // A FixedSingle border takes 1 pixel on every side. Inside the 40-by-95 panel, the
            // radio buttons are placed in the 38-by-93 client area that is left.
            panel_perso4.BorderStyle = BorderStyle.FixedSingle;
            // Controls.Add appends to the child list, and child index 0 is the top of the z-order.
            // Row 7 is added first, so it is drawn above row 6 where the two overlap, and so on
            // down to row 1. Radio buttons that share a container form one exclusive group, so at
            // most one of these seven can be checked at a time.
            panel_perso4.Controls.Add(radioButton4_7);
            panel_perso4.Controls.Add(radioButton4_6);
            panel_perso4.Controls.Add(radioButton4_5);
            panel_perso4.Controls.Add(radioButton4_4);
            panel_perso4.Controls.Add(radioButton4_3);
            panel_perso4.Controls.Add(radioButton4_2);
            panel_perso4.Controls.Add(radioButton4_1);
            // The four panels sit at x 34, 73, 112 and 151, 39 pixels apart, yet each is 40 wide.
            // Neighbouring borders overlap by one pixel and draw as a single line between columns,
            // which turns the panels into a grid of seven rows by four columns.
            panel_perso4.Location = new Point(151, 83);
            panel_perso4.Name = "panel_perso4";
            panel_perso4.Size = new Size(40, 95);
            // Panel TabIndex runs 30, 31, 32, 33 for panel_perso1 to panel_perso4, so tabbing
            // between panels follows their left-to-right order on screen.
            panel_perso4.TabIndex = 33;
            // Panels start hidden, together with all seven of their radio buttons, and stay hidden
            // until code sets Visible to true. Hiding a panel keeps each button's Checked state,
            // so a column that is shown again still shows its last choice.
            panel_perso4.Visible = false;
            // 
            // radioButton4_7
            // 
            radioButton4_7.BackColor = Color.Transparent;
            radioButton4_7.FlatStyle = FlatStyle.Flat;
            radioButton4_7.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            // Rows are placed at y = 13 × (row − 1): row 1 at 0, row 4 at 39, row 7 at 78. Each
            // button is 14 tall, so neighbours overlap by one pixel. Row 7 ends at 92, inside the
            // 93-pixel client height.
            radioButton4_7.Location = new Point(1, 78);
            radioButton4_7.Name = "radioButton4_7";
            radioButton4_7.Size = new Size(40, 14);
            // All 28 radio buttons share TabIndex 31. Among controls with equal TabIndex, tab
            // order falls back to z-order. Within one panel, WinForms moves between grouped radio
            // buttons with the arrow keys and not with Tab.
            radioButton4_7.TabIndex = 31;
            // UseVisualStyleBackColor must be false for the BackColor above to be painted. If it
            // were true, the visual style would draw its own background and the row striping would
            // disappear.
            radioButton4_7.UseVisualStyleBackColor = false;
            // Every radio button in the four panels is wired to radioButton1_1_CheckedChanged.
            // When a click moves the check inside a panel, WinForms raises CheckedChanged twice,
            // once for the button being unchecked and once for the one being checked. The handler
            // has to read the sender's Checked value to tell the two calls apart.
            radioButton4_7.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton4_6
            // 
            radioButton4_6.BackColor = Color.FromArgb(255, 224, 192);
            // Rows 2, 4 and 6 get the peach FromArgb(255, 224, 192), while rows 1, 3, 5 and 7 are
            // Transparent and show the panel's white. The result is alternate striping that runs
            // across all four panels at the same heights.
            radioButton4_6.FlatStyle = FlatStyle.Flat;
            radioButton4_6.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton4_6.Location = new Point(1, 65);
            radioButton4_6.Name = "radioButton4_6";
            radioButton4_6.Size = new Size(40, 14);
            radioButton4_6.TabIndex = 31;
            radioButton4_6.UseVisualStyleBackColor = false;
            radioButton4_6.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton4_5
            // 
            radioButton4_5.BackColor = Color.Transparent;
            radioButton4_5.FlatStyle = FlatStyle.Flat;
            radioButton4_5.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton4_5.Location = new Point(1, 52);
            radioButton4_5.Name = "radioButton4_5";
            radioButton4_5.Size = new Size(40, 14);
            radioButton4_5.TabIndex = 31;
            radioButton4_5.UseVisualStyleBackColor = false;
            radioButton4_5.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton4_4
            // 
            radioButton4_4.BackColor = Color.FromArgb(255, 224, 192);
            radioButton4_4.FlatStyle = FlatStyle.Flat;
            radioButton4_4.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton4_4.Location = new Point(1, 39);
            radioButton4_4.Name = "radioButton4_4";
            radioButton4_4.Size = new Size(40, 14);
            radioButton4_4.TabIndex = 31;
            radioButton4_4.UseVisualStyleBackColor = false;
            radioButton4_4.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton4_3
            // 
            radioButton4_3.BackColor = Color.Transparent;
            radioButton4_3.FlatStyle = FlatStyle.Flat;
            radioButton4_3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton4_3.Location = new Point(1, 26);
            radioButton4_3.Name = "radioButton4_3";
            radioButton4_3.Size = new Size(40, 14);
            radioButton4_3.TabIndex = 31;
            radioButton4_3.UseVisualStyleBackColor = false;
            radioButton4_3.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton4_2
            // 
            radioButton4_2.BackColor = Color.FromArgb(255, 224, 192);
            radioButton4_2.FlatStyle = FlatStyle.Flat;
            radioButton4_2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton4_2.Location = new Point(1, 13);
            radioButton4_2.Name = "radioButton4_2";
            radioButton4_2.Size = new Size(40, 14);
            radioButton4_2.TabIndex = 31;
            radioButton4_2.UseVisualStyleBackColor = false;
            radioButton4_2.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton4_1
            // 
            radioButton4_1.BackColor = Color.Transparent;
            radioButton4_1.FlatStyle = FlatStyle.Flat;
            radioButton4_1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton4_1.Location = new Point(1, 0);
            radioButton4_1.Name = "radioButton4_1";
            radioButton4_1.Size = new Size(40, 14);
            radioButton4_1.TabIndex = 31;
            radioButton4_1.UseVisualStyleBackColor = false;
            radioButton4_1.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // panel_perso3
            // 
            panel_perso3.BackColor = Color.White;
            panel_perso3.BorderStyle = BorderStyle.FixedSingle;
            panel_perso3.Controls.Add(radioButton3_7);
            panel_perso3.Controls.Add(radioButton3_6);
            panel_perso3.Controls.Add(radioButton3_5);
            panel_perso3.Controls.Add(radioButton3_4);
            panel_perso3.Controls.Add(radioButton3_3);
            panel_perso3.Controls.Add(radioButton3_2);
            panel_perso3.Controls.Add(radioButton3_1);
            // Same layout as panel_perso4, 39 pixels further left. Its seven buttons repeat the
            // offsets 0, 13, 26 … 78 and the peach-and-transparent pattern, so rows line up with
            // the other columns.
            panel_perso3.Location = new Point(112, 83);
            panel_perso3.Name = "panel_perso3";
            panel_perso3.Size = new Size(40, 95);
            panel_perso3.TabIndex = 32;
            // Hidden at start like the other three panels. Any code that shows one column
            // independently relies on each panel owning its own seven buttons, and so its own
            // exclusive group.
            panel_perso3.Visible = false;
            // 
            // radioButton3_7
            // 
            radioButton3_7.BackColor = Color.Transparent;
            radioButton3_7.FlatStyle = FlatStyle.Flat;
            radioButton3_7.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton3_7.Location = new Point(1, 78);
            radioButton3_7.Name = "radioButton3_7";
            radioButton3_7.Size = new Size(40, 14);
            radioButton3_7.TabIndex = 31;
            radioButton3_7.UseVisualStyleBackColor = false;
            radioButton3_7.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton3_6
            // 
            radioButton3_6.BackColor = Color.FromArgb(255, 224, 192);
            radioButton3_6.FlatStyle = FlatStyle.Flat;
            radioButton3_6.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton3_6.Location = new Point(1, 65);
            radioButton3_6.Name = "radioButton3_6";
            radioButton3_6.Size = new Size(40, 14);
            radioButton3_6.TabIndex = 31;
            radioButton3_6.UseVisualStyleBackColor = false;
            radioButton3_6.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton3_5
            // 
            radioButton3_5.BackColor = Color.Transparent;
            radioButton3_5.FlatStyle = FlatStyle.Flat;
            radioButton3_5.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton3_5.Location = new Point(1, 52);
            radioButton3_5.Name = "radioButton3_5";
            radioButton3_5.Size = new Size(40, 14);
            radioButton3_5.TabIndex = 31;
            radioButton3_5.UseVisualStyleBackColor = false;
            radioButton3_5.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton3_4
            // 
            radioButton3_4.BackColor = Color.FromArgb(255, 224, 192);
            radioButton3_4.FlatStyle = FlatStyle.Flat;
            radioButton3_4.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton3_4.Location = new Point(1, 39);
            radioButton3_4.Name = "radioButton3_4";
            radioButton3_4.Size = new Size(40, 14);
            radioButton3_4.TabIndex = 31;
            radioButton3_4.UseVisualStyleBackColor = false;
            radioButton3_4.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton3_3
            // 
            radioButton3_3.BackColor = Color.Transparent;
            radioButton3_3.FlatStyle = FlatStyle.Flat;
            radioButton3_3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton3_3.Location = new Point(1, 26);
            radioButton3_3.Name = "radioButton3_3";
            radioButton3_3.Size = new Size(40, 14);
            radioButton3_3.TabIndex = 31;
            radioButton3_3.UseVisualStyleBackColor = false;
            radioButton3_3.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton3_2
            // 
            radioButton3_2.BackColor = Color.FromArgb(255, 224, 192);
            radioButton3_2.FlatStyle = FlatStyle.Flat;
            radioButton3_2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton3_2.Location = new Point(1, 13);
            radioButton3_2.Name = "radioButton3_2";
            radioButton3_2.Size = new Size(40, 14);
            radioButton3_2.TabIndex = 31;
            radioButton3_2.UseVisualStyleBackColor = false;
            radioButton3_2.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton3_1
            // 
            radioButton3_1.BackColor = Color.Transparent;
            radioButton3_1.FlatStyle = FlatStyle.Flat;
            radioButton3_1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton3_1.Location = new Point(1, 0);
            radioButton3_1.Name = "radioButton3_1";
            radioButton3_1.Size = new Size(40, 14);
            radioButton3_1.TabIndex = 31;
            radioButton3_1.UseVisualStyleBackColor = false;
            // The last of panel_perso3's buttons is again wired to the shared CheckedChanged
            // handler, so a change in any column reaches the same method.
            radioButton3_1.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // listBox_perso_morph_choix_aspect
            // 
            listBox_perso_morph_choix_aspect.AllowDrop = true;
            // MintCream marks this list as user-editable, next to the WhiteSmoke base lists. The
            // custom implant list keeps the default background.
            listBox_perso_morph_choix_aspect.BackColor = Color.MintCream;
            listBox_perso_morph_choix_aspect.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            listBox_perso_morph_choix_aspect.FormattingEnabled = true;
            listBox_perso_morph_choix_aspect.ItemHeight = 12;
            // Placed at y 302, 20 pixels below the base aspect list, which ends at 194 + 88 = 282.
            // With a height of 112 it ends at 414, the same bottom edge as both implant lists.
            listBox_perso_morph_choix_aspect.Location = new Point(1, 302);
            listBox_perso_morph_choix_aspect.Name = "listBox_perso_morph_choix_aspect";
            listBox_perso_morph_choix_aspect.Size = new Size(160, 112);
            listBox_perso_morph_choix_aspect.Sorted = true;
            listBox_perso_morph_choix_aspect.TabIndex = 26;
            listBox_perso_morph_choix_aspect.TabStop = false;
            toolTip1.SetToolTip(listBox_perso_morph_choix_aspect, "Aspects de morphe personnalisé.\r\n(Faire glisser un aspect dans la liste)\r\n(Touche Suppr. pour enlever)");
            // Both aspect lists call listBox_Aspects_SelectedIndexChanged, just as both implant
            // lists share listBox_Implants_SelectedIndexChanged. Selection handling is split by
            // kind of item, not by list.
            listBox_perso_morph_choix_aspect.SelectedIndexChanged += new System.EventHandler(listBox_Aspects_SelectedIndexChanged);
            // WinForms raises DragOver and DragDrop on a control only when its AllowDrop is true,
            // which is set at the top of this block. Turning it off would leave these handlers
            // attached but never called.
            listBox_perso_morph_choix_aspect.DragDrop += new DragEventHandler(listBox_perso_morph_choix_aspect_DragDrop);
            listBox_perso_morph_choix_aspect.DragOver += new DragEventHandler(listBox_perso_morph_choix_aspect_DragOver);
            // This is the second list wired to listbox_supp_KeyDown. The tooltip's promise of
            // removal by the Delete key holds here as well.
            listBox_perso_morph_choix_aspect.KeyDown += new KeyEventHandler(listbox_supp_KeyDown);
            listBox_perso_morph_choix_aspect.MouseEnter += new System.EventHandler(listBox_Aspects_MouseEnter);
            // 
            // panel_perso2
            // 
            panel_perso2.BackColor = Color.White;
            panel_perso2.BorderStyle = BorderStyle.FixedSingle;
            panel_perso2.Controls.Add(radioButton2_7);
            panel_perso2.Controls.Add(radioButton2_6);
            panel_perso2.Controls.Add(radioButton2_5);
            panel_perso2.Controls.Add(radioButton2_4);
            panel_perso2.Controls.Add(radioButton2_3);
            panel_perso2.Controls.Add(radioButton2_2);
            panel_perso2.Controls.Add(radioButton2_1);
            // panel_perso2 sits at x 73, the second of the four columns. Its top edge is at y 83
            // like the others, so all 28 buttons share the same seven row heights.
            panel_perso2.Location = new Point(73, 83);
            panel_perso2.Name = "panel_perso2";
            panel_perso2.Size = new Size(40, 95);
            panel_perso2.TabIndex = 31;
            // Starts hidden like the other three panels.
            panel_perso2.Visible = false;
            // 
            // radioButton2_7
            // 
            radioButton2_7.BackColor = Color.Transparent;
            radioButton2_7.FlatStyle = FlatStyle.Flat;
            radioButton2_7.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton2_7.Location = new Point(1, 78);
            radioButton2_7.Name = "radioButton2_7";
            radioButton2_7.Size = new Size(40, 14);
            radioButton2_7.TabIndex = 31;
            radioButton2_7.UseVisualStyleBackColor = false;
            radioButton2_7.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton2_6
            // 
            radioButton2_6.BackColor = Color.FromArgb(255, 224, 192);
            radioButton2_6.FlatStyle = FlatStyle.Flat;
            radioButton2_6.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton2_6.Location = new Point(1, 65);
            radioButton2_6.Name = "radioButton2_6";
            radioButton2_6.Size = new Size(40, 14);
            radioButton2_6.TabIndex = 31;
            radioButton2_6.UseVisualStyleBackColor = false;
            radioButton2_6.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton2_5
            // 
            radioButton2_5.BackColor = Color.Transparent;
            radioButton2_5.FlatStyle = FlatStyle.Flat;
            radioButton2_5.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton2_5.Location = new Point(1, 52);
            radioButton2_5.Name = "radioButton2_5";
            radioButton2_5.Size = new Size(40, 14);
            radioButton2_5.TabIndex = 31;
            radioButton2_5.UseVisualStyleBackColor = false;
            radioButton2_5.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton2_4
            // 
            radioButton2_4.BackColor = Color.FromArgb(255, 224, 192);
            radioButton2_4.FlatStyle = FlatStyle.Flat;
            radioButton2_4.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton2_4.Location = new Point(1, 39);
            radioButton2_4.Name = "radioButton2_4";
            radioButton2_4.Size = new Size(40, 14);
            radioButton2_4.TabIndex = 31;
            radioButton2_4.UseVisualStyleBackColor = false;
            radioButton2_4.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton2_3
            // 
            radioButton2_3.BackColor = Color.Transparent;
            radioButton2_3.FlatStyle = FlatStyle.Flat;
            radioButton2_3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton2_3.Location = new Point(1, 26);
            radioButton2_3.Name = "radioButton2_3";
            radioButton2_3.Size = new Size(40, 14);
            radioButton2_3.TabIndex = 31;
            radioButton2_3.UseVisualStyleBackColor = false;
            radioButton2_3.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton2_2
            // 
            radioButton2_2.BackColor = Color.FromArgb(255, 224, 192);
            radioButton2_2.FlatStyle = FlatStyle.Flat;
            radioButton2_2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton2_2.Location = new Point(1, 13);
            radioButton2_2.Name = "radioButton2_2";
            radioButton2_2.Size = new Size(40, 14);
            radioButton2_2.TabIndex = 31;
            radioButton2_2.UseVisualStyleBackColor = false;
            radioButton2_2.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton2_1
            // 
            radioButton2_1.BackColor = Color.Transparent;
            radioButton2_1.FlatStyle = FlatStyle.Flat;
            radioButton2_1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton2_1.Location = new Point(1, 0);
            radioButton2_1.Name = "radioButton2_1";
            radioButton2_1.Size = new Size(40, 14);
            radioButton2_1.TabIndex = 31;
            radioButton2_1.UseVisualStyleBackColor = false;
            radioButton2_1.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // listBox_perso_morph_base_aspect
            // 
            listBox_perso_morph_base_aspect.BackColor = Color.WhiteSmoke;
            listBox_perso_morph_base_aspect.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            listBox_perso_morph_base_aspect.FormattingEnabled = true;
            listBox_perso_morph_base_aspect.ItemHeight = 12;
            // The base aspect list fills y 194 to 282 in the left column, leaving space for the
            // custom aspect list below it at 302.
            listBox_perso_morph_base_aspect.Location = new Point(1, 194);
            listBox_perso_morph_base_aspect.Name = "listBox_perso_morph_base_aspect";
            listBox_perso_morph_base_aspect.Size = new Size(160, 88);
            listBox_perso_morph_base_aspect.Sorted = true;
            listBox_perso_morph_base_aspect.TabIndex = 26;
            listBox_perso_morph_base_aspect.TabStop = false;
            // The tooltip says these aspects are predefined by the chosen morph. The list has no
            // drag or key handlers, so through the UI it can only be selected and hovered.
            toolTip1.SetToolTip(listBox_perso_morph_base_aspect, "Aspects de morphe prédéfinit par le Morphe choisis.");
            listBox_perso_morph_base_aspect.SelectedIndexChanged += new System.EventHandler(listBox_Aspects_SelectedIndexChanged);
            listBox_perso_morph_base_aspect.MouseEnter += new System.EventHandler(listBox_Aspects_MouseEnter);
            // 
            // listBox_perso_morph_base_implant
            // 
            listBox_perso_morph_base_implant.BackColor = Color.WhiteSmoke;
            listBox_perso_morph_base_implant.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            listBox_perso_morph_base_implant.FormattingEnabled = true;
            listBox_perso_morph_base_implant.ItemHeight = 12;
            // Middle column at x 163, between the left aspect column at x 1 and the custom implant
            // list at x 325.
            listBox_perso_morph_base_implant.Location = new Point(163, 194);
            listBox_perso_morph_base_implant.Name = "listBox_perso_morph_base_implant";
            listBox_perso_morph_base_implant.Size = new Size(160, 220);
            listBox_perso_morph_base_implant.Sorted = true;
            listBox_perso_morph_base_implant.TabIndex = 26;
            listBox_perso_morph_base_implant.TabStop = false;
            // The tooltip tells the user these predefined implants can't be changed. Matching
            // that, the list has neither drag handlers nor the Delete key handler that the custom
            // implant list has.
            toolTip1.SetToolTip(listBox_perso_morph_base_implant, "Implant de morphe prédéfinit par le Morphe choisis.\r\n(Vous ne pouvez pas modifier ces implants)");
            listBox_perso_morph_base_implant.SelectedIndexChanged += new System.EventHandler(listBox_Implants_SelectedIndexChanged);
            listBox_perso_morph_base_implant.MouseEnter += new System.EventHandler(listBox_Aspects_MouseEnter);
            // 
            // panel_perso1
            // 
            panel_perso1.BackColor = Color.White;
            panel_perso1.BorderStyle = BorderStyle.FixedSingle;
            panel_perso1.Controls.Add(radioButton1_7);
            panel_perso1.Controls.Add(radioButton1_6);
            panel_perso1.Controls.Add(radioButton1_5);
            panel_perso1.Controls.Add(radioButton1_4);
            panel_perso1.Controls.Add(radioButton1_3);
            panel_perso1.Controls.Add(radioButton1_2);
            panel_perso1.Controls.Add(radioButton1_1);
            // panel_perso1 at x 34 is the leftmost column. It starts 2 pixels right of the stat
            // labels, which span x 1 to 32.
            panel_perso1.Location = new Point(34, 83);
            panel_perso1.Name = "panel_perso1";
            panel_perso1.Size = new Size(40, 95);
            panel_perso1.TabIndex = 30;
            panel_perso1.Visible = false;
            // 
            // radioButton1_7
            // 
            radioButton1_7.BackColor = Color.Transparent;
            radioButton1_7.FlatStyle = FlatStyle.Flat;
            radioButton1_7.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton1_7.Location = new Point(1, 78);
            radioButton1_7.Name = "radioButton1_7";
            radioButton1_7.Size = new Size(40, 14);
            radioButton1_7.TabIndex = 31;
            radioButton1_7.UseVisualStyleBackColor = false;
            // Row 7 of the first panel uses the same shared handler as all the others, including
            // radioButton1_1, whose name the handler carries.
            radioButton1_7.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton1_6
            // 
            radioButton1_6.BackColor = Color.FromArgb(255, 224, 192);
            radioButton1_6.FlatStyle = FlatStyle.Flat;
            radioButton1_6.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton1_6.Location = new Point(1, 65);
            radioButton1_6.Name = "radioButton1_6";
            radioButton1_6.Size = new Size(40, 14);
            radioButton1_6.TabIndex = 31;
            radioButton1_6.UseVisualStyleBackColor = false;
            radioButton1_6.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton1_5
            // 
            radioButton1_5.BackColor = Color.Transparent;
            radioButton1_5.FlatStyle = FlatStyle.Flat;
            radioButton1_5.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton1_5.Location = new Point(1, 52);
            radioButton1_5.Name = "radioButton1_5";
            radioButton1_5.Size = new Size(40, 14);
            radioButton1_5.TabIndex = 31;
            radioButton1_5.UseVisualStyleBackColor = false;
            radioButton1_5.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton1_4
            // 
            radioButton1_4.BackColor = Color.FromArgb(255, 224, 192);
            radioButton1_4.FlatStyle = FlatStyle.Flat;
            radioButton1_4.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton1_4.Location = new Point(1, 39);
            radioButton1_4.Name = "radioButton1_4";
            radioButton1_4.Size = new Size(40, 14);
            radioButton1_4.TabIndex = 31;
            radioButton1_4.UseVisualStyleBackColor = false;
            radioButton1_4.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton1_3
            // 
            radioButton1_3.BackColor = Color.Transparent;
            radioButton1_3.FlatStyle = FlatStyle.Flat;
            radioButton1_3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton1_3.Location = new Point(1, 26);
            radioButton1_3.Name = "radioButton1_3";
            radioButton1_3.Size = new Size(40, 14);
            radioButton1_3.TabIndex = 31;
            radioButton1_3.UseVisualStyleBackColor = false;
            radioButton1_3.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton1_2
            // 
            radioButton1_2.BackColor = Color.FromArgb(255, 224, 192);
            radioButton1_2.FlatStyle = FlatStyle.Flat;
            radioButton1_2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton1_2.Location = new Point(1, 13);
            radioButton1_2.Name = "radioButton1_2";
            radioButton1_2.Size = new Size(40, 14);
            radioButton1_2.TabIndex = 31;
            radioButton1_2.UseVisualStyleBackColor = false;
            radioButton1_2.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // radioButton1_1
            // 
            radioButton1_1.BackColor = Color.Transparent;
            radioButton1_1.FlatStyle = FlatStyle.Flat;
            radioButton1_1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            radioButton1_1.Location = new Point(1, 0);
            radioButton1_1.Name = "radioButton1_1";
            radioButton1_1.Size = new Size(40, 14);
            radioButton1_1.TabIndex = 31;
            radioButton1_1.UseVisualStyleBackColor = false;
            // radioButton1_1 is wired to the shared handler like the other 27 buttons. Its name
            // being in the handler's name gives it no special treatment in this wiring.
            radioButton1_1.CheckedChanged += new System.EventHandler(radioButton1_1_CheckedChanged);
            // 
            // label87
            // 
            label87.BackColor = Color.Black;
            label87.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label87.ForeColor = Color.White;
            // This header spans x 316 to 485, which covers the custom implant column (325 to 485)
            // and ends at the same right edge.
            label87.Location = new Point(316, 25);
            label87.Name = "label87";
            label87.Size = new Size(169, 15);
            label87.TabIndex = 21;
            label87.Text = "Liste de vos MORPHES";
            label87.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            label55.BackColor = Color.Black;
            label55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label55.ForeColor = Color.White;
            // Starting at x −1 hides the label's left pixel column behind its container's edge.
            // The header spans −1 to 318 and overlaps the right-aligned header at 316 by two
            // pixels.
            label55.Location = new Point(-1, 25);
            label55.Name = "label55";
            label55.Size = new Size(319, 15);
            label55.TabIndex = 21;
            label55.Text = "MORPHE Actuel";
            label55.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            label56.BackColor = Color.DarkRed;
            label56.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label56.ForeColor = Color.White;
            // At x −1 with width 92 the label ends at x 91. With its text right-aligned, "Nom"
            // sits next to the name box that starts at x 92.
            label56.Location = new Point(-1, 42);
            label56.Name = "label56";
            label56.Size = new Size(92, 18);
            label56.TabIndex = 22;
            label56.Text = "Nom";
            label56.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            label57.BackColor = Color.DarkRed;
            label57.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label57.ForeColor = Color.White;
            // Placed one row under "Nom" at y 62, beside the morph-type combo box at y 61. Both
            // labels share the 92-pixel width that the fields' x position relies on.
            label57.Location = new Point(-1, 62);
            label57.Name = "label57";
            label57.Size = new Size(92, 18);
            label57.TabIndex = 22;
            label57.Text = "Type de base";
            label57.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_perso_morphe_description
            // 
            textBox_perso_morphe_description.BorderStyle = BorderStyle.FixedSingle;
            textBox_perso_morphe_description.Font = new Font("Microsoft Sans Serif", 8.25F);
            // The three text boxes stack at y 416, 435 and 454, one every 19 pixels, with a height
            // of 20, so their borders overlap by one pixel. The first starts two pixels below the
            // lists' bottom edge at 414.
            textBox_perso_morphe_description.Location = new Point(134, 454);
            textBox_perso_morphe_description.Name = "textBox_perso_morphe_description";
            textBox_perso_morphe_description.Size = new Size(256, 20);
            textBox_perso_morphe_description.TabIndex = 0;
            // Description, age and sex all raise textBox_morphe_sexe_TextChanged. The handler runs
            // on every keystroke in any of the three, and also whenever code assigns their Text.
            textBox_perso_morphe_description.TextChanged += new System.EventHandler(textBox_morphe_sexe_TextChanged);
            // 
            // textBox_perso_morphe_age
            // 
            textBox_perso_morphe_age.BorderStyle = BorderStyle.FixedSingle;
            textBox_perso_morphe_age.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBox_perso_morphe_age.Location = new Point(134, 435);
            textBox_perso_morphe_age.Name = "textBox_perso_morphe_age";
            textBox_perso_morphe_age.Size = new Size(256, 20);
            textBox_perso_morphe_age.TabIndex = 0;
            textBox_perso_morphe_age.TextChanged += new System.EventHandler(textBox_morphe_sexe_TextChanged);
            // 
            // textBox_perso_morphe_sexe
            // 
            textBox_perso_morphe_sexe.BorderStyle = BorderStyle.FixedSingle;
            textBox_perso_morphe_sexe.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBox_perso_morphe_sexe.Location = new Point(134, 416);
            textBox_perso_morphe_sexe.Name = "textBox_perso_morphe_sexe";
            textBox_perso_morphe_sexe.Size = new Size(256, 20);
            textBox_perso_morphe_sexe.TabIndex = 0;
            textBox_perso_morphe_sexe.TextChanged += new System.EventHandler(textBox_morphe_sexe_TextChanged);
            // 
            // textBox_perso_morph_nom
            // 
            textBox_perso_morph_nom.BorderStyle = BorderStyle.FixedSingle;
            // Disabled, so the user can't edit or focus it, yet code can still set Text, and
            // TextChanged is still raised when it does.
            textBox_perso_morph_nom.Enabled = false;
            textBox_perso_morph_nom.Location = new Point(92, 41);
            textBox_perso_morph_nom.Name = "textBox_perso_morph_nom";
            textBox_perso_morph_nom.Size = new Size(152, 20);
            textBox_perso_morph_nom.TabIndex = 0;
            // The default text is assigned before the handler on the next line is attached. This
            // first assignment therefore never runs textBox_perso_morph_nom_TextChanged; only
            // later changes do.
            textBox_perso_morph_nom.Text = "Création PC";
            textBox_perso_morph_nom.TextChanged += new System.EventHandler(textBox_perso_morph_nom_TextChanged);
            // 
            // comboBox_perso_type_morph
            // 
            comboBox_perso_type_morph.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_perso_type_morph.FormattingEnabled = true;
            comboBox_perso_type_morph.Location = new Point(92, 61);
            comboBox_perso_type_morph.Name = "comboBox_perso_type_morph";
            comboBox_perso_type_morph.Size = new Size(152, 21);
            comboBox_perso_type_morph.Sorted = true;
            comboBox_perso_type_morph.TabIndex = 1;
            // SelectedIndexChanged fires both for user picks and for code that sets SelectedIndex
            // or SelectedItem. It does not fire when the index is set to the value it already has.
            comboBox_perso_type_morph.SelectedIndexChanged += new System.EventHandler(comboBox_perso_type_morph_SelectedIndexChanged);
            comboBox_perso_type_morph.MouseEnter += new System.EventHandler(comboBox_perso_type_morph_MouseEnter);
            // 
            // label64
            // 
            label64.BackColor = Color.DarkRed;
            label64.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label64.ForeColor = Color.White;
            // The seven stat labels run from y 85 (COG) to 163 (VOL) in steps of 13, the same step
            // as the radio rows. Each label therefore sits beside one row of every panel, and a
            // change to one step means changing both.
            label64.Location = new Point(1, 163);
            label64.Name = "label64";
            label64.Size = new Size(31, 12);
            label64.TabIndex = 16;
            label64.Text = "VOL";
            label64.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            label63.BackColor = Color.DarkRed;
            label63.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label63.ForeColor = Color.White;
            label63.Location = new Point(1, 150);
            label63.Name = "label63";
            label63.Size = new Size(31, 12);
            label63.TabIndex = 16;
            label63.Text = "SOM";
            label63.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            label62.BackColor = Color.DarkRed;
            label62.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label62.ForeColor = Color.White;
            label62.Location = new Point(1, 137);
            label62.Name = "label62";
            label62.Size = new Size(31, 12);
            label62.TabIndex = 16;
            label62.Text = "AST";
            label62.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            label61.BackColor = Color.DarkRed;
            label61.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label61.ForeColor = Color.White;
            label61.Location = new Point(1, 124);
            label61.Name = "label61";
            label61.Size = new Size(31, 12);
            label61.TabIndex = 16;
            label61.Text = "REF";
            label61.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            label60.BackColor = Color.DarkRed;
            label60.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label60.ForeColor = Color.White;
            label60.Location = new Point(1, 111);
            label60.Name = "label60";
            label60.Size = new Size(31, 12);
            label60.TabIndex = 16;
            label60.Text = "INT";
            label60.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            label59.BackColor = Color.DarkRed;
            label59.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label59.ForeColor = Color.White;
            label59.Location = new Point(1, 98);
            label59.Name = "label59";
            label59.Size = new Size(31, 12);
            label59.TabIndex = 16;
            label59.Text = "COO";
            label59.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label89
            // 
            label89.BackColor = Color.DarkRed;
            label89.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label89.ForeColor = Color.White;
            // The custom implant header sits at y 182 with height 12 and so ends at 194, where its
            // list begins. Its text is bold, unlike the two regular-weight headers for the base
            // lists.
            label89.Location = new Point(325, 182);
            label89.Name = "label89";
            label89.Size = new Size(160, 12);
            label89.TabIndex = 16;
            label89.Text = "Implants AJOUTES";
            label89.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            label66.BackColor = Color.DarkRed;
            label66.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label66.ForeColor = Color.White;
            label66.Location = new Point(163, 182);
            label66.Name = "label66";
            label66.Size = new Size(160, 12);
            label66.TabIndex = 16;
            label66.Text = "Implants d'ORIGINE";
            label66.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            label65.BackColor = Color.DarkRed;
            label65.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label65.ForeColor = Color.White;
            label65.Location = new Point(1, 182);
            label65.Name = "label65";
            label65.Size = new Size(160, 12);
            label65.TabIndex = 16;
            label65.Text = "Aspects d'ORIGINE";
            label65.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            label58.BackColor = Color.DarkRed;
            label58.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label58.ForeColor = Color.White;
            // COG is the first row at y 85. The panels start at y 83 and their 1-pixel border puts
            // radio row 1 at y 84, so every label is one pixel lower than its row.
            label58.Location = new Point(1, 85);
            label58.Name = "label58";
            label58.Size = new Size(31, 12);
            label58.TabIndex = 16;
            label58.Text = "COG";
            label58.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button_perso_dupliquer_morphe
            // 
            button_perso_dupliquer_morphe.Enabled = false;
            button_perso_dupliquer_morphe.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            // x 244 is where the name box and type combo end (92 + 152), so the button sits right
            // of the type combo at nearly the same height.
            button_perso_dupliquer_morphe.Location = new Point(244, 64);
            button_perso_dupliquer_morphe.Name = "button_perso_dupliquer_morphe";
            button_perso_dupliquer_morphe.Size = new Size(66, 20);
            button_perso_dupliquer_morphe.TabIndex = 29;
            button_perso_dupliquer_morphe.Text = "Dupliquer";
            // This is the only tooltip read from the resource file through the manager created at
            // the top of the method. All other tooltips here are inline strings.
            toolTip1.SetToolTip(button_perso_dupliquer_morphe, resources.GetString("button_perso_dupliquer_morphe.ToolTip"));
            button_perso_dupliquer_morphe.UseVisualStyleBackColor = true;
            button_perso_dupliquer_morphe.Click += new System.EventHandler(button_perso_dupliquer_morphe_Click);
            // The MouseEnter handler is button_personnage_MouseEnter, so this button shares its
            // hover behaviour with whatever other controls use that handler.
            button_perso_dupliquer_morphe.MouseEnter += new System.EventHandler(button_personnage_MouseEnter);
            // 
            // panel_perso_arme
            // 
            panel_perso_arme.Controls.Add(comboBox_perso_munition2);
            panel_perso_arme.Controls.Add(label_perso_modes3);
            panel_perso_arme.Controls.Add(label_perso_modes2);
            panel_perso_arme.Controls.Add(label_perso_modes1);
            panel_perso_arme.Controls.Add(label119);
            panel_perso_arme.Controls.Add(label108);
            panel_perso_arme.Controls.Add(label_perso_vd3);
            panel_perso_arme.Controls.Add(label_perso_vd2);
            panel_perso_arme.Controls.Add(label_perso_vd1);
            panel_perso_arme.Controls.Add(label118);
            panel_perso_arme.Controls.Add(label106);
            panel_perso_arme.Controls.Add(label_perso_pa3);
            panel_perso_arme.Controls.Add(label_perso_pa2);
            panel_perso_arme.Controls.Add(label117);
            panel_perso_arme.Controls.Add(label_perso_pa1);
            panel_perso_arme.Controls.Add(label104);
            panel_perso_arme.Controls.Add(comboBox_perso_munition1);
            panel_perso_arme.Controls.Add(label103);
            panel_perso_arme.Controls.Add(comboBox_perso_arme2);
            panel_perso_arme.Controls.Add(comboBox_perso_arme3);
            panel_perso_arme.Controls.Add(comboBox_perso_arme1);
            panel_perso_arme.Controls.Add(label101);
            panel_perso_arme.Controls.Add(label116);
            panel_perso_arme.Controls.Add(label102);
            // The panel spans x 299 to 707 and y 482 to 625. All child positions below are
            // relative to its top-left corner.
            panel_perso_arme.Location = new Point(299, 482);
            panel_perso_arme.Name = "panel_perso_arme";
            panel_perso_arme.Size = new Size(408, 143);
            panel_perso_arme.TabIndex = 31;
            // 
            // comboBox_perso_munition2
            // 
            comboBox_perso_munition2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_perso_munition2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            comboBox_perso_munition2.FormattingEnabled = true;
            // x 142 is one pixel past the 141-wide weapon combo, and y 62 matches
            // comboBox_perso_arme2. This box is the ammunition for the second ranged weapon.
            comboBox_perso_munition2.Location = new Point(142, 62);
            comboBox_perso_munition2.Name = "comboBox_perso_munition2";
            comboBox_perso_munition2.Size = new Size(95, 20);
            // Both munition combos are sorted alphabetically, while the weapon combos below are
            // not, so weapon items keep the order they were added in.
            comboBox_perso_munition2.Sorted = true;
            comboBox_perso_munition2.TabIndex = 42;
            toolTip1.SetToolTip(comboBox_perso_munition2, "Choisissez la munition associée");
            // Both munition combos call comboBox_perso_munition1_SelectedIndexChanged, and the
            // handler has to use its sender to know which weapon row changed.
            comboBox_perso_munition2.SelectedIndexChanged += new System.EventHandler(comboBox_perso_munition1_SelectedIndexChanged);
            // All five weapon and ammunition combos share comboBox_perso_arme1_MouseEnter for
            // hover behaviour.
            comboBox_perso_munition2.MouseEnter += new System.EventHandler(comboBox_perso_arme1_MouseEnter);
            // 
            // label_perso_modes3
            // 
            label_perso_modes3.BorderStyle = BorderStyle.FixedSingle;
            label_perso_modes3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            // y 101 puts this modes cell on the melee row, level with comboBox_perso_arme3 at y
            // 100. The ranged cells sit at 44 and 63.
            label_perso_modes3.Location = new Point(356, 101);
            label_perso_modes3.Name = "label_perso_modes3";
            label_perso_modes3.Size = new Size(52, 18);
            label_perso_modes3.TabIndex = 41;
            label_perso_modes3.Text = "SA TR FA";
            // No handler is attached to these result labels, so the text set here stays until code
            // assigns another.
            label_perso_modes3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_perso_modes2
            // 
            label_perso_modes2.BorderStyle = BorderStyle.FixedSingle;
            label_perso_modes2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_perso_modes2.Location = new Point(356, 63);
            label_perso_modes2.Name = "label_perso_modes2";
            label_perso_modes2.Size = new Size(52, 18);
            label_perso_modes2.TabIndex = 41;
            label_perso_modes2.Text = "SA TR FA";
            label_perso_modes2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_perso_modes1
            // 
            label_perso_modes1.BorderStyle = BorderStyle.FixedSingle;
            label_perso_modes1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_perso_modes1.Location = new Point(356, 44);
            label_perso_modes1.Name = "label_perso_modes1";
            label_perso_modes1.Size = new Size(52, 18);
            label_perso_modes1.TabIndex = 41;
            label_perso_modes1.Text = "SA TR FA";
            label_perso_modes1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label119
            // 
            label119.BackColor = Color.DarkRed;
            label119.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label119.ForeColor = Color.White;
            // The second "Modes" header at y 82 is 18 pixels high and marks the melee section, on
            // the same row as the "Arme de mêlée" header.
            label119.Location = new Point(357, 82);
            label119.Name = "label119";
            label119.Size = new Size(51, 18);
            label119.TabIndex = 39;
            label119.Text = "Modes";
            label119.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label108
            // 
            label108.BackColor = Color.DarkRed;
            label108.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label108.ForeColor = Color.White;
            // The top headers at y 17 are 26 pixels tall, twice the body row step, and end at 43,
            // where the first ranged row begins.
            label108.Location = new Point(357, 17);
            label108.Name = "label108";
            label108.Size = new Size(51, 26);
            label108.TabIndex = 39;
            label108.Text = "Modes";
            label108.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_perso_vd3
            // 
            label_perso_vd3.BorderStyle = BorderStyle.FixedSingle;
            label_perso_vd3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_perso_vd3.Location = new Point(269, 101);
            label_perso_vd3.Name = "label_perso_vd3";
            label_perso_vd3.Size = new Size(88, 18);
            label_perso_vd3.TabIndex = 41;
            // The damage column starts at x 269 and is 88 wide, ending at 357 where the modes
            // column begins. Its rows are at 44, 63 and 101, like the other result cells.
            label_perso_vd3.Text = "1d10/2+5+Choc";
            label_perso_vd3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_perso_vd2
            // 
            label_perso_vd2.BorderStyle = BorderStyle.FixedSingle;
            label_perso_vd2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_perso_vd2.Location = new Point(269, 63);
            label_perso_vd2.Name = "label_perso_vd2";
            label_perso_vd2.Size = new Size(88, 18);
            label_perso_vd2.TabIndex = 41;
            label_perso_vd2.Text = "1d10/2+5+Choc";
            label_perso_vd2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_perso_vd1
            // 
            label_perso_vd1.BorderStyle = BorderStyle.FixedSingle;
            label_perso_vd1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_perso_vd1.Location = new Point(269, 44);
            label_perso_vd1.Name = "label_perso_vd1";
            label_perso_vd1.Size = new Size(88, 18);
            label_perso_vd1.TabIndex = 41;
            label_perso_vd1.Text = "1d10/2+5+Choc";
            label_perso_vd1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label118
            // 
            label118.BackColor = Color.DarkRed;
            label118.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label118.ForeColor = Color.White;
            label118.Location = new Point(270, 82);
            label118.Name = "label118";
            label118.Size = new Size(86, 18);
            label118.TabIndex = 39;
            label118.Text = "VD + Effets";
            label118.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label106
            // 
            label106.BackColor = Color.DarkRed;
            label106.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label106.ForeColor = Color.White;
            label106.Location = new Point(270, 17);
            label106.Name = "label106";
            label106.Size = new Size(86, 26);
            label106.TabIndex = 39;
            label106.Text = "VD + Effets";
            label106.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_perso_pa3
            // 
            label_perso_pa3.BorderStyle = BorderStyle.FixedSingle;
            label_perso_pa3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_perso_pa3.Location = new Point(238, 101);
            label_perso_pa3.Name = "label_perso_pa3";
            label_perso_pa3.Size = new Size(32, 18);
            label_perso_pa3.TabIndex = 41;
            // The PA column is only 32 wide, from x 238 to 270, between the ammunition column and
            // the damage column.
            label_perso_pa3.Text = "CAx2";
            label_perso_pa3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_perso_pa2
            // 
            label_perso_pa2.BorderStyle = BorderStyle.FixedSingle;
            label_perso_pa2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_perso_pa2.Location = new Point(238, 63);
            label_perso_pa2.Name = "label_perso_pa2";
            label_perso_pa2.Size = new Size(32, 18);
            label_perso_pa2.TabIndex = 41;
            label_perso_pa2.Text = "CAx2";
            label_perso_pa2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label117
            // 
            label117.BackColor = Color.DarkRed;
            label117.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label117.ForeColor = Color.White;
            label117.Location = new Point(238, 82);
            label117.Name = "label117";
            label117.Size = new Size(31, 18);
            label117.TabIndex = 39;
            label117.Text = "PA";
            label117.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_perso_pa1
            // 
            label_perso_pa1.BorderStyle = BorderStyle.FixedSingle;
            label_perso_pa1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label_perso_pa1.Location = new Point(238, 44);
            label_perso_pa1.Name = "label_perso_pa1";
            label_perso_pa1.Size = new Size(32, 18);
            label_perso_pa1.TabIndex = 41;
            label_perso_pa1.Text = "CAx2";
            label_perso_pa1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label104
            // 
            label104.BackColor = Color.DarkRed;
            label104.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label104.ForeColor = Color.White;
            label104.Location = new Point(238, 17);
            label104.Name = "label104";
            label104.Size = new Size(31, 26);
            label104.TabIndex = 39;
            label104.Text = "PA";
            label104.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // comboBox_perso_munition1
            // 
            comboBox_perso_munition1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_perso_munition1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            comboBox_perso_munition1.FormattingEnabled = true;
            // The first ammo combo sits at y 43 beside comboBox_perso_arme1. Its TabIndex of 38
            // places it after the weapon combos, which all share 36.
            comboBox_perso_munition1.Location = new Point(142, 43);
            comboBox_perso_munition1.Name = "comboBox_perso_munition1";
            comboBox_perso_munition1.Size = new Size(95, 20);
            comboBox_perso_munition1.Sorted = true;
            comboBox_perso_munition1.TabIndex = 38;
            toolTip1.SetToolTip(comboBox_perso_munition1, "Choisissez la munition associée");
            comboBox_perso_munition1.SelectedIndexChanged += new System.EventHandler(comboBox_perso_munition1_SelectedIndexChanged);
            comboBox_perso_munition1.MouseEnter += new System.EventHandler(comboBox_perso_arme1_MouseEnter);
            // 
            // label103
            // 
            label103.BackColor = Color.DarkRed;
            label103.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label103.ForeColor = Color.White;
            label103.Location = new Point(142, 17);
            label103.Name = "label103";
            label103.Size = new Size(95, 26);
            label103.TabIndex = 37;
            label103.Text = "Munitions";
            label103.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBox_perso_arme2
            // 
            comboBox_perso_arme2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_perso_arme2.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            comboBox_perso_arme2.FormattingEnabled = true;
            comboBox_perso_arme2.Location = new Point(0, 62);
            comboBox_perso_arme2.Name = "comboBox_perso_arme2";
            comboBox_perso_arme2.Size = new Size(141, 20);
            // All three weapon combos use TabIndex 36, so their relative tab order falls back to
            // their z-order within the panel.
            comboBox_perso_arme2.TabIndex = 36;
            toolTip1.SetToolTip(comboBox_perso_arme2, "Choisissez une arme :)");
            // All three weapon combos, ranged and melee alike, call
            // comboBox_perso_arme1_SelectedIndexChanged, which must use its sender to know which
            // row to update.
            comboBox_perso_arme2.SelectedIndexChanged += new System.EventHandler(comboBox_perso_arme1_SelectedIndexChanged);
            comboBox_perso_arme2.MouseEnter += new System.EventHandler(comboBox_perso_arme1_MouseEnter);
            // 
            // comboBox_perso_arme3
            // 
            comboBox_perso_arme3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_perso_arme3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            comboBox_perso_arme3.FormattingEnabled = true;
            // The melee combo is 237 wide, spanning both the weapon column and the ammunition
            // column, since the melee row has no ammo box.
            comboBox_perso_arme3.Location = new Point(0, 100);
            comboBox_perso_arme3.Name = "comboBox_perso_arme3";
            comboBox_perso_arme3.Size = new Size(237, 20);
            comboBox_perso_arme3.TabIndex = 36;
            toolTip1.SetToolTip(comboBox_perso_arme3, "Choisissez une arme :)");
            comboBox_perso_arme3.SelectedIndexChanged += new System.EventHandler(comboBox_perso_arme1_SelectedIndexChanged);
            comboBox_perso_arme3.MouseEnter += new System.EventHandler(comboBox_perso_arme1_MouseEnter);
            // 
            // comboBox_perso_arme1
            // 
            comboBox_perso_arme1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_perso_arme1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            comboBox_perso_arme1.FormattingEnabled = true;
            comboBox_perso_arme1.Location = new Point(0, 43);
            comboBox_perso_arme1.Name = "comboBox_perso_arme1";
            comboBox_perso_arme1.Size = new Size(141, 20);
            comboBox_perso_arme1.TabIndex = 36;
            toolTip1.SetToolTip(comboBox_perso_arme1, "Choisissez une arme :)");
            comboBox_perso_arme1.SelectedIndexChanged += new System.EventHandler(comboBox_perso_arme1_SelectedIndexChanged);
            comboBox_perso_arme1.MouseEnter += new System.EventHandler(comboBox_perso_arme1_MouseEnter);
            // 
            // label101
            // 
            label101.BackColor = Color.Black;
            label101.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label101.ForeColor = Color.White;
            label101.Location = new Point(0, 0);
            label101.Name = "label101";
            // Spans the panel's full 408-pixel width at its top as the title bar of the weapon
            // section.
            label101.Size = new Size(408, 16);
            label101.TabIndex = 30;
            label101.Text = "ARMES Utilisées";
            label101.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label116
            // 
            label116.BackColor = Color.DarkRed;
            label116.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label116.ForeColor = Color.White;
            // The melee header at y 82, 236 wide, sits above the wide melee combo at y 100.
            label116.Location = new Point(1, 82);
            label116.Name = "label116";
            label116.Size = new Size(236, 18);
            label116.TabIndex = 34;
            label116.Text = "Arme de mêlée";
            label116.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label102
            // 
            label102.BackColor = Color.DarkRed;
            label102.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label102.ForeColor = Color.White;
            // The ranged header is 141 wide, the same as the two ranged weapon combos beneath it.
            label102.Location = new Point(0, 17);
            label102.Name = "label102";
            label102.Size = new Size(141, 26);
            label102.TabIndex = 34;
            label102.Text = "Armes à distance";
            label102.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label67
            // 
            label67.BackColor = Color.Black;
            label67.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label67.ForeColor = Color.White;
            // At x 490 with width 217 its right edge is at 707, the same value as the weapon
            // panel's right edge (299 + 408).
            label67.Location = new Point(490, 101);
            label67.Name = "label67";
            label67.Size = new Size(217, 16);
            label67.TabIndex = 26;
            label67.Text = "Aspects du PERSONNAGE";
            label67.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel_perso_armure
            // 
            panel_perso_armure.Controls.Add(comboBox_perso_modca3);
            panel_perso_armure.Controls.Add(comboBox_perso_Armure3);
            panel_perso_armure.Controls.Add(comboBox_perso_modca2);
            panel_perso_armure.Controls.Add(comboBox_perso_Armure2);
            panel_perso_armure.Controls.Add(comboBox_perso_modca1);
            panel_perso_armure.Controls.Add(comboBox_perso_Armure1);
            panel_perso_armure.Controls.Add(label100);
            panel_perso_armure.Controls.Add(label99);
            panel_perso_armure.Controls.Add(label98);
            panel_perso_armure.Controls.Add(label96);
            // The CA text boxes are added from 4 down to 0. As with the radio panels, the first
            // one added sits on top of the z-order.
            panel_perso_armure.Controls.Add(textBox_perso_CA4_2);
            panel_perso_armure.Controls.Add(textBox_perso_CA3_2);
            panel_perso_armure.Controls.Add(textBox_perso_CA2_2);
            panel_perso_armure.Controls.Add(textBox_perso_CA1_2);
            panel_perso_armure.Controls.Add(textBox_perso_CA0_2);
            panel_perso_armure.Controls.Add(label97);
            // textBox9 is the last child added, so it sits at the bottom of the panel's z-order.
            panel_perso_armure.Controls.Add(textBox9);
        }
    }
}
