/*
 * Implements an on-screen keypad: button clicks and key presses passed to HandleKeyPress become
 * integer key codes, the digits 0 to 9 plus 10, 11 and 12, which are fed to ProcessKey. ProcessKey
 * edits inputText, lets ValueChanging subscribers decide whether the value is accepted, and raises
 * Completed. Both input paths then call RefreshDisplay, which copies the text to displayBox and
 * sets OK's state and the display colours. Mode chooses which of three label tables is written
 * onto the ten character keys, and each key's Tag carries the code it sends. UpdateKeyLayout needs
 * the tables, keyButtons and the controls from InitializeComponent to exist before it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls {
public sealed class KeypadControl : UserControl {
/// <summary>
/// The action codes sit just above the digit codes 0 to 9, so one int carries both kinds of key
/// through the ProcessKey switch.
/// </summary>
const int BUTTON_CLEAR = 10;
const int BUTTON_BSP = 11;
const int BUTTON_OK = 12;

IContainer components;
TableLayoutPanel tableLayoutPanel;
Button okButton;
Button keyButton1;
Button keyButton2;
Button keyButton3;
Button keyButton4;
Button keyButton5;
Button keyButton6;
Button keyButton7;
Button keyButton8;
Button keyButton9;
Button keyButton10;
Button actionButton2;
Button actionButton1;
DisplayBox displayBox;
Label captionLabel;
/// <summary>
/// Ordered view of the ten character keys; its index is the index into the active label table.
/// </summary>
Button[] keyButtons;
Color initialDisplayColor;
/// <summary>
/// Each entry serves as a key's caption and Tag, and the Tag is parsed as an int when the key is
/// clicked.
/// </summary>
string[] numericKeys;
string[] alphaKeys;
string[] symbolKeys;
int maxLength;
string inputText;
/// <summary>
/// Set by each digit keystroke and read by the OK key, by HandleKeyPress and by RefreshDisplay.
/// </summary>
bool isAccepted;
InputMode inputMode;

public KeypadControl() {
    // The three tables hold the same ten resource strings in different orders, so switching mode
    // only moves labels between keys.
    numericKeys = new string[] {
        StringResources.ReadString(2352), StringResources.ReadString(2388), StringResources.ReadString(2376), StringResources.ReadString(2364), StringResources.ReadString(2424),
        StringResources.ReadString(2412), StringResources.ReadString(2400), StringResources.ReadString(2460), StringResources.ReadString(2448), StringResources.ReadString(2436) };
    alphaKeys = new string[] {
        StringResources.ReadString(2352), StringResources.ReadString(2460), StringResources.ReadString(2448), StringResources.ReadString(2436), StringResources.ReadString(2424),
        StringResources.ReadString(2412), StringResources.ReadString(2400), StringResources.ReadString(2388), StringResources.ReadString(2376), StringResources.ReadString(2364) };
    symbolKeys = new string[] {
        StringResources.ReadString(2352), StringResources.ReadString(2388), StringResources.ReadString(2424), StringResources.ReadString(2460), StringResources.ReadString(2376),
        StringResources.ReadString(2412), StringResources.ReadString(2448), StringResources.ReadString(2364), StringResources.ReadString(2400), StringResources.ReadString(2436) };

    maxLength = BlobReader.ReadInt32(8092);
    inputText = "";

    InitializeComponent();
    // The button array must exist before UpdateKeyLayout indexes into it.
    InitializeKeyButtons();
    UpdateKeyLayout();

    displayBox.Text = string.Empty;
    // The display colour is captured after InitializeComponent has styled displayBox.
    initialDisplayColor = displayBox.BackColor;
}

protected override void Dispose(bool disposing) {
    if (disposing) {
        if (components != null) components.Dispose();
    }

    base.Dispose(disposing);
}

/// <summary>
/// Every key, including the three action buttons, is wired to OnKeyButtonClick, so only its Tag
/// decides the code sent. The character keys' Text and Tag set here are overwritten by
/// UpdateKeyLayout.
/// </summary>
void InitializeComponent() {
    tableLayoutPanel = new TableLayoutPanel();
    keyButton1 = new Button();
    keyButton2 = new Button();
    keyButton3 = new Button();
    keyButton4 = new Button();
    keyButton5 = new Button();
    keyButton6 = new Button();
    keyButton7 = new Button();
    keyButton8 = new Button();
    keyButton9 = new Button();
    keyButton10 = new Button();
    actionButton1 = new Button();
    actionButton2 = new Button();
    okButton = new Button();
    displayBox = new DisplayBox();
    captionLabel = new Label();
    tableLayoutPanel.SuspendLayout();
    SuspendLayout();
    //
    // tableLayoutPanel
    //
    {
        var control = tableLayoutPanel;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(6776);
        control.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(6780);
        control.ColumnCount = BlobReader.ReadInt32(6784);
        control.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(6788), BlobReader.ReadSingle(6792)));
        control.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(6796), BlobReader.ReadSingle(6800)));
        control.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(6804), BlobReader.ReadSingle(6808)));
        control.Controls.Add(keyButton1, BlobReader.ReadInt32(6812), BlobReader.ReadInt32(6816));
        control.Controls.Add(keyButton2, BlobReader.ReadInt32(6820), BlobReader.ReadInt32(6824));
        control.Controls.Add(keyButton3, BlobReader.ReadInt32(6828), BlobReader.ReadInt32(6832));
        control.Controls.Add(keyButton4, BlobReader.ReadInt32(6836), BlobReader.ReadInt32(6840));
        control.Controls.Add(keyButton5, BlobReader.ReadInt32(6844), BlobReader.ReadInt32(6848));
        control.Controls.Add(keyButton6, BlobReader.ReadInt32(6852), BlobReader.ReadInt32(6856));
        control.Controls.Add(keyButton7, BlobReader.ReadInt32(6860), BlobReader.ReadInt32(6864));
        control.Controls.Add(keyButton8, BlobReader.ReadInt32(6868), BlobReader.ReadInt32(6872));
        control.Controls.Add(keyButton9, BlobReader.ReadInt32(6876), BlobReader.ReadInt32(6880));
        control.Controls.Add(keyButton10, BlobReader.ReadInt32(6884), BlobReader.ReadInt32(6888));
        control.Controls.Add(actionButton1, BlobReader.ReadInt32(6892), BlobReader.ReadInt32(6896));
        control.Controls.Add(actionButton2, BlobReader.ReadInt32(6900), BlobReader.ReadInt32(6904));
        control.Controls.Add(okButton, BlobReader.ReadInt32(6908), BlobReader.ReadInt32(6912));
        control.Controls.Add(displayBox, BlobReader.ReadInt32(6916), BlobReader.ReadInt32(6920));
        control.Controls.Add(captionLabel, BlobReader.ReadInt32(6924), BlobReader.ReadInt32(6928));
        control.Location = new Point(BlobReader.ReadInt32(6932), BlobReader.ReadInt32(6936));
        control.Name = StringResources.ReadString(1463);
        control.Margin = new Padding(BlobReader.ReadInt32(6940));
        control.RowCount = BlobReader.ReadInt32(6944);
        control.RowStyles.Add(new RowStyle());
        control.RowStyles.Add(new RowStyle());
        control.RowStyles.Add(new RowStyle());
        control.RowStyles.Add(new RowStyle());
        control.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(6948), BlobReader.ReadSingle(6952)));
        control.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(6956), BlobReader.ReadSingle(6960)));
        control.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(6964), BlobReader.ReadSingle(6968)));
        control.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(6972), BlobReader.ReadSingle(6976)));
        control.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(6980), BlobReader.ReadSingle(6984)));
        control.Size = new Size(BlobReader.ReadInt32(6988), BlobReader.ReadInt32(6992));
        control.TabIndex = BlobReader.ReadInt32(6996);
    }
    //
    // keyButton1
    //
    {
        var control = keyButton1;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7000);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7004), (FontStyle)BlobReader.ReadInt32(7008), (GraphicsUnit)BlobReader.ReadInt32(7012), (byte)BlobReader.ReadInt32(7016));
        control.Location = new Point(BlobReader.ReadInt32(7020), BlobReader.ReadInt32(7024));
        control.Name = StringResources.ReadString(2343);
        control.Size = new Size(BlobReader.ReadInt32(7028), BlobReader.ReadInt32(7032));
        control.TabIndex = BlobReader.ReadInt32(7036);
        control.TabStop = BlobReader.ReadInt32(7040) != 0;
        control.Tag = StringResources.ReadString(2352);
        control.Text = StringResources.ReadString(2352);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7044) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton2
    //
    {
        var control = keyButton2;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7048);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7052), (FontStyle)BlobReader.ReadInt32(7056), (GraphicsUnit)BlobReader.ReadInt32(7060), (byte)BlobReader.ReadInt32(7064));
        control.Location = new Point(BlobReader.ReadInt32(7068), BlobReader.ReadInt32(7072));
        control.Name = StringResources.ReadString(2355);
        control.Size = new Size(BlobReader.ReadInt32(7076), BlobReader.ReadInt32(7080));
        control.TabIndex = BlobReader.ReadInt32(7084);
        control.TabStop = BlobReader.ReadInt32(7088) != 0;
        control.Tag = StringResources.ReadString(2364);
        control.Text = StringResources.ReadString(2364);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7092) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton3
    //
    {
        var control = keyButton3;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7096);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7100), (FontStyle)BlobReader.ReadInt32(7104), (GraphicsUnit)BlobReader.ReadInt32(7108), (byte)BlobReader.ReadInt32(7112));
        control.Location = new Point(BlobReader.ReadInt32(7116), BlobReader.ReadInt32(7120));
        control.Name = StringResources.ReadString(2367);
        control.Size = new Size(BlobReader.ReadInt32(7124), BlobReader.ReadInt32(7128));
        control.TabIndex = BlobReader.ReadInt32(7132);
        control.TabStop = BlobReader.ReadInt32(7136) != 0;
        control.Tag = StringResources.ReadString(2376);
        control.Text = StringResources.ReadString(2376);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7140) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton4
    //
    {
        var control = keyButton4;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7144);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7148), (FontStyle)BlobReader.ReadInt32(7152), (GraphicsUnit)BlobReader.ReadInt32(7156), (byte)BlobReader.ReadInt32(7160));
        control.Location = new Point(BlobReader.ReadInt32(7164), BlobReader.ReadInt32(7168));
        control.Name = StringResources.ReadString(2379);
        control.Size = new Size(BlobReader.ReadInt32(7172), BlobReader.ReadInt32(7176));
        control.TabIndex = BlobReader.ReadInt32(7180);
        control.TabStop = BlobReader.ReadInt32(7184) != 0;
        control.Tag = StringResources.ReadString(2388);
        control.Text = StringResources.ReadString(2388);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7188) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton5
    //
    {
        var control = keyButton5;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7192);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7196), (FontStyle)BlobReader.ReadInt32(7200), (GraphicsUnit)BlobReader.ReadInt32(7204), (byte)BlobReader.ReadInt32(7208));
        control.Location = new Point(BlobReader.ReadInt32(7212), BlobReader.ReadInt32(7216));
        control.Name = StringResources.ReadString(2391);
        control.Size = new Size(BlobReader.ReadInt32(7220), BlobReader.ReadInt32(7224));
        control.TabIndex = BlobReader.ReadInt32(7228);
        control.TabStop = BlobReader.ReadInt32(7232) != 0;
        control.Tag = StringResources.ReadString(2400);
        control.Text = StringResources.ReadString(2400);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7236) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton6
    //
    {
        var control = keyButton6;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7240);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7244), (FontStyle)BlobReader.ReadInt32(7248), (GraphicsUnit)BlobReader.ReadInt32(7252), (byte)BlobReader.ReadInt32(7256));
        control.Location = new Point(BlobReader.ReadInt32(7260), BlobReader.ReadInt32(7264));
        control.Name = StringResources.ReadString(2403);
        control.Size = new Size(BlobReader.ReadInt32(7268), BlobReader.ReadInt32(7272));
        control.TabIndex = BlobReader.ReadInt32(7276);
        control.TabStop = BlobReader.ReadInt32(7280) != 0;
        control.Tag = StringResources.ReadString(2412);
        control.Text = StringResources.ReadString(2412);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7284) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton7
    //
    {
        var control = keyButton7;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7288);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7292), (FontStyle)BlobReader.ReadInt32(7296), (GraphicsUnit)BlobReader.ReadInt32(7300), (byte)BlobReader.ReadInt32(7304));
        control.Location = new Point(BlobReader.ReadInt32(7308), BlobReader.ReadInt32(7312));
        control.Name = StringResources.ReadString(2415);
        control.Size = new Size(BlobReader.ReadInt32(7316), BlobReader.ReadInt32(7320));
        control.TabIndex = BlobReader.ReadInt32(7324);
        control.TabStop = BlobReader.ReadInt32(7328) != 0;
        control.Tag = StringResources.ReadString(2424);
        control.Text = StringResources.ReadString(2424);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7332) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton8
    //
    {
        var control = keyButton8;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7336);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7340), (FontStyle)BlobReader.ReadInt32(7344), (GraphicsUnit)BlobReader.ReadInt32(7348), (byte)BlobReader.ReadInt32(7352));
        control.Location = new Point(BlobReader.ReadInt32(7356), BlobReader.ReadInt32(7360));
        control.Name = StringResources.ReadString(2427);
        control.Size = new Size(BlobReader.ReadInt32(7364), BlobReader.ReadInt32(7368));
        control.TabIndex = BlobReader.ReadInt32(7372);
        control.TabStop = BlobReader.ReadInt32(7376) != 0;
        control.Tag = StringResources.ReadString(2436);
        control.Text = StringResources.ReadString(2436);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7380) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton9
    //
    {
        var control = keyButton9;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7384);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7388), (FontStyle)BlobReader.ReadInt32(7392), (GraphicsUnit)BlobReader.ReadInt32(7396), (byte)BlobReader.ReadInt32(7400));
        control.Location = new Point(BlobReader.ReadInt32(7404), BlobReader.ReadInt32(7408));
        control.Name = StringResources.ReadString(2439);
        control.Size = new Size(BlobReader.ReadInt32(7412), BlobReader.ReadInt32(7416));
        control.TabIndex = BlobReader.ReadInt32(7420);
        control.TabStop = BlobReader.ReadInt32(7424) != 0;
        control.Tag = StringResources.ReadString(2448);
        control.Text = StringResources.ReadString(2448);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7428) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // keyButton10
    //
    {
        var control = keyButton10;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7432);
        control.BackColor = Color.White;
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7436), (FontStyle)BlobReader.ReadInt32(7440), (GraphicsUnit)BlobReader.ReadInt32(7444), (byte)BlobReader.ReadInt32(7448));
        control.Location = new Point(BlobReader.ReadInt32(7452), BlobReader.ReadInt32(7456));
        control.Name = StringResources.ReadString(2451);
        control.Size = new Size(BlobReader.ReadInt32(7460), BlobReader.ReadInt32(7464));
        control.TabIndex = BlobReader.ReadInt32(7468);
        control.TabStop = BlobReader.ReadInt32(7472) != 0;
        control.Tag = StringResources.ReadString(2460);
        control.Text = StringResources.ReadString(2460);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7476) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // actionButton1
    //
    {
        var control = actionButton1;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7480);
        control.BackColor = Color.White;
        control.BackgroundImage = Properties.Resources.Placeholder;
        control.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(7484);
        control.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(7488), (FontStyle)BlobReader.ReadInt32(7492), (GraphicsUnit)BlobReader.ReadInt32(7496), (byte)BlobReader.ReadInt32(7500));
        control.Location = new Point(BlobReader.ReadInt32(7504), BlobReader.ReadInt32(7508));
        control.Name = StringResources.ReadString(2007);
        control.Size = new Size(BlobReader.ReadInt32(7512), BlobReader.ReadInt32(7516));
        control.TabIndex = BlobReader.ReadInt32(7520);
        control.TabStop = BlobReader.ReadInt32(7524) != 0;
        control.Tag = StringResources.ReadString(2463);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7528) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // actionButton2
    //
    {
        var control = actionButton2;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7532);
        control.BackColor = Color.White;
        control.BackgroundImage = Properties.Resources.Placeholder;
        control.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(7536);
        control.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(7540), (FontStyle)BlobReader.ReadInt32(7544), (GraphicsUnit)BlobReader.ReadInt32(7548), (byte)BlobReader.ReadInt32(7552));
        control.Location = new Point(BlobReader.ReadInt32(7556), BlobReader.ReadInt32(7560));
        control.Name = StringResources.ReadString(2468);
        control.Size = new Size(BlobReader.ReadInt32(7564), BlobReader.ReadInt32(7568));
        control.TabIndex = BlobReader.ReadInt32(7572);
        control.TabStop = BlobReader.ReadInt32(7576) != 0;
        control.Tag = StringResources.ReadString(2479);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7580) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // okButton
    //
    {
        var control = okButton;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7584);
        control.BackColor = Color.White;
        control.BackgroundImage = Properties.Resources.Placeholder;
        control.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(7588);
        control.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(7592), (FontStyle)BlobReader.ReadInt32(7596), (GraphicsUnit)BlobReader.ReadInt32(7600), (byte)BlobReader.ReadInt32(7604));
        control.Location = new Point(BlobReader.ReadInt32(7608), BlobReader.ReadInt32(7612));
        control.Name = StringResources.ReadString(1990);
        control.Size = new Size(BlobReader.ReadInt32(7616), BlobReader.ReadInt32(7620));
        control.TabIndex = BlobReader.ReadInt32(7624);
        control.TabStop = BlobReader.ReadInt32(7628) != 0;
        control.Tag = StringResources.ReadString(2484);
        control.UseVisualStyleBackColor = BlobReader.ReadInt32(7632) != 0;
        control.Click += OnKeyButtonClick;
    }
    //
    // displayBox
    //
    {
        var control = displayBox;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7636);
        tableLayoutPanel.SetColumnSpan(control, BlobReader.ReadInt32(7640));
        control.c3897cb8ebf2ee32f5243d284f82581ba = Color.White;
        control.Delimiter = StringResources.ReadString(607);
        control.Font = new Font(StringResources.ReadString(2318), BlobReader.ReadSingle(7644), (FontStyle)BlobReader.ReadInt32(7648), (GraphicsUnit)BlobReader.ReadInt32(7652), (byte)BlobReader.ReadInt32(7656));
        control.GroupSize = BlobReader.ReadInt32(7660);
        control.Location = new Point(BlobReader.ReadInt32(7664), BlobReader.ReadInt32(7668));
        control.Name = StringResources.ReadString(150);
        control.c94bd95505bd216af87ab1e229c8505cb = BlobReader.ReadInt32(7672) != 0;
        control.cdd7da59aeb8333b8bb1ae9c4e4d18dae = SystemColors.Window;
        control.Size = new Size(BlobReader.ReadInt32(7676), BlobReader.ReadInt32(7680));
        control.TabIndex = BlobReader.ReadInt32(7684);
    }
    //
    // captionLabel
    //
    {
        var control = captionLabel;
        control.Anchor = (AnchorStyles)BlobReader.ReadInt32(7688);
        control.Location = new Point(BlobReader.ReadInt32(7692), BlobReader.ReadInt32(7696));
        control.Name = StringResources.ReadString(267);
        control.Size = new Size(BlobReader.ReadInt32(7700), BlobReader.ReadInt32(7704));
        control.TabIndex = BlobReader.ReadInt32(7708);
    }
    //
    // KeypadControl
    //
    AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(7712), BlobReader.ReadSingle(7716));
    AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(7720);
    BackColor = Color.Gainsboro;
    BackgroundImage = Properties.Resources.Placeholder;
    BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(7724);
    Controls.Add(tableLayoutPanel);
    DoubleBuffered = BlobReader.ReadInt32(7728) != 0;
    Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(7732), (FontStyle)BlobReader.ReadInt32(7736), (GraphicsUnit)BlobReader.ReadInt32(7740), (byte)BlobReader.ReadInt32(7744));
    Name = StringResources.ReadString(2489);
    Size = new Size(BlobReader.ReadInt32(7748), BlobReader.ReadInt32(7752));
    tableLayoutPanel.ResumeLayout(BlobReader.ReadInt32(7756) != 0);
    ResumeLayout(BlobReader.ReadInt32(7760) != 0);
}

public enum InputMode {

Numeric = 0,

Alpha = 1,

Symbol = 2
}

/// <summary>
/// Value is the text after the keystroke; a handler that sets Cancel feeds into isAccepted.
/// </summary>
public sealed class ValueChangingEventArgs : CancelEventArgs {

public string Value;
public ValueChangingEventArgs(string e) {
    Value = e;
}
}

/// <summary>
/// Clear and OK raise this with two separately configured results, so a subscriber can tell them
/// apart.
/// </summary>
public delegate void CompletedHandler(DialogResult result);

public event CompletedHandler Completed;

public event EventHandler<ValueChangingEventArgs> ValueChanging;

/// <summary>
/// Read-only; only ProcessKey changes the text.
/// </summary>
public string InputText {
    get { return inputText; }
}

public InputMode Mode {
    get { return inputMode; }
    // Setting the mode relabels and retags the keys at once. Text already entered is kept.
    set {
        inputMode = value;
        UpdateKeyLayout();
    }
}

/// <summary>
/// Unlike MaxLength, this setter and DisplayDigits do not call RefreshDisplay.
/// </summary>
public string DisplayFormat {
    get { return displayBox.Delimiter; }
    set { displayBox.Delimiter = value; }
}

public int DisplayDigits {
    get { return displayBox.GroupSize; }
    set { displayBox.GroupSize = value; }
}

public int MaxLength {
    get { return maxLength; }
    set {
        // Values outside the configured bounds are silently ignored, and MaxLength keeps its
        // previous value.
        if ((value > BlobReader.ReadInt32(7764))
            &&
            (value <= BlobReader.ReadInt32(7768))) {
            maxLength = value;
            RefreshDisplay();
        }
    }
}

/// <summary>
/// z starts at a configured default. Each branch may replace it with a key code, and the second low
/// character only counts while isAccepted is set.
/// </summary>
public void HandleKeyPress(KeyPressEventArgs e) {
    char c = e.KeyChar;
    int z = BlobReader.ReadInt32(7772);
    char keyChar = e.KeyChar;

    if (keyChar <= BlobReader.ReadInt32(7776)) {
        if (keyChar == BlobReader.ReadInt32(7780)) {
            z = BlobReader.ReadInt32(7800);
        } else if (keyChar == BlobReader.ReadInt32(7784)) {
            if (isAccepted) {
                z = BlobReader.ReadInt32(7796);
            }
        }
    } else if (keyChar == BlobReader.ReadInt32(7788)) {
        z = BlobReader.ReadInt32(7804);
    } else {
        // Characters within ten of a base character count as digits: a key three past the base
        // gives offset 3 and passes the check.
        int offset = keyChar - BlobReader.ReadInt32(7792);

        if ((offset >= 0) && (offset <= 9)) {
            // char.GetNumericValue returns -1 for a character with no numeric value, so the
            // difference is only a digit code when both characters are numeric.
            z = (int)(char.GetNumericValue(c) - char.GetNumericValue((char)BlobReader.ReadInt32(7808)));
        }
    }

    // Only codes inside the configured range reach ProcessKey, so an unmatched key leaves the text
    // and display unchanged.
    if ((z >= BlobReader.ReadInt32(7812)) && (z <= BlobReader.ReadInt32(7816))) {
        ProcessKey(z);
        RefreshDisplay();
    }

    // Handled is set on every call, whether or not a key matched.
    e.Handled = BlobReader.ReadInt32(7820) != 0;
}

void OnKeyButtonClick(object sender, EventArgs e) {
    // The cast relies on every handler subscription being a Button.
    var z = (Button)sender;
    int c = BlobReader.ReadInt32(7824);

    // Tags that do not parse as integers are ignored. This makes the layout tables the only source
    // of key codes for the character keys.
    if (int.TryParse((string)z.Tag, out c)) {
        ProcessKey(c);
        RefreshDisplay();
    }
}

/// <summary>
/// Codes other than 0 to 12 fall through the switch with no effect.
/// </summary>
void ProcessKey(int key) {
    switch (key) {
    case 0:
    case 1:
    case 2:
    case 3:
    case 4:
    case 5:
    case 6:
    case 7:
    case 8:
    case 9:

        // CanAppend tests its own configured limit. maxLength only affects OK's state in
        // RefreshDisplay.
        if (CanAppend()) {
            inputText += key.ToString();
        }

        // Acceptance is reset on every digit, even when the length limit stops the digit being
        // appended. A handler that sets Cancel then decides whether OK may complete.
        isAccepted = BlobReader.ReadInt32(7828) != 0;

        if (ValueChanging != null) {
            // The handler sees the text after the digit was appended, or unchanged if CanAppend
            // refused it.
            var args = new ValueChangingEventArgs(inputText);
            ValueChanging(this, args);
            isAccepted = (args.Cancel ? 1 : 0) == BlobReader.ReadInt32(7832);
        }

        break;
    case BUTTON_CLEAR:
        inputText = "";
        // Clear empties the text before raising Completed, so the host reads an empty InputText.
        // Without a subscriber this key only clears the text.
        if (Completed != null) Completed((DialogResult)BlobReader.ReadInt32(7836));
        break;
    case BUTTON_BSP:
        // Backspace empties the whole value rather than removing one character.
        inputText = "";
        break;
    case BUTTON_OK:

        if (isAccepted) {
            // OK raises Completed only after the last keystroke was accepted. Otherwise the key
            // does nothing.
            if (Completed != null) Completed((DialogResult)BlobReader.ReadInt32(7840));
        }
        break;

    }
}

/// <summary>
/// The check runs before appending. With a limit of 4, a three-character text takes one more digit
/// and reaches 4, and later digits are dropped.
/// </summary>
bool CanAppend() {
    return inputText.Length < BlobReader.ReadInt32(7844);
}

void InitializeKeyButtons() {
    // The buttons are listed in a different order from their names. Entry i of numericKeys,
    // alphaKeys or symbolKeys goes onto button i of this array, so reordering either side swaps
    // keys on screen.
    keyButtons = new Button[] {
                keyButton1,

                keyButton4,

                keyButton3,

                keyButton2,

                keyButton7,

                keyButton6,

                keyButton5,

                keyButton10,

                keyButton9,

                keyButton8
            };
    // Only these three buttons get the transparency treatment. The character keys keep their plain
    // background.
    Button[] array = new Button[] { actionButton1, okButton, actionButton2 };

    // Action-button images become transparent wherever they match one sample pixel's colour. A
    // bitmap without that colour is left as it is, and non-Bitmap images are skipped.
    foreach (var item in array) {
        Bitmap image = item.BackgroundImage as Bitmap;

        if (image != null) {
            image.MakeTransparent(image.GetPixel(BlobReader.ReadInt32(7912), BlobReader.ReadInt32(7916)));
        }
    }
}

/// <summary>
/// Text and Tag receive the same string, so a key's caption is also what OnKeyButtonClick parses
/// into a code. The final RefreshDisplay needs displayBox and okButton, which is why the
/// constructor calls this after InitializeComponent.
/// </summary>
void UpdateKeyLayout() {
    switch (inputMode) {
    case InputMode.Numeric:

        // The loop indexes the layout tables with the button index. Each table must therefore hold
        // at least as many entries as keyButtons has, which is ten.
        for (int i = BlobReader.ReadInt32(7924); i < keyButtons.Length; i += BlobReader.ReadInt32(7928)) {
            keyButtons[i].Text = numericKeys[i];
            keyButtons[i].Tag = numericKeys[i];

        }
        break;
    case InputMode.Alpha:

        for (int i = BlobReader.ReadInt32(7932); i < keyButtons.Length; i += BlobReader.ReadInt32(7936)) {
            keyButtons[i].Text = alphaKeys[i];
            keyButtons[i].Tag = alphaKeys[i];

        }
        break;
    case InputMode.Symbol:

        for (int i = BlobReader.ReadInt32(7940); i < keyButtons.Length; i += BlobReader.ReadInt32(7944)) {
            keyButtons[i].Text = symbolKeys[i];
            keyButtons[i].Tag = symbolKeys[i];

        }
        break;
    default:
        // An InputMode value outside the three named ones throws, and the buttons are left with
        // the previous layout.
        throw new ArgumentOutOfRangeException(StringResources.ReadString(2526));
    }

    RefreshDisplay();
}

/// <summary>
/// Called after every processed key and after layout or MaxLength changes, so the display always
/// reflects inputText.
/// </summary>
void RefreshDisplay() {
    displayBox.Text = inputText;

    // The enabled state needs both the acceptance from the last keystroke and a length check
    // against maxLength.
    var z = (!isAccepted ? BlobReader.ReadInt32(7952) : (inputText.Length < maxLength ? 1 : 0) == BlobReader.ReadInt32(7948) ? 1 : 0) != 0;
    okButton.Enabled = z;

    int state;
    if (!z) {
        // With OK disabled, this second state depends on whether any ValueChanging handler is
        // attached.
        state = ValueChanging == null ? 1 : 0;
    } else {
        state = BlobReader.ReadInt32(7956);
    }
    // Visibility is decided separately from Enabled, so OK can be visible but disabled.
    okButton.Visible = state != 0;

    // The display colours follow the same flag as OK, so a complete value is also signalled
    // visually.
    displayBox.BackColor = z ? SystemColors.Window : Color.DimGray;
    displayBox.ForeColor = z ? Color.Black : Color.White;
}
}
}
