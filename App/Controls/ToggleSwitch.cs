/*
 * A two-option switch control, with a switch image on the left and, for each of two options, a
 * mark picture, a label and an entry box. Clicks on any child all go to one handler, which maps
 * the point into the control's own coordinates and picks a zone by fractions of the width and
 * height: toggle the state, focus an entry, or clear it. Every property setter and click ends in
 * UpdateState, which forces the switch off unless toggling is allowed, then enables or greys the
 * option rows and swaps the switch image. Pressing Enter in an entry box raises that option's
 * selected event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls {
    public sealed class ToggleSwitch : UserControl {
        private System.ComponentModel.IContainer components;

        private Panel mainPanel;

        private TableLayoutPanel layoutTable;

        private Label captionLabel;

        private PictureBox markPicture;

        private PictureBox switchPicture;

        private EntryBox firstEntry;

        private EntryBox secondEntry;

        private Label secondLabel;

        private Label firstLabel;

        private PictureBox secondPicture;

        private PictureBox firstPicture;

        /// <summary>
        /// Index-aligned with itemLabels and itemPictures; UpdateState walks all three with one
        /// shared index.
        /// </summary>
        private EntryBox[] entryBoxes;

        private Label[] itemLabels;

        /// <summary>
        /// Can be true only while allowToggle is true, because UpdateState clears it otherwise.
        /// </summary>
        private bool isChecked;

        private Image[] stateImages;

        private PictureBox[] itemPictures;

        /// <summary>
        /// Label colour for the on state; normalColor is used for the labels while the switch is
        /// off.
        /// </summary>
        private Color selectedColor;

        private Color normalColor;

        private bool allowToggle;

        private EventHandler firstSelectedHandler;

        private EventHandler secondSelectedHandler;

        private EventHandler stateChangedHandler;

        public ToggleSwitch() {
            isChecked = false;
            allowToggle = false;
            // Must run first: the arrays below are filled from the child controls it creates, and
            // built before it they would hold nulls.
            InitializeComponent();
            // Index 0 is always the first entry and index 1 the second. The labels, pictures and
            // entries arrays must keep the same order.
            entryBoxes = new EntryBox[2]
            {
                firstEntry,
                secondEntry
            };
            itemLabels = new Label[2]
            {
                firstLabel,
                secondLabel
            };
            itemPictures = new PictureBox[2]
            {
                firstPicture,
                secondPicture
            };
            foreach (var entryBox in entryBoxes) {
                entryBox.AllowPathDelimiters = false;
                entryBox.RestrictToFilename = false;
                entryBox.AllowExtraCharacters = false;
                entryBox.ReadOnly = false;
                // The colour is captured before UpdateState repaints the labels grey, so the
                // on-state colour is the designer's ForeColor.
                selectedColor = firstLabel.ForeColor;
            }
            normalColor = Color.Gray;
            stateImages = ButtonIcons.SwitchImages;
            // Subscribing a no-op keeps each handler non-null, so the Invoke calls need no null
            // check. Removing every public subscriber still leaves this one in place.
            firstSelectedHandler += IgnoreEvent;
            secondSelectedHandler += IgnoreEvent;
            stateChangedHandler += IgnoreEvent;
            isChecked = false;
            // Paints the initial off state: entries take no input, marks are hidden, labels are
            // grey and the Normal switch image shows.
            UpdateState();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the null check skips it and only the
        /// base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls, places them in the table and hooks each one's MouseClick to
        /// OnAreaMouseClick; the two entry boxes also route EnterPressed to their own handlers.
        /// Layout is suspended during setup and resumed at the end.
        /// </summary>
        private void InitializeComponent() {
            mainPanel = new Panel();
            layoutTable = new TableLayoutPanel();
            secondPicture = new PictureBox();
            secondLabel = new Label();
            switchPicture = new PictureBox();
            markPicture = new PictureBox();
            captionLabel = new Label();
            firstLabel = new Label();
            firstPicture = new PictureBox();
            secondEntry = new EntryBox();
            firstEntry = new EntryBox();
            mainPanel.SuspendLayout();
            layoutTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)secondPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)switchPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)markPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstPicture).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.BackColor = Color.Transparent;
            mainPanel.BackgroundImageLayout = ImageLayout.None;
            mainPanel.Controls.Add(layoutTable);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 0);
            mainPanel.Name = StringResources.ReadString(440);
            mainPanel.Size = new Size(20, 20);
            mainPanel.TabIndex = 0;
            mainPanel.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // layoutTable
            // 
            layoutTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            layoutTable.BackColor = Color.Transparent;
            layoutTable.BackgroundImageLayout = ImageLayout.None;
            layoutTable.ColumnCount = 4;
            layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 17F));
            layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            layoutTable.Controls.Add(secondPicture, 1, 2);
            layoutTable.Controls.Add(secondLabel, 2, 2);
            layoutTable.Controls.Add(secondEntry, 3, 2);
            layoutTable.Controls.Add(switchPicture, 0, 0);
            layoutTable.Controls.Add(markPicture, 0, 4);
            layoutTable.Controls.Add(captionLabel, 1, 4);
            layoutTable.Controls.Add(firstEntry, 3, 0);
            layoutTable.Controls.Add(firstLabel, 2, 0);
            layoutTable.Controls.Add(firstPicture, 1, 0);
            layoutTable.Dock = DockStyle.Fill;
            layoutTable.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            layoutTable.Location = new Point(0, 0);
            layoutTable.Margin = new Padding(0);
            layoutTable.Name = StringResources.ReadString(459);
            layoutTable.RowCount = 5;
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layoutTable.Size = new Size(20, 20);
            layoutTable.TabIndex = 22;
            layoutTable.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // secondPicture
            // 
            secondPicture.BackgroundImage = Properties.Resources.ItemMark;
            secondPicture.BackgroundImageLayout = ImageLayout.None;
            secondPicture.Dock = DockStyle.Fill;
            secondPicture.Location = new Point(18, 1);
            secondPicture.Margin = new Padding(0);
            secondPicture.MaximumSize = new Size(16, 16);
            secondPicture.MinimumSize = new Size(8, 8);
            secondPicture.Name = StringResources.ReadString(5004);
            layoutTable.SetRowSpan(secondPicture, 2);
            secondPicture.Size = new Size(1, 9);
            secondPicture.TabIndex = 14;
            secondPicture.TabStop = false;
            secondPicture.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // secondLabel
            // 
            secondLabel.Dock = DockStyle.Fill;
            secondLabel.Font = new Font(StringResources.ReadString(1482), 3F, FontStyle.Regular, GraphicsUnit.Point, 0);
            secondLabel.ForeColor = SystemColors.ControlText;
            secondLabel.Location = new Point(19, 0);
            secondLabel.Name = StringResources.ReadString(5023);
            layoutTable.SetRowSpan(secondLabel, 2);
            secondLabel.Size = new Size(1, 9);
            secondLabel.TabIndex = 21;
            secondLabel.Text = StringResources.ReadString(267);
            secondLabel.TextAlign = ContentAlignment.BottomLeft;
            secondLabel.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // switchPicture
            // 
            switchPicture.BackgroundImage = Properties.Resources.SwitchOff;
            switchPicture.BackgroundImageLayout = ImageLayout.None;
            switchPicture.Dock = DockStyle.Fill;
            switchPicture.Location = new Point(0, 9);
            switchPicture.Margin = new Padding(0, 0, 1, 3);
            switchPicture.Name = StringResources.ReadString(5042);
            layoutTable.SetRowSpan(switchPicture, 2);
            switchPicture.Size = new Size(17, 8);
            switchPicture.TabIndex = 23;
            switchPicture.TabStop = false;
            switchPicture.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // markPicture
            // 
            markPicture.BackgroundImage = Properties.Resources.MarkedXs;
            markPicture.BackgroundImageLayout = ImageLayout.None;
            markPicture.Dock = DockStyle.Fill;
            markPicture.Location = new Point(18, 9);
            markPicture.Margin = new Padding(0);
            markPicture.Name = StringResources.ReadString(2160);
            markPicture.Size = new Size(1, 8);
            markPicture.TabIndex = 24;
            markPicture.TabStop = false;
            markPicture.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // captionLabel
            // 
            layoutTable.SetColumnSpan(captionLabel, 3);
            captionLabel.Dock = DockStyle.Fill;
            captionLabel.Font = new Font(StringResources.ReadString(1482), 3F, FontStyle.Regular, GraphicsUnit.Point, 0);
            captionLabel.ForeColor = SystemColors.ControlText;
            captionLabel.Location = new Point(2, 0);
            captionLabel.Margin = new Padding(0);
            captionLabel.Name = StringResources.ReadString(4833);
            captionLabel.Size = new Size(1, 9);
            captionLabel.TabIndex = 35;
            captionLabel.TextAlign = ContentAlignment.BottomRight;
            captionLabel.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // firstLabel
            // 
            firstLabel.AutoSize = true;
            firstLabel.Dock = DockStyle.Fill;
            firstLabel.Font = new Font(StringResources.ReadString(1482), 3F, FontStyle.Regular, GraphicsUnit.Point, 0);
            firstLabel.ForeColor = SystemColors.ControlText;
            firstLabel.Location = new Point(18, 0);
            firstLabel.Name = StringResources.ReadString(5061);
            layoutTable.SetRowSpan(firstLabel, 2);
            firstLabel.Size = new Size(1, 9);
            firstLabel.TabIndex = 37;
            firstLabel.Text = StringResources.ReadString(267);
            firstLabel.TextAlign = ContentAlignment.BottomLeft;
            firstLabel.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // firstPicture
            // 
            firstPicture.BackgroundImage = Properties.Resources.ItemMark;
            firstPicture.BackgroundImageLayout = ImageLayout.None;
            firstPicture.Dock = DockStyle.Fill;
            firstPicture.Location = new Point(2, 9);
            firstPicture.Margin = new Padding(0);
            firstPicture.MaximumSize = new Size(16, 16);
            firstPicture.MinimumSize = new Size(8, 8);
            firstPicture.Name = StringResources.ReadString(5080);
            layoutTable.SetRowSpan(firstPicture, 2);
            firstPicture.Size = new Size(1, 8);
            firstPicture.TabIndex = 30;
            firstPicture.TabStop = false;
            firstPicture.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            // 
            // secondEntry
            // 
            secondEntry.AllowExtraCharacters = false;
            secondEntry.BackgroundImageLayout = ImageLayout.None;
            secondEntry.Dock = DockStyle.Fill;
            secondEntry.ForeColor = SystemColors.ControlText;
            secondEntry.Location = new Point(19, 10);
            secondEntry.Margin = new Padding(0);
            secondEntry.MaxLength = 32U;
            secondEntry.Name = StringResources.ReadString(5099);
            secondEntry.Padding = new Padding(1, 1, 1, 3);
            secondEntry.UsePasswordChar = false;
            secondEntry.ReadOnly = false;
            layoutTable.SetRowSpan(secondEntry, 2);
            secondEntry.Size = new Size(1, 7);
            secondEntry.TabIndex = 41;
            secondEntry.Text = StringResources.ReadString(5116);
            secondEntry.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            secondEntry.EnterPressed += new EntryBox.EnterPressedHandler(OnSecondEntryEnterPressed);
            // 
            // firstEntry
            // 
            firstEntry.AllowExtraCharacters = false;
            firstEntry.BackgroundImageLayout = ImageLayout.None;
            firstEntry.Dock = DockStyle.Fill;
            firstEntry.ForeColor = SystemColors.ControlText;
            firstEntry.Location = new Point(19, 0);
            firstEntry.Margin = new Padding(0);
            firstEntry.MaxLength = 32U;
            firstEntry.Name = StringResources.ReadString(5141);
            firstEntry.Padding = new Padding(1, 1, 1, 3);
            firstEntry.UsePasswordChar = false;
            firstEntry.ReadOnly = false;
            layoutTable.SetRowSpan(firstEntry, 2);
            firstEntry.Size = new Size(1, 8);
            firstEntry.TabIndex = 40;
            firstEntry.Text = StringResources.ReadString(5158);
            firstEntry.MouseClick += new MouseEventHandler(OnAreaMouseClick);
            firstEntry.EnterPressed += new EntryBox.EnterPressedHandler(OnFirstEntryEnterPressed);
            // 
            // ToggleSwitch
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            BackgroundImageLayout = ImageLayout.None;
            Controls.Add(mainPanel);
            Name = StringResources.ReadString(5183);
            Size = new Size(20, 20);
            MouseClick += new MouseEventHandler(OnAreaMouseClick);
            mainPanel.ResumeLayout(false);
            layoutTable.ResumeLayout(false);
            layoutTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)secondPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)switchPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)markPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstPicture).EndInit();
            ResumeLayout(false);
        }

        [Category("Text")]
        public string[] ItemTexts {
            get {
                // A fresh array is returned on each call, so writing into it does not change the
                // labels.
                string[] array = new string[itemLabels.Length];
                for (var i = 0; i < array.Length; i += 1) {
                    array[i] = itemLabels[i].Text;
                }

                return array;
            }
            // Only as many labels are set as there are values. More than two values throws, and
            // fewer leaves the remaining labels unchanged.
            set {
                for (var i = 0; i < value.Length; i += 1) {
                    itemLabels[i].Text = value[i];
                }
            }
        }

        [Category("Text")]
        public string FirstText {
            // Reads the entry's DisplayedText, while the setter writes Text; these are two
            // separate EntryBox members.
            get { return entryBoxes[0].DisplayedText; }
            set { entryBoxes[0].Text = value; }
        }

        [Category("Text")]
        public string SecondText {
            get { return entryBoxes[1].DisplayedText; }
            set { entryBoxes[1].Text = value; }
        }

        [Category("Action")]
        public event EventHandler FirstSelected {
            add {
                // Stored in the private field that also holds the no-op, and this field is what
                // the Enter handler invokes.
                firstSelectedHandler = (EventHandler)Delegate.Combine(firstSelectedHandler, value);
            }

            remove {
                firstSelectedHandler = (EventHandler)Delegate.Remove(firstSelectedHandler, value);
            }
        }

        [Category("Action")]
        public event EventHandler SecondSelected {
            add {
                secondSelectedHandler = (EventHandler)Delegate.Combine(secondSelectedHandler, value);
            }

            remove {
                secondSelectedHandler = (EventHandler)Delegate.Remove(secondSelectedHandler, value);
            }
        }

        [Category("Action")]
        public event EventHandler StateChanged {
            add {
                stateChangedHandler = (EventHandler)Delegate.Combine(stateChangedHandler, value);
            }

            remove {
                stateChangedHandler = (EventHandler)Delegate.Remove(stateChangedHandler, value);
            }
        }

        [Description("Gets or sets the font to use for the text display (if used)."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true), Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always)]
        public override Font Font {
            get {
                return base.Font;
            }
            // Only the caption label follows this font; the item labels keep their own.
            set {
                base.Font = value;
                captionLabel.Font = value;
            }
        }

        [Category("Appearance")]
        public Image[] StateImages {
            get {
                return stateImages;
            }
            set {
                // The new array is used at once, because UpdateState indexes it, so a null or
                // short array throws here rather than later.
                stateImages = value;
                UpdateState();
            }
        }

        [Category("Appearance")]
        public bool Checked {
            get {
                return isChecked;
            }
            set {
                // This value is forced back to false if AllowToggle is false.
                isChecked = value;
                // Setting Checked does not raise StateChanged; only a click in the toggle zone
                // does.
                UpdateState();
            }
        }

        public bool AllowToggle {
            get {
                return allowToggle;
            }
            set {
                allowToggle = value;
                // Turning it off also clears Checked through UpdateState. Turning it on leaves
                // Checked false until it is set or clicked.
                UpdateState();
            }
        }

        /// <summary>
        /// Converts a click on any child into ToggleSwitch coordinates by adding up each parent's
        /// Location until the ToggleSwitch is reached. The control must lie inside this
        /// ToggleSwitch, because the walk has no other stop.
        /// </summary>
        private Point GetRelativePoint(Control control, MouseEventArgs e) {
            Point point = control.Location;
            Control parent = control.Parent;
            // Each step adds one parent's position within its own parent. For a picture in
            // layoutTable inside mainPanel, it adds layoutTable's Location and then mainPanel's,
            // both (0,0) as set up.
            while (!(parent is ToggleSwitch)) {
                point.Offset(parent.Location.X, parent.Location.Y);
                parent = parent.Parent;
            }

            // The click offset within the clicked control is added last.
            point.X = point.X + e.X;
            point.Y = point.Y + e.Y;
            return point;
        }

        /// <summary>
        /// Every child control and the ToggleSwitch itself share this handler, so hit zones are
        /// measured against the whole control's Size rather than the control that was clicked.
        /// </summary>
        private void OnAreaMouseClick(object sender, MouseEventArgs e) {
            // While toggling is not allowed, any click forces the switch off.
            if (!allowToggle) {
                isChecked = false;
            } else {
                Point point = GetRelativePoint((Control)sender, e);
                // The left eighth of the width toggles the state. For example, a width of 160
                // means any X below 20 flips it.
                if (point.X < Size.Width / 8) {
                    isChecked = !isChecked;
                    // StateChanged is raised before UpdateState, so handlers see the new Checked
                    // value but the old visuals.
                    stateChangedHandler.Invoke(this, EventArgs.Empty);
                } else if (isChecked) {
                    // Rows split at a twelfth of the height with integer division: a height of 120
                    // puts the line at 10, so any Y of 10 or more targets the second entry.
                    if (point.Y < Size.Height / 12) {
                        // On the first row, an X right of 3/5 of the width clears the entry and
                        // anything left of it focuses the entry. For example, a width of 150 puts
                        // the split at 90.
                        if (point.X > Size.Width * 3 / 5) {
                            entryBoxes[0].Text = string.Empty;
                        } else {
                            entryBoxes[0].Focus();
                        }
                    } else if (point.X > Size.Width * 7 / 15) {
                        entryBoxes[1].Text = string.Empty;
                    } else {
                        entryBoxes[1].Focus();
                    }
                }
            }

            // Runs for every click, so even a click while toggling is disallowed repaints the off
            // state.
            UpdateState();
        }

        /// <summary>
        /// All setters and clicks end here, so this is where AllowToggle being false overrides
        /// Checked. Setting Checked to true has no effect until AllowToggle is true.
        /// </summary>
        private void UpdateState() {
            if (!allowToggle) {
                isChecked = false;
            }

            int num = 0;
            // The loop is bounded by itemLabels alone, so entryBoxes and itemPictures must be at
            // least as long.
            while (num < itemLabels.Length) {
                // While off, the entries take no input, the marks are hidden and the labels turn
                // grey.
                entryBoxes[num].InputEnabled = isChecked;
                itemPictures[num].Visible = isChecked;
                itemLabels[num].ForeColor = ((!isChecked) ? normalColor : selectedColor);
                num++;
            }

            // StateImages must be long enough to be indexed by both the Pressed and Normal values
            // of StatusPanel.ImageState.
            switchPicture.BackgroundImage = isChecked ? stateImages[(int)StatusPanel.ImageState.Pressed] : stateImages[(int)StatusPanel.ImageState.Normal];
        }

        /// <summary>
        /// The no-op subscribed to each event in the constructor.
        /// </summary>
        private void IgnoreEvent(object sender, EventArgs e) {
        }

        /// <summary>
        /// The DialogResult argument is ignored; Enter in the first entry only raises
        /// FirstSelected.
        /// </summary>
        private void OnFirstEntryEnterPressed(DialogResult result) {
            // The sender is the entry box, not this ToggleSwitch.
            firstSelectedHandler.Invoke(entryBoxes[0], EventArgs.Empty);
        }

        private void OnSecondEntryEnterPressed(DialogResult result) {
            // Same as for the first entry, with the second entry box as sender.
            secondSelectedHandler.Invoke(entryBoxes[1], EventArgs.Empty);
        }
    }
}
