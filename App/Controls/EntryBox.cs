/*
 * A WinForms input control that wraps one TextBox in a TableLayoutPanel. The panel's background
 * image is chosen from the read-only, enabled and long-image settings, and the box's colour is
 * sampled from that image. Keystrokes go first to KeyDown, which saves the current text, then to
 * KeyPress, which either confirms the entry and raises EnterPressed or, when filename restriction
 * is on, drops forbidden characters. TextChanged then rechecks the whole text, rolls back to the
 * saved copy if needed, and raises EntryCompleted for each change. The confirmed value returned by
 * Text is kept apart from the live text in the box. Sizes, flags and character codes come from
 * BlobReader and StringResources lookups.
 */
namespace App.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class EntryBox : UserControl
    {
        /// <summary>
        /// Confirmed value behind Text; it changes only when Text is assigned or the confirming
        /// keystroke arrives, so it can lag behind what the user has typed.
        /// </summary>
        private string enteredText;
        private bool usePasswordChar;
        private uint maxLength;
        private bool restrictToFilename;
        private bool allowPathDelimiters;
        private bool allowExtraCharacters;
        private bool useLongImage;
        /// <summary>
        /// Snapshot of the box's text taken on each KeyDown; TextChanged restores it when forbidden
        /// characters appear. It stays null until the first key goes down.
        /// </summary>
        private string previousText;
        /// <summary>
        /// Re-entry guard for TextChanged, because the rollback assigns textBox.Text and so can
        /// raise TextChanged again from inside itself.
        /// </summary>
        private bool isFiltering;

        /// <summary>
        /// Enterキーが押され，入力した文字列が確定したときに発生します．
        /// </summary>
        public event EnterPressedHandler EnterPressed;

        /// <summary>
        /// テキストボックスの値が変更されたときに発生します．
        /// </summary>
        public event EntryCompletedHandler EntryCompleted;

        /// <summary>
        /// Released in Dispose only when not null; InitializeComponent here never assigns it.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel enterBase;
        private TextBox textBox;

        /// <summary>
        /// コンストラクタ．
        /// </summary>
        public EntryBox()
        {
            enteredText = ""; // Textプロパティを初期化
            // Only the field is set here; textBox.MaxLength keeps its own value until the
            // MaxLength setter runs.
            maxLength = (uint)BlobReader.ReadInt32(14624); // MaxLengthプロパティを初期化
            allowExtraCharacters = BlobReader.ReadInt32(14628) != 0;
            // Must run before UpdateEnterBase, which reads textBox and enterBase and would find
            // them null otherwise.
            InitializeComponent();
            UpdateEnterBase();
        }

        /// <summary>
        /// キーパッド-キーボードから入力された文字列の取得/設定を行います
        /// </summary>
        [Description(@"Get, set the string entered from keypad/keyboard.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        public override string Text
        {
            get
            {
                // Returns the confirmed value, not the live contents; use DisplayedText for what
                // is on screen now.
                return enteredText;
            }

            set
            {
                enteredText = value;
                textBox.Text = enteredText;
                // Selecting all the text means the next keystroke replaces the assigned value
                // rather than appending to it.
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// テキスト表示/入力に使用するフォントの取得/設定を行います．
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description(@"Get, set the font to use for text display/entry.")]
        [Bindable(true)]
        public override Font Font
        {
            get
            {
                // Reads back from the inner box, which carries the font actually used for display.
                return textBox.Font;
            }

            set
            {
                base.Font
                    = value;
                textBox.Font = value;
            }
        }

        /// <summary>
        /// フィールドを読み取り専用としたときにTrueに設定します．
        /// </summary>
        [Description(@"Get, set field as read-only.")]
        public bool ReadOnly
        {
            get
            {
                return textBox.ReadOnly;
            }

            set
            {
                textBox.ReadOnly = value;
                // The background image depends on ReadOnly, so it is chosen again here.
                UpdateEnterBase();
            }
        }

        /// <summary>
        /// フィールドを有効としたときにTrueに設定します．
        /// </summary>
        [Description(@"Get, set field as enabled.")]
        public bool InputEnabled
        {
            get
            {
                return textBox.Enabled;
            }

            set
            {
                textBox.Enabled = value;
                UpdateEnterBase();
            }
        }

        /// <summary>
        /// パスワード入力では、文字を*で置き換えてデータ表示を隠すようにする場合にTrueに更新されます。
        /// </summary>
        [Description(@"Get, set entry handling for passwords, characters replaced with * to hide them.")]
        public bool UsePasswordChar
        {
            get
            {
                return usePasswordChar;
            }

            set
            {
                usePasswordChar = value;
                // Picks one of two stored character codes by the flag; the TextBox hides input
                // only when the chosen code is nonzero.
                textBox.PasswordChar = (char)(usePasswordChar ?
                BlobReader.ReadInt32(14392) : BlobReader.ReadInt32(14388));
            }
        }

        /// <summary>
        /// 入力することができる文字列の最大文字数を取得/設定します．
        /// </summary>
        [Description(@"Get, set the maximum number of characters that are permitted at entry.")]
        public uint MaxLength
        {
            get
            {
                return maxLength;
            }

            set
            {
                maxLength = value;
                // Narrowing cast from uint to the int that TextBox.MaxLength takes.
                textBox.MaxLength = (int)maxLength;
            }
        }

        /// <summary>
        /// 入力箇所が長い場合は、長い画像を使用するかどうか
        /// </summary>
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description(@"Get, set whether to use the long image (if the entry box is long)")]
        public bool UseLongImage
        {
            get
            {
                return useLongImage;
            }

            // This setter calls UpdateEnterBase, so a new value shows at once.
            set
            {
                useLongImage = value;
                UpdateEnterBase();
            }
        }

        /// <summary>
        /// ファイル名で使えない文字を入力できないようにする
        /// </summary>
        [Category(@"Behavior")]
        [Description(@"Limits to characters in a filename")]
        [DefaultValue(false)]
        public bool RestrictToFilename
        {
            get
            {
                return restrictToFilename;
            }

            set
            {
                // Only stored; it takes effect on the next KeyPress or TextChanged, and text
                // already in the box is not rechecked.
                restrictToFilename = value;
            }
        }

        /// <summary>
        /// ファイルのパスを区切る文字を許可する
        /// </summary>
        [Category(@"Behavior")]
        [Description(@"Permits characters that delimit the path to a file")]
        [DefaultValue(false)]
        public bool AllowPathDelimiters
        {
            get
            {
                return allowPathDelimiters;
            }

            set
            {
                allowPathDelimiters = value;
            }
        }

        /// <summary>
        /// When false, GetForbiddenCharacters appends one more stored character set to the
        /// forbidden list.
        /// </summary>
        [Category(@"Behavior")]
        [Description(@"Permits characters that delimit the path to a file")]
        [DefaultValue(false)]
        public bool AllowExtraCharacters
        {
            get
            {
                return allowExtraCharacters;
            }

            set
            {
                allowExtraCharacters = value;
            }
        }

        /// <summary>
        /// テキストボックス内の文字列を取得する
        /// </summary>
        [Category("Behavior")]
        [Description(@"Gets the currently displayed text")]
        [DefaultValue("")]
        public string DisplayedText
        {
            get
            {
                // Live text of the inner box, including edits that have not yet been confirmed.
                return textBox.Text;
            }
        }

        /// <summary>
        /// 入力を許可しない文字の一覧を返します．
        /// </summary>
        private string GetForbiddenCharacters()
        {
            // Builds the list from up to three stored strings: a base set always, the
            // path-delimiter set unless AllowPathDelimiters is true, and the extra set unless
            // AllowExtraCharacters is true. With both flags false, all three are concatenated.
            string chars = StringResources.ReadString(4714);

            if (!allowPathDelimiters)
                chars = string.Concat(chars, StringResources.ReadString(4729));
            if (!allowExtraCharacters)
                chars = string.Concat(chars, StringResources.ReadString(4020));

            return chars;
        }

        /// <summary>
        /// TextBoxのキーイベントを処理するメソッド
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;

            // A match with the stored code counts as confirmation: the live text is copied into
            // enteredText, EnterPressed is raised with a stored DialogResult, and no filtering is
            // done.
            if ((int)c == BlobReader.ReadInt32(14396))
            {
                enteredText = textBox.Text;
                if (null != EnterPressed)
                {
                    EnterPressed((DialogResult)BlobReader.ReadInt32(14400));
                }
                e.Handled = BlobReader.ReadInt32(14404) != 0;
                return;
            }

            // ファイル名で使えない文字を入力できないようにする場合
            if (restrictToFilename)
            {
                char target = e.KeyChar;
                // Setting Handled to true drops the keystroke, so a forbidden character never
                // reaches the box.
                e.Handled = System.Linq.Enumerable.Contains<char>
                    ((System.Collections.Generic.IEnumerable<char>)GetForbiddenCharacters(),
                     target);
            }

            // Forwards the same arguments to this control's own KeyPress, so subscribers see the
            // key and any Handled flag set above.
            base.OnKeyPress
                (e);

        }

        /// <summary>
        /// TextBoxのキーイベントを処理するメソッド
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before KeyPress and TextChanged for the same key, so this snapshot
            // holds the text as it was before the edit.
            previousText = textBox.Text;
        }

        /// <summary>
        /// テキストボックスの値が変更された時
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {

            // ファイル名のような特定の文字群のみにフィルターをかける場合
            if (restrictToFilename)
            {
                // テキスト変更で変換中でない場合
                if (!isFiltering)
                {
                    // Text can arrive without a KeyPress for each character, for example through a
                    // paste, so the whole string is checked here as well.
                    string text = textBox.Text;
                    isFiltering = BlobReader.ReadInt32(14408) != 0;
                    bool isValid = (byte)BlobReader.ReadInt32(14412) != 0;
                    char ch;
                    char[] forbiddenChars = GetForbiddenCharacters().ToCharArray();
                    // Scans the forbidden characters with a start index and a step read from
                    // BlobReader, and stops at the first one found anywhere in the text.
                    for (int i = BlobReader.ReadInt32(14416);
                             i < forbiddenChars.Length;
                             i += BlobReader.ReadInt32(14424))
                    {
                        ch = forbiddenChars[i];

                        if (System.Linq.Enumerable.Contains<char>((System.Collections.Generic.IEnumerable<char>)text, ch))
                        {
                            isValid = (byte)BlobReader.ReadInt32(14420) != 0;
                            break;
                        }
                    }
                    // 変な文字が入っていた場合…戻す
                    if (!isValid)
                        textBox.Text = previousText;
                    // Resets the guard after the possible rollback so the next change is checked
                    // again.
                    isFiltering = BlobReader.ReadInt32(14428) != 0;
                }
            }

            // Runs on every change, including a nested call caused by the rollback, so subscribers
            // can be notified more than once for one edit.
            if (EntryCompleted != null)
            {
                EntryCompleted(textBox, e);
            }
        }

        /// <summary>
        /// Chooses one of eight images from three inputs: textBox.ReadOnly, useLongImage and
        /// InputEnabled. For example, an editable, enabled, short box gets ImageE1.
        /// </summary>
        private void UpdateEnterBase()
        {
            if (textBox.ReadOnly)
            {
                if (!useLongImage)
                {
                    enterBase.BackgroundImage = InputEnabled ?
                         ImageSheets.ImageC1 : ImageSheets.ImageC2;
                }
                else
                {
                    enterBase.BackgroundImage = InputEnabled ?
                         ImageSheets.ImageD1 : ImageSheets.ImageD2;
                }
            }
            else if (!useLongImage)
            {
                enterBase.BackgroundImage = InputEnabled ?
                     ImageSheets.ImageE1 : ImageSheets.ImageE2;
            }
            else
            {
                enterBase.BackgroundImage = InputEnabled ?
                     ImageSheets.ImageF1 : ImageSheets.ImageF2;
            }

            // The pixel sampling below runs only when the chosen image is a Bitmap.
            Bitmap background = enterBase.BackgroundImage as Bitmap;
            if (null != background)
            {
                Point location = textBox.Location;
                int x = location.X;
                Point secondLocation = textBox.Location;
                // Uses the box's location inside enterBase as a pixel coordinate in the image,
                // with no scaling, so the box's fill matches the image behind it.
                textBox.BackColor = background.GetPixel(x, secondLocation.Y);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && null != components)
            {
                // Frees the components container before the base class releases the control
                // itself.
                components.Dispose();
            }
            base.Dispose
                (disposing);
        }

        /// <summary>
        /// Builds a three-column, three-row panel holding the box at a stored cell, then wires the
        /// three key and text handlers. The placeholder image and the Window back colour are
        /// replaced by UpdateEnterBase right after this returns.
        /// </summary>
        private void InitializeComponent()
        {
            enterBase = new TableLayoutPanel();
            textBox = new TextBox();
            enterBase.SuspendLayout();
            this.SuspendLayout();
            enterBase.Anchor = (AnchorStyles)BlobReader.ReadInt32(14432);
            enterBase.AutoSize = BlobReader.ReadInt32(14436) != 0;
            enterBase.BackgroundImage = Properties.Resources.Placeholder;
            enterBase.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(14440);
            enterBase.ColumnCount = BlobReader.ReadInt32(14444);
            enterBase.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(14448), BlobReader.ReadSingle(14452)));
            enterBase.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(14456), BlobReader.ReadSingle(14460)));
            enterBase.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(14464), BlobReader.ReadSingle(14468)));
            enterBase.Controls.Add(textBox, BlobReader.ReadInt32(14472), BlobReader.ReadInt32(14476));
            enterBase.Location = new Point(BlobReader.ReadInt32(14480), BlobReader.ReadInt32(14484));
            enterBase.Margin = new Padding(BlobReader.ReadInt32(14488));
            enterBase.Name = StringResources.ReadString(459);
            enterBase.RowCount = BlobReader.ReadInt32(14492);
            enterBase.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(14496), BlobReader.ReadSingle(14500)));
            enterBase.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(14504), BlobReader.ReadSingle(14508)));
            enterBase.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(14512), BlobReader.ReadSingle(14516)));
            enterBase.Size = new Size(BlobReader.ReadInt32(14520), BlobReader.ReadInt32(14524));
            enterBase.TabIndex = BlobReader.ReadInt32(14528);

            // --- テキストボックスの初期化 ---
            textBox.Anchor = (AnchorStyles)BlobReader.ReadInt32(14532);
            textBox.BackColor = SystemColors.Window;
            textBox.BorderStyle = (BorderStyle)BlobReader.ReadInt32(14536);
            textBox.Font = new Font(StringResources.ReadString(3288), BlobReader.ReadSingle(14540), (FontStyle)BlobReader.ReadInt32(14544), (GraphicsUnit)BlobReader.ReadInt32(14548), (byte)BlobReader.ReadInt32(14552));
            textBox.Location = new Point(BlobReader.ReadInt32(14556),
                          BlobReader.ReadInt32(14560));
            textBox.Margin = new Padding(BlobReader.ReadInt32(14564));
            textBox.Name = StringResources.ReadString(4734);
            textBox.Size = new Size(BlobReader.ReadInt32(14568),
                         BlobReader.ReadInt32(14572));
            textBox.TabIndex = BlobReader.ReadInt32(14576); // テキストボックスのタブ番号
            textBox.TextChanged += new EventHandler(TextBox_TextChanged); // テキストボックスの値が変更された時 に動作するイベント
            textBox.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            textBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress); // キーが押された時に動作する処理
            this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(14580);
            this.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(14584);
            this.Controls.Add(enterBase);
            DoubleBuffered = BlobReader.ReadInt32(14588) != 0;
            this.Name = StringResources.ReadString(4759);
            this.Padding = new Padding(BlobReader.ReadInt32(14592),
                                   BlobReader.ReadInt32(14596),
                                   BlobReader.ReadInt32(14600),
                                   BlobReader.ReadInt32(14604));
            this.Size = new Size(BlobReader.ReadInt32(14608),
                                BlobReader.ReadInt32(14612));
            enterBase.ResumeLayout(BlobReader.ReadInt32(14616) != 0);
            enterBase.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(14620) != 0);
            this.PerformLayout();
        }

        /// <summary>
        /// 入力した文字列が確定したときに呼び出されます．
        /// </summary>
        /// <param name="result">ダイアログの結果</param>
        public delegate void EnterPressedHandler
            (DialogResult result);

        /// <summary>
        /// テキストボックスの値が変更されたときに呼び出されます．
        /// </summary>
        /// <param name="sender">テキストボックス</param>
        /// <param name="e">イベント引数</param>
        public delegate void EntryCompletedHandler(object sender, EventArgs e);
    }
}
