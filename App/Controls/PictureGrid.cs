/*
 * Builds a row of selectable slots, each made of a state picture, an action picture, a hover
 * picture and a value text box placed by the designer, and lets the user toggle a slot by
 * double-clicking over its vertical strip of the control. The constructor gathers the designer
 * controls into per-kind arrays and wraps each position in a private GridSlot, which repaints its
 * four controls whenever any of its properties changes. Public index and array members read and
 * write slot state, icons, colors and enabled flags. A double-click goes through ToGridPoint to
 * find the strip, then ToggleItem to apply the MaxSelected limit before SelectionChanged is
 * raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    public sealed partial class PictureGrid : UserControl
    {
        /// <summary>
        /// The slot count decides how many entries the constructor fills, and the constructor
        /// indexes the four control arrays with the same positions, so this length must not exceed
        /// theirs.
        /// </summary>
        private GridSlot[] slots = new GridSlot[BlobReader.ReadInt32(28396)];
        private bool readOnly;
        /// <summary>
        /// Stored here but not read by any member of this class; each slot gets its starting state
        /// in the constructor loop.
        /// </summary>
        private PrintController.ReportKind initialState = (PrintController.ReportKind)BlobReader.ReadInt32(28400);
        /// <summary>
        /// Copied into each slot once in the constructor. Color is a struct, so later changes to
        /// this field do not reach slots that already exist.
        /// </summary>
        [Category("Appearance")]
        private Color mandatoryColor = Color.WhiteSmoke;
        /// <summary>
        /// Upper limit checked by ToggleItem before a slot that is not yet selected may be
        /// selected.
        /// </summary>
        private int maxSelected = BlobReader.ReadInt32(28404);
        [Category("Appearance")]
        private Color captionColor = SystemColors.ControlText;

        /// <summary>
        /// The designer controls are created first so that the arrays below hold real instances.
        /// Each slot then takes the control at its own position from every array.
        /// </summary>
        public PictureGrid()
        {
            InitializeComponent();
            // Replaces the label color the designer set with captionColor.
            messageLabel.ForeColor = captionColor;

            PictureBox[] stateIcons = new PictureBox[BlobReader.ReadInt32(28408)];
            stateIcons[BlobReader.ReadInt32(28412)] = stateIcon1;
            stateIcons[BlobReader.ReadInt32(28416)] = stateIcon2;
            stateIcons[BlobReader.ReadInt32(28420)] = stateIcon3;
            stateIcons[BlobReader.ReadInt32(28424)] = stateIcon4;
            PictureBox[] actionIcons = new PictureBox[BlobReader.ReadInt32(28428)];
            actionIcons[BlobReader.ReadInt32(28432)] = actionIcon1;
            actionIcons[BlobReader.ReadInt32(28436)] = actionIcon2;
            actionIcons[BlobReader.ReadInt32(28440)] = actionIcon3;
            actionIcons[BlobReader.ReadInt32(28444)] = actionIcon4;
            PictureBox[] hoverIcons = new PictureBox[BlobReader.ReadInt32(28448)];
            hoverIcons[BlobReader.ReadInt32(28452)] = hoverIcon1;
            hoverIcons[BlobReader.ReadInt32(28456)] = hoverIcon2;
            hoverIcons[BlobReader.ReadInt32(28460)] = hoverIcon3;
            hoverIcons[BlobReader.ReadInt32(28464)] = hoverIcon4;
            TextBox[] valueBoxes = new TextBox[BlobReader.ReadInt32(28468)];
            valueBoxes[BlobReader.ReadInt32(28472)] = valueBox1;
            valueBoxes[BlobReader.ReadInt32(28476)] = valueBox2;
            valueBoxes[BlobReader.ReadInt32(28480)] = valueBox3;
            valueBoxes[BlobReader.ReadInt32(28484)] = valueBox4;

            // The order of property writes matters. Every GridSlot setter runs UpdateView, so
            // Images is assigned before State and ActionIcon, which use images and the icon tables
            // while they refresh.
            for (int i = BlobReader.ReadInt32(28488); i < slots.Length; i = i + BlobReader.ReadInt32(28508))
            {
                slots[i] = new GridSlot();
                // Each position asks IconSets for its own image set, keyed by the slot index plus
                // an offset, so StateBox can show a picture that differs per slot.
                slots[i].Images = IconSets.GetIconSet((uint)(i + BlobReader.ReadInt32(28492)));
                slots[i].StateBox = stateIcons[i];
                slots[i].ActionBox = actionIcons[i];
                slots[i].HoverBox = hoverIcons[i];
                slots[i].ValueBox = valueBoxes[i];
                // The value box's designer BackColor becomes the slot's normal color.
                // UpdateValueBox switches between this and MandatoryColor.
                slots[i].BoxColor = valueBoxes[i].BackColor;
                slots[i].State = (PrintController.ReportKind)BlobReader.ReadInt32(28496);
                slots[i].ActionIcon = (PrintController.ActionLevel)BlobReader.ReadInt32(28500);
                slots[i].Enabled = BlobReader.ReadInt32(28504) != 0;
                slots[i].MandatoryColor = mandatoryColor;
            }
        }

        #region Class Functions / Property

        /// <summary>
        /// Holds one slot's data and its four controls. Every setter stores the value and then
        /// calls UpdateView, so the controls follow each change at once.
        /// </summary>
        private sealed class GridSlot
        {
            private PrintController.ReportKind state;
            private PrintController.ActionLevel actionIcon;
            private PrintController.ActionLevel hoverIcon;
            private Color boxColor;
            private Color mandatoryColor;
            private Image[] images;
            private PictureBox stateBox;
            private PictureBox actionBox;
            private PictureBox hoverBox;
            private TextBox valueBox;
            private bool enabled;
            private bool selectable;
            /// <summary>
            /// Fresh controls are made here so that UpdateView, which the first setter call runs,
            /// has something to show or hide before the grid assigns its designer controls.
            /// </summary>
            public GridSlot() { stateBox = new PictureBox(); actionBox = new PictureBox(); hoverBox = new PictureBox(); valueBox = new TextBox(); selectable = BlobReader.ReadInt32(28568) != 0; }

            public Image[] Images { get { return images; }set { images = value; UpdateView(); } }

            public PictureBox StateBox { get { return stateBox; }set { stateBox = value; UpdateView(); } }
            public PictureBox ActionBox { get { return actionBox; }set { actionBox = value; UpdateView(); } }
            public PictureBox HoverBox { get { return hoverBox; }set { hoverBox = value; UpdateView(); } }
            public TextBox ValueBox { get { return valueBox; }set { valueBox = value; UpdateView(); } }

            public PrintController.ReportKind State { get { return state; }set { state = value; UpdateView(); } }
            public PrintController.ActionLevel ActionIcon { get { return actionIcon; }set { actionIcon = value; UpdateView(); } }
            public PrintController.ActionLevel HoverIcon { get { return hoverIcon; }set { hoverIcon = value; UpdateView(); } }

            public Color BoxColor { get { return boxColor; }set { boxColor = value; UpdateView(); } }
            public bool Enabled { get { return enabled; }set { enabled = value; UpdateView(); } }
            public Color MandatoryColor { get { return mandatoryColor; }set { mandatoryColor = value; UpdateView(); } }
            public bool Selectable { get { return selectable; }set { selectable = value; UpdateView(); } }

            /// <summary>
            /// Selection is read from the state value alone; no separate flag is kept.
            /// </summary>
            public bool IsSelected { get { if ((int)state != BlobReader.ReadInt32(28512)) return (int)state == BlobReader.ReadInt32(28516); return BlobReader.ReadInt32(28520) != 0; } }

            /// <summary>
            /// When the slot is not selectable, state is left alone and the initial toggled value
            /// is returned. UpdateView still runs, and it may reset state as well.
            /// </summary>
            public bool ToggleSelected() { bool toggled = BlobReader.ReadInt32(28524) != 0; if (selectable) { if ((int)state == BlobReader.ReadInt32(28528)) state = (PrintController.ReportKind)BlobReader.ReadInt32(28532); else state = (PrintController.ReportKind)BlobReader.ReadInt32(28536); toggled = BlobReader.ReadInt32(28540) != 0; }  UpdateView();  return toggled; }

            /// <summary>
            /// Hidden when the slot is disabled or state is the enum's zero value. Otherwise one
            /// particular state picks MandatoryColor and every other state picks boxColor.
            /// </summary>
            private void UpdateValueBox() { if (!enabled || state == 0) { ValueBox.Hide(); return; } ValueBox.Show(); ValueBox.BackColor = (int)state != BlobReader.ReadInt32(28544) ? ValueBox.BackColor = boxColor : mandatoryColor; }

            /// <summary>
            /// The picture comes from WaitingIconImages.RealTimeWaitingImages, indexed by the
            /// action level's numeric value. Zero or one specific state, or zero or one specific
            /// level, hides the box instead.
            /// </summary>
            private void UpdateActionBox() { if (state == 0 || (int)state == BlobReader.ReadInt32(28548) || (int)actionIcon == BlobReader.ReadInt32(28552) || actionIcon == 0) { ActionBox.Hide(); return; } ActionBox.Show(); ActionBox.Image = WaitingIconImages.RealTimeWaitingImages[(int)actionIcon]; }

            /// <summary>
            /// Follows the same rules as UpdateActionBox, but uses hoverIcon and HoverBox.
            /// </summary>
            private void UpdateHoverBox() { if (state == 0 || (int)state == BlobReader.ReadInt32(28556) || (int)hoverIcon == BlobReader.ReadInt32(28560) || hoverIcon == 0) { HoverBox.Hide(); return; } HoverBox.Show(); HoverBox.Image = WaitingIconImages.RealTimeWaitingImages[(int)hoverIcon]; }

            /// <summary>
            /// The state's numeric value indexes this slot's own images array.
            /// </summary>
            private void UpdateStateBox() { if (state == 0) { StateBox.Hide(); return; } StateBox.Show(); StateBox.Image = images[(int)state]; }

            /// <summary>
            /// A slot that is not selectable is forced to one fixed state before all four controls
            /// refresh. Because of this, setting State on such a slot has no lasting effect.
            /// </summary>
            private void UpdateView() { if (!selectable) state = (PrintController.ReportKind)BlobReader.ReadInt32(28564); UpdateValueBox(); UpdateActionBox(); UpdateHoverBox(); UpdateStateBox(); }
        }

        /// <summary>
        /// Only the field changes; slots keep the color they copied in the constructor.
        /// </summary>
        public Color MandatoryColor { get { return mandatoryColor; }set { mandatoryColor = value; } }

        /// <summary>
        /// Fore color is forwarded to the message label, so text color changes affect only that
        /// label.
        /// </summary>
        public override Color ForeColor { get { return messageLabel.ForeColor; }set { messageLabel.ForeColor = value; } }

        public int MaxSelected { get { return maxSelected; }set { maxSelected = value; } }

        [Category("Action")]
        public event EventHandler SelectionChanged;

        /// <summary>
        /// The index must be above a lower bound and at most slots.Length; it is shifted down by an
        /// offset before the array access. Out-of-range indexes are ignored.
        /// </summary>
        public void SetItemSelectable(int index, bool value) { if (index > BlobReader.ReadInt32(26800)) { if (index <= slots.Length) { slots[index - BlobReader.ReadInt32(26804)].Selectable = value; } } }
        /// <summary>
        /// Walks the shorter of the two arrays, so extra values, or slots past the end of the
        /// array, are left untouched.
        /// </summary>
        public void SetItemSelectable(bool[] values) { for (int i = BlobReader.ReadInt32(26808); i < slots.Length && i < values.Length; i = i + BlobReader.ReadInt32(26812)) slots[i].Selectable = values[i]; }

        public void SetItemIcon(int index, PrintController.ActionLevel value) { if (index > BlobReader.ReadInt32(26816)) { if (index <= slots.Length) { slots[index = index - BlobReader.ReadInt32(26820)].ActionIcon = value; } } }
        public void SetItemIcon(PrintController.ActionLevel[] values) { for (int i = BlobReader.ReadInt32(26824); i < slots.Length && i < values.Length; i = i + BlobReader.ReadInt32(26828)) slots[i].ActionIcon = values[i]; }
        /// <summary>
        /// Outcomes pass through ToActionLevel before they reach the slots.
        /// </summary>
        public void SetItemIcon(TestOutcome[] values) { for (int i = BlobReader.ReadInt32(26832); i < slots.Length && i < values.Length; i = i + BlobReader.ReadInt32(26836)) slots[i].ActionIcon = ToActionLevel(values[i]); }
        /// <summary>
        /// Uses the same index range and shift as the setters; outside that range a fixed default
        /// level is returned.
        /// </summary>
        public PrintController.ActionLevel GetItemIcon(int index) { if (index > BlobReader.ReadInt32(26840)) { if (index <= slots.Length) { return slots[index = index - BlobReader.ReadInt32(26844)].ActionIcon; } } return (PrintController.ActionLevel)BlobReader.ReadInt32(26848); }

        public void SetItemHoverIcon(int index, PrintController.ActionLevel value) { if (index > BlobReader.ReadInt32(26852)) { if (index <= slots.Length) { slots[index = index - BlobReader.ReadInt32(26856)].HoverIcon = value; } } }
        public void SetItemHoverIcon(PrintController.ActionLevel[] values) { for (int i = BlobReader.ReadInt32(26860); i < slots.Length && i < values.Length; i = i + BlobReader.ReadInt32(26864)) slots[i].HoverIcon = values[i]; }
        public void SetItemHoverIcon(TestOutcome[] values) { for (int i = BlobReader.ReadInt32(26868); i < slots.Length && i < values.Length; i = i + BlobReader.ReadInt32(26872)) slots[i].HoverIcon = ToActionLevel(values[i]); }
        public PrintController.ActionLevel GetItemHoverIcon(int index) { if (index > BlobReader.ReadInt32(26876) && index <= slots.Length) { return slots[index = index - BlobReader.ReadInt32(26880)].HoverIcon; } return (PrintController.ActionLevel)BlobReader.ReadInt32(26884); }

        public void SetItemState(int index, PrintController.ReportKind value) { if (index > BlobReader.ReadInt32(26888)) { if (index <= slots.Length) { slots[index = index - BlobReader.ReadInt32(26892)].State = value; } } }
        /// <summary>
        /// The getter reports IsSelected for each slot. The setter skips slots whose state is zero,
        /// so hidden slots stay hidden; its loop follows value.Length, so the array must not be
        /// longer than the slot count.
        /// </summary>
        public bool[] SelectedItems { get { bool[] selected = new bool[slots.Length]; for (int i = BlobReader.ReadInt32(26896); i < selected.Length; i = i + BlobReader.ReadInt32(26900)) selected[i] = slots[i].IsSelected; return selected; } set { for (int i = BlobReader.ReadInt32(26904); i < value.Length; i = i + BlobReader.ReadInt32(26916)) if (slots[i].State != 0) slots[i].State = value[i] ? (PrintController.ReportKind)BlobReader.ReadInt32(26912) : (PrintController.ReportKind)BlobReader.ReadInt32(26908); } }
        /// <summary>
        /// A slot counts as read-only when its state equals one specific value. Setting true moves
        /// either of two states to their replacement states; false entries change nothing.
        /// </summary>
        public bool[] ReadOnlyItems { get { bool[] readOnlyItems = new bool[slots.Length]; for (int i = BlobReader.ReadInt32(26920); i < readOnlyItems.Length; i = i + BlobReader.ReadInt32(26928)) readOnlyItems[i] = (int)slots[i].State == BlobReader.ReadInt32(26924); return readOnlyItems; } set { for (int i = BlobReader.ReadInt32(26932); i < value.Length; i = i + BlobReader.ReadInt32(26952)) { if (value[i]) { if ((int)slots[i].State == BlobReader.ReadInt32(26936)) slots[i].State = (PrintController.ReportKind)BlobReader.ReadInt32(26940); if ((int)slots[i].State == BlobReader.ReadInt32(26944)) slots[i].State = (PrintController.ReportKind)BlobReader.ReadInt32(26948); } } } }
        public PrintController.ReportKind GetItemState(int index) { if (index > BlobReader.ReadInt32(26956)) { if (index <= slots.Length) { return slots[index = index - BlobReader.ReadInt32(26960)].State; } } return (PrintController.ReportKind)BlobReader.ReadInt32(26964); }

        public void SetItemEnabled(int index, bool value) { if (index > BlobReader.ReadInt32(26968)) { if (index <= slots.Length) { slots[index = index - BlobReader.ReadInt32(26972)].Enabled = value; } } }
        /// <summary>
        /// The setter loops over value.Length, so the array must not be longer than the slot count.
        /// </summary>
        public bool[] EnabledItems { get { bool[] enabledItems = new bool[slots.Length]; for (int i = BlobReader.ReadInt32(26976); i < enabledItems.Length; i = i + BlobReader.ReadInt32(26980)) enabledItems[i] = slots[i].Enabled; return enabledItems; } set { for (int i = BlobReader.ReadInt32(26984); i < value.Length; i = i + BlobReader.ReadInt32(26988)) slots[i].Enabled = value[i]; } }
        public bool IsItemEnabled(int index) { if (index > BlobReader.ReadInt32(26992)) { if (index <= slots.Length) { return slots[index = index - BlobReader.ReadInt32(26996)].Enabled; } } return BlobReader.ReadInt32(27000) != 0; }

        public void SetItemColor(int index, Color value) { if (index > BlobReader.ReadInt32(27004)) { if (index <= slots.Length) { slots[index = index - BlobReader.ReadInt32(27008)].BoxColor = value; } } }
        /// <summary>
        /// An out-of-range index returns WhiteSmoke rather than any slot's color.
        /// </summary>
        public Color GetItemColor(int index) { if (index > BlobReader.ReadInt32(27012)) { if (index <= slots.Length) { return slots[index = index - BlobReader.ReadInt32(27016)].BoxColor; } } return Color.WhiteSmoke; }

        /// <summary>
        /// Write-only. A non-empty text also shows the small info image beside the label, and an
        /// empty string clears both the text and the image.
        /// </summary>
        public string Message { set { if (value != string.Empty) { messageLabel.Text = value; messageIcon.Image = WaitingIconImages.SmallInfoImage; } else { messageLabel.Text = string.Empty; messageIcon.Image = null; } } }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Gets or sets the font to use for the text display (if used).")]
        public override Font Font { get { return base.Font; } set { base.Font = value; messageLabel.Font = value; } }

        [System.ComponentModel.Category("Behavior")]
        public bool ReadOnly { get { return readOnly; }set { readOnly = value; } }

        /// <summary>
        /// Adds the sender's Location to that of every ancestor up to the PictureGrid, then adds
        /// the mouse offset. For example, a box at (10,5) inside a table at (0,0) inside a panel at
        /// (3,3), clicked at (2,2), gives (15,10). The sender must sit inside this grid, since the
        /// walk stops only at a PictureGrid parent.
        /// </summary>
        private Point ToGridPoint(Control control, MouseEventArgs e) { Point location = control.Location; for (Control parent = control.Parent; !(parent is PictureGrid); parent = parent.Parent) { Point parentLocation = parent.Location; int x = parentLocation.X; location.Offset(x, parent.Location.Y); } location.X = location.X + e.X; location.Y = location.Y + e.Y; return location; }

        /// <summary>
        /// The panel width is split into equal strips, one per slot, and the first strip whose
        /// right bound lies past the click is chosen. With width 400 and four slots, each strip is
        /// 100 wide, so x = 250 falls in the third strip. Integer division can leave a few pixels
        /// past the last bound that match no slot. The event sender is the internal slot array, not
        /// this control.
        /// </summary>
        private void Part_MouseDoubleClick(object sender, MouseEventArgs e) { if (readOnly) return; Point location = ToGridPoint((Control)sender, e); int bound = outerPanel.Width / slots.Length; for (int i = BlobReader.ReadInt32(27020); i < slots.Length; i = i + BlobReader.ReadInt32(27024)) { if (location.X < bound) { if (ToggleItem(i) && SelectionChanged != null) SelectionChanged(slots, new EventArgs()); return; } bound = bound + outerPanel.Width / slots.Length; } }

        /// <summary>
        /// The limit is checked only when a slot is being selected; deselecting skips the count.
        /// When the tally of selected slots reaches MaxSelected, a fixed result is returned and the
        /// slot does not change.
        /// </summary>
        private bool ToggleItem(int index) { int selectedCount = BlobReader.ReadInt32(27028); if (!slots[index].IsSelected) { for (int i = BlobReader.ReadInt32(27032); i < slots.Length; i = i + BlobReader.ReadInt32(27040)) if (slots[i].IsSelected) selectedCount = selectedCount + BlobReader.ReadInt32(27036); if (selectedCount >= MaxSelected) return BlobReader.ReadInt32(27044) != 0; } return slots[index].ToggleSelected(); }

        /// <summary>
        /// Maps the zero outcome and two specific outcomes to their own levels; any other outcome
        /// gets a common fallback level.
        /// </summary>
        private static PrintController.ActionLevel ToActionLevel(TestOutcome outcome) { if (outcome == 0) return (PrintController.ActionLevel)BlobReader.ReadInt32(27048); if ((int)outcome == BlobReader.ReadInt32(27052)) return (PrintController.ActionLevel)BlobReader.ReadInt32(27056); if ((int)outcome == BlobReader.ReadInt32(27060)) return (PrintController.ActionLevel)BlobReader.ReadInt32(27064); return (PrintController.ActionLevel)BlobReader.ReadInt32(27068); }
        #endregion
    }
}
