/*
 * A user control that shows one entry of a page list in a combo box, with a title label and a
 * caption, and that can replace the combo with a read-only label. The constructor's order matters:
 * InitializeComponent creates the child controls, InitializeLockedLabel copies the combo's size
 * and font, InitializeDefaults builds the text arrays, and only then can FillItems and UpdateTexts
 * index them. itemTexts, titleTexts and selectedIndex are shared by every text refresh. Mode and
 * checkable together decide colors, the frame image and whether SwapControl puts the combo or
 * lockedLabel into the table cell.
 */
namespace App.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class PageSelector : UserControl
    {
        /// <summary>
        /// Split characters that ParsePageNames uses on each page name.
        /// </summary>
        private char[] separators;
        /// <summary>
        /// Parallel to titleTexts: both are always replaced together and indexed by selectedIndex.
        /// </summary>
        private string[] itemTexts;
        private string[] titleTexts;
        /// <summary>
        /// Must stay inside itemTexts' bounds, because UpdateTexts indexes all three text targets
        /// with it.
        /// </summary>
        private int selectedIndex;
        private Color baseColor;
        private Color normalColor;
        private Color highlightColor;
        private Color borderColor;
        private SelectionMode mode;
        private bool checkable;
        /// <summary>
        /// Cell and spans where SwapControl places whichever control replaces the other,
        /// independent of where the removed control sat.
        /// </summary>
        private int lockColumn;
        private int lockRow;
        private int lockColumnSpan;
        private int lockRowSpan;
        private Label lockedLabel;
        /// <summary>
        /// Designer drop-down height, captured once so UpdateLockState can restore it after a
        /// locked state shrinks it.
        /// </summary>
        private int savedDropDownHeight;

        public PageSelector()
        {
            this.InitializeComponent();
            this.InitializeLockedLabel();
            this.InitializeDefaults();
            this.FillItems();
            this.UpdateTexts();
            this.UpdateAppearance();
        }

        [Category("Appearance")]
        public SelectionMode Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.mode = value;
                this.UpdateAppearance();
            }
        }

        [Category("Appearance")]
        public Color BaseColor
        {
            get
            {
                return this.baseColor;
            }
            set
            {
                this.baseColor = value;
                this.UpdateAppearance();
            }
        }

        [Category("Appearance")]
        public Color HighlightColor
        {
            get
            {
                return this.highlightColor;
            }
            set
            {
                this.highlightColor = value;
                this.UpdateAppearance();
            }
        }

        [Category("Appearance")]
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
                this.UpdateAppearance();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true), Browsable(true), Category("Appearance"), Description("Gets or sets the font to use for the text display (if used).")]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                // The base and combo fonts are set before value.FontFamily is read, so a null
                // value throws NullReferenceException with those two already changed.
                base.Font = value;
                this.pageCombo.Font = value;
                // The title uses the same family, scaled by a factor read from BlobReader;
                // lockedLabel keeps the font it copied at construction.
                this.titleLabel.Font = new Font(value.FontFamily, value.Size * BlobReader.ReadSingle(9564));
            }
        }

        [Category("Design")]
        public string CaptionText
        {
            get
            {
                return this.captionLabel.Text;
            }
            set
            {
                // Writes straight to the label with no appearance refresh.
                this.captionLabel.Text = value;
            }
        }

        [Category("Behavior")]
        public bool Checkable
        {
            get
            {
                return this.checkable;
            }
            set
            {
                // Only the lock state is refreshed here; colors and the frame image wait for the
                // next UpdateAppearance.
                this.checkable = value;
                this.UpdateLockState();
            }
        }

        [Category("Appearance")]
        public string[] PageNames
        {
            get
            {
                return this.c4d3308bccc9fb12509d81ebdb8f896a2();
            }
            set
            {
                // Parsing replaces both arrays before its loop, so if it throws partway the arrays
                // hold the new, partly filled entries while the combo still lists the old items.
                this.ParsePageNames(value);
                // Refilling resets the selection, so a previous SelectedIndex is not kept across a
                // new list.
                this.FillItems();
                this.UpdateAppearance();
            }
        }

        [Category("Appearance")]
        public string DisplayFormat
        {
            get
            {
                // For example, combo text "3" and title "Pages" yield "3", then the separator
                // string, then "Pages".
                return string.Concat(this.pageCombo.Text, StringResources.ReadString(607), this.titleLabel.Text);
            }
        }

        [Category("Appearance")]
        public double NumericValue
        {
            get
            {
                return Convert.ToDouble(this.pageCombo.Text);
            }
        }

        [Category("Appearance")]
        public string TitleText
        {
            get
            {
                return this.titleLabel.Text;
            }
            set
            {
                this.titleLabel.Text = value;
            }
        }

        [Category("Action")]
        public event EventHandler SelectionChanged;

        [Category("Appearance")]
        public int SelectedIndex
        {
            get
            {
                return this.selectedIndex;
            }
            set
            {
                int previous = this.selectedIndex;
                // The field is written before the combo accepts the index, and UpdateTexts then
                // reads the arrays at that index.
                this.selectedIndex = value;
                this.pageCombo.SelectedIndex = this.selectedIndex;
                this.UpdateTexts();
                // The event is raised only when the stored index actually changed.
                if (previous != this.selectedIndex)
                {
                    if (this.SelectionChanged != null)
                    {
                        this.SelectionChanged(this, new EventArgs());
                    }
                }
            }
        }

        private void OnLabelMouseClick(object sender, MouseEventArgs e)
        {
            // Only two Mode values, compared as integers, let a label click open or close the
            // drop-down; its state follows whether checkable matches a stored value.
            if (((int)this.Mode == BlobReader.ReadInt32(9568)) || ((int)this.Mode == BlobReader.ReadInt32(9572)))
            {
                this.pageCombo.DroppedDown = (this.checkable ? 1 : 0) == BlobReader.ReadInt32(9576);
            }
        }

        private void OnComboMouseClick(object sender, MouseEventArgs e)
        {
            bool dropDown;
            // A non-checkable control opens the list depending on Mode; a checkable one always
            // takes a fixed stored state.
            if (!this.checkable)
            {
                dropDown = ((int)this.Mode == BlobReader.ReadInt32(9580) ? 1 : 0) == BlobReader.ReadInt32(9584);
            }
            else
            {
                dropDown = BlobReader.ReadInt32(9588) != 0;
            }
            this.pageCombo.DroppedDown = dropDown;
        }

        private void OnComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // While locked, the combo's new index is not stored and no event fires; UpdateTexts
            // puts back the text of the kept selection.
            if (!this.IsLocked())
            {
                this.selectedIndex = this.pageCombo.SelectedIndex;
                this.UpdateTexts();
                this.UpdateAppearance();
                if (this.SelectionChanged != null)
                {
                    this.SelectionChanged(this, new EventArgs());
                }
            }
            else
            {
                this.UpdateTexts();
            }
        }

        private void OnComboDropDownClosed(object sender, EventArgs e)
        {
            // Moves focus off the combo once the list closes.
            this.titleLabel.Focus();
        }

        private void OnComboKeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks each typed character handled, so the combo does not take it as input.
            e.Handled = true;
        }

        private void OnComboKeyDown(object sender, KeyEventArgs e)
        {
            // Key-down events are marked handled as well, so neither key event passes on to the
            // combo's own handling.
            e.Handled = true;
        }

        private void InitializeLockedLabel()
        {
            this.framePanel.BackgroundImage = FrameSetEight3.DefaultFrame;
            this.lockedLabel = new Label();
            this.lockedLabel.BackColor = Color.White;
            this.lockedLabel.FlatStyle = (FlatStyle)BlobReader.ReadInt32(9600);
            this.lockedLabel.BorderStyle = (BorderStyle)BlobReader.ReadInt32(9604);
            // Size, dock and font are copied once here, so later changes to the combo do not reach
            // this label.
            this.lockedLabel.Size = this.pageCombo.Size;
            this.lockedLabel.Dock = this.pageCombo.Dock;
            this.lockedLabel.Font = this.pageCombo.Font;
            this.lockedLabel.TextAlign = (ContentAlignment)BlobReader.ReadInt32(9608);
            this.lockedLabel.Margin = new Padding(BlobReader.ReadInt32(9612), BlobReader.ReadInt32(9616), BlobReader.ReadInt32(9620), BlobReader.ReadInt32(9624));
        }

        private void InitializeDefaults()
        {
            // Separator count and character come from BlobReader.
            char[] separatorChars = new char[BlobReader.ReadInt32(9628)];
            separatorChars[BlobReader.ReadInt32(9632)] = (char)BlobReader.ReadInt32(9636);
            this.separators = separatorChars;
            this.lockColumn = BlobReader.ReadInt32(9640);
            this.lockRow = BlobReader.ReadInt32(9644);
            this.lockColumnSpan = BlobReader.ReadInt32(9648);
            this.lockRowSpan = BlobReader.ReadInt32(9652);
            this.baseColor = Color.Gray;
            this.normalColor = SystemColors.ControlText;
            this.highlightColor = Color.Black;
            this.borderColor = Color.Black;
            // Placeholder arrays so UpdateTexts has something to index before any PageNames
            // assignment.
            this.itemTexts = new string[BlobReader.ReadInt32(9656)];
            this.titleTexts = new string[BlobReader.ReadInt32(9660)];
            this.itemTexts[BlobReader.ReadInt32(9664)] = StringResources.ReadString(2352);
            this.titleTexts[BlobReader.ReadInt32(9668)] = string.Empty;
            // Read after InitializeComponent has built the combo, so it holds the designer value.
            this.savedDropDownHeight = this.pageCombo.DropDownHeight;
            this.mode = (SelectionMode)BlobReader.ReadInt32(9672);
        }

        private void ParsePageNames(string[] names)
        {
            // An empty list is rejected; a null array throws NullReferenceException at this line
            // instead.
            if (names.Length == 0)
            {
                throw new ArgumentException(StringResources.ReadString(3535));
            }
            this.itemTexts = new string[names.Length];
            this.titleTexts = new string[names.Length];
            for (int i = BlobReader.ReadInt32(9676); i < this.itemTexts.Length; i += BlobReader.ReadInt32(9700))
            {
                this.itemTexts[i] = string.Empty;
                this.titleTexts[i] = string.Empty;
                try
                {
                    // Each name is split, then its parts feed the item text and, when enough parts
                    // exist, a title looked up through TextResources.GetText; a name with too few
                    // parts keeps empty strings.
                    string[] parts = names[i].Split(this.separators, (StringSplitOptions)BlobReader.ReadInt32(9680));
                    if (parts.Length > BlobReader.ReadInt32(9684))
                    {
                        this.itemTexts[i] = parts[BlobReader.ReadInt32(9688)];
                        if (parts.Length > BlobReader.ReadInt32(9692))
                        {
                            this.titleTexts[i] = TextResources.GetText(parts[BlobReader.ReadInt32(9696)]);
                        }
                    }
                }
                catch
                {
                    // Any failure for an entry, such as a null element reaching Split, becomes an
                    // ArgumentException whose message includes the entry's index.
                    throw new ArgumentException(string.Concat(StringResources.ReadString(3602), i.ToString(), StringResources.ReadString(3629)));
                }
            }
        }

        private void FillItems()
        {
            // Clearing the items and resetting the index keep the combo and the arrays in step
            // before re-adding every item text.
            this.pageCombo.Items.Clear();
            this.selectedIndex = BlobReader.ReadInt32(9712);
            for (int i = BlobReader.ReadInt32(9716); i < this.itemTexts.Length; i += BlobReader.ReadInt32(9720))
            {
                this.pageCombo.Items.Add(this.itemTexts[i]);
            }
            // Only a list longer than the stored threshold gets an initial selection and text
            // refresh.
            if (this.itemTexts.Length > BlobReader.ReadInt32(9724))
            {
                this.selectedIndex = BlobReader.ReadInt32(9728);
                this.pageCombo.SelectedIndex = this.selectedIndex;
                this.UpdateTexts();
            }
        }

        private void UpdateTexts()
        {
            // Setting all three from one index keeps the combo, the locked label and the title
            // showing the same entry.
            this.pageCombo.Text = this.itemTexts[this.selectedIndex];
            this.lockedLabel.Text = this.itemTexts[this.selectedIndex];
            this.titleLabel.Text = this.titleTexts[this.selectedIndex];
        }

        private void UpdateLockState()
        {
            bool locked = this.IsLocked();
            // A locked state sets a fixed drop-down height; unlocking restores the designer
            // height.
            this.pageCombo.DropDownHeight = locked ? BlobReader.ReadInt32(9732) : this.savedDropDownHeight;
            if (locked)
            {
                this.SwapControl(this.pageCombo, this.lockedLabel);
            }
            else
            {
                this.SwapControl(this.lockedLabel, this.pageCombo);
            }
        }

        private void SwapControl(Control current, Control replacement)
        {
            // Acts only when the control being removed is present, so repeated calls with an
            // unchanged lock state do nothing.
            if (this.layoutTable.Controls.Contains(current))
            {
                this.layoutTable.Controls.Remove(current);
                this.layoutTable.Controls.Add(replacement, this.lockColumn, this.lockRow);
                this.layoutTable.SetColumnSpan(replacement, this.lockColumnSpan);
                this.layoutTable.SetRowSpan(replacement, this.lockRowSpan);
            }
        }

        private bool IsLocked()
        {
            // Without checkable, locking depends on one Mode value; with it, a fixed stored flag
            // decides.
            if (!this.checkable)
            {
                return (int)this.Mode == BlobReader.ReadInt32(9736);
            }
            return BlobReader.ReadInt32(9740) != 0;
        }

        private void UpdateAppearance()
        {
            Color comboColor = this.normalColor;
            Color titleColor = this.highlightColor;
            Color captionColor = this.borderColor;
            // Unset sets Enabled from one stored flag and skips the lock refresh; every other mode
            // sets Enabled from another flag and refreshes the lock.
            if (this.Mode == SelectionMode.Unset)
            {
                this.Enabled = BlobReader.ReadInt32(9744) != 0;
            }
            else
            {
                this.Enabled = BlobReader.ReadInt32(9748) != 0;
                // One Mode value draws the combo, title and caption all in baseColor.
                if ((int)this.Mode == BlobReader.ReadInt32(9752))
                {
                    comboColor = this.baseColor;
                    titleColor = this.baseColor;
                    captionColor = this.baseColor;
                }
                this.UpdateLockState();
            }
            // The enum's integer value indexes Frames, so the array needs an entry for each value
            // from 0 to 3.
            this.framePanel.BackgroundImage = FrameSetEight3.Frames[(int)this.Mode];
            this.pageCombo.ForeColor = comboColor;
            this.titleLabel.ForeColor = titleColor;
            this.captionLabel.ForeColor = captionColor;
            // The locked label follows the combo's color so either control looks the same in the
            // cell.
            this.lockedLabel.ForeColor = comboColor;
        }

        /// <summary>
        /// The integer values are compared against stored numbers and used as a frame index, so
        /// renumbering them changes both.
        /// </summary>
        public enum SelectionMode
        {
            Unset = 0,
            Single = 1,
            Double = 2,
            Triple = 3
        }
    }
}
