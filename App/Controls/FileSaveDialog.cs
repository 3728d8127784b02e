/*
 * Collects a file name from the user, joins it with a caller-set directory and extension, and
 * reports the resulting path and whether that path already exists. Caller property setters and
 * entry-box edits update shared fields, and most of them then call UpdateDisplay. UpdateDisplay
 * recomputes the status, shows the matching image, enables OK only for a usable name, and swaps in
 * the overwrite message when the built path exists. OK rebuilds the path, records whether the file
 * exists and sets the dialog result, while Cancel clears the path, so callers read FullPath and
 * Overwrites once the dialog returns.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace App.Controls {
    ///<summary>File entry interface class</summary>
    sealed public partial class FileSaveDialog:System.Windows.Forms.Form {
        #region Methods

        private void InitializeState() {
            // Sized to the last enum value plus one (Empty = 3, so four slots), so every
            // FileStatus value is a valid index; a status added after Empty needs this bound
            // moved.
            statusImages = new System.Drawing.Image[(int) FileStatus.Empty + 1];
            statusImages[(int) FileStatus.Valid] = Properties.Resources.Placeholder;
            statusImages[ (int) FileStatus.Overwrite ] = Properties.Resources.Placeholder;
            statusImages[ (int) FileStatus.Invalid ] = Properties.Resources.Placeholder;
            statusImages[ (int) FileStatus.Empty ] = Properties.Resources.Placeholder;
            // Starting every string field as empty means BuildFullPath, which calls Path.Combine
            // and Path.ChangeExtension, has no null arguments during the first UpdateDisplay.
            directory = string.Empty;
            fileName = string.Empty;
            fileExtension = string.Empty;
            overwrites = false;
            excludeIdentifierChars = false;
            entryBox.RestrictToFilename = true;
            entryBox.Text = fileName;
            instructionLabel.Text = instruction;
        }// end function InitializeState()

        /// <summary>
        /// Recomputes the display just before the form shows, which picks up values whose setters
        /// do not refresh, such as OverwriteMessage.
        /// </summary>
        private void FormLoad(Object sender, EventArgs e) {
            //========================================================
            UpdateDisplay();

        }// end function FormLoad()

        /// <summary>
        /// Constructor method
        /// </summary>
        public FileSaveDialog () {
            // ExcludeDot and ExcludedCharacters are set before the controls exist. InitializeState
            // must follow InitializeComponent because it writes to entryBox and instructionLabel,
            // and UpdateDisplay must come last because it indexes statusImages.
            excludeDot = (BlobReader.ReadInt32(12088) != 0);
            excludedCharacters = string.Empty;
            InitializeComponent();
            InitializeState();
            UpdateDisplay();
        }// end Constructor_

        #endregion

        #region Properties
         
        [Description("Get, set the path for where the file will be stored.")]
        //======================================================================
        public string Directory {
            get { return (directory); }
            // Each setter that calls UpdateDisplay re-evaluates the status at once, so a directory
            // change can enable or disable OK without any user input.
            set { directory = value; UpdateDisplay(); }
        }// end property 

        [Description("Get, set the basic name of the file to be stored.")]
        //======================================================================
        public string FileName {
            get { return (fileName); }
            // The status is computed from the field, not the box, so the box text is copied
            // afterwards only to show the new name.
            set { fileName = value; UpdateDisplay();
                entryBox.Text = fileName;
            }
        }// end property 

        [Description("Get, set the file extension to be added to the name.")]
        //======================================================================
        public string FileExtension {
            get { return (fileExtension); }
            set { fileExtension = value; UpdateDisplay(); }
        }// end property 

        [Description("Get if the chosen filename will cause overwrite of an existing file.")]
        //======================================================================
        public bool Overwrites {
            get { return (overwrites); }
        }// end property 

        [Description("Get, set the instruction text placed above the filename entry box.")]
        //======================================================================
        public string Instruction {
            get { return (instruction); }
            set { instruction = value;
                //========================================================
                instructionLabel.Text = instruction;
            }
        }// end property

        [Description("Get the fully qualified path, name and type of the chosen file.")]
        //======================================================================
        public string FullPath {
            get { return (fullPath); }
        }// end property 

        [Description("Get, set exclusion of Torvomex name identifier characters.")]
        //======================================================================
        public bool ExcludeIdentifierChars {
            get { return (excludeIdentifierChars); }
            set { excludeIdentifierChars = value; UpdateDisplay(); }
        }// end property 

        [Description("Get, set exclusion of dot character.")]
        //======================================================================
        public bool ExcludeDot {
            get { return (excludeDot); }
            set { excludeDot = value; UpdateDisplay(); }
        }// end property 

        [Description("Get, set maximum number of characters in the filename.")]
        //======================================================================
        public uint MaxFileNameLength {
            get { return (entryBox.MaxLength); }
            // Delegates to the entry box, which the designer starts at 16 characters.
            set { entryBox.MaxLength = value; UpdateDisplay(); }
        }// end property

        [Description("Get, set the message displayed if the file exists (A empty string will not change the instruction message).")]
        //======================================================================
        public string OverwriteMessage {
            get { return (overwriteMessage); }
            // No refresh happens here; the message first appears at the next UpdateDisplay that
            // finds the built path on disk.
            set { overwriteMessage = value; }
        }// end property 

        [Description("Get, set characters which must be excluded.")]
        //======================================================================
        public string ExcludedCharacters {
            get { return (excludedCharacters); }
            // Read on every key press, so a change applies to the next typed character.
            set { excludedCharacters = value; }
        }// end property 

        #endregion

        #region Event handler routines

        private void CancelButtonClick(Object sender, EventArgs e) {
            //========================================================           
            fullPath = string.Empty;
            // Clearing fullPath means a caller reading FullPath after Cancel gets an empty string
            // rather than an earlier choice.
            DialogResult result = DialogResult.Cancel;
            this.DialogResult = result;
            this.Hide();
        }// End function CancelButtonClick()

        private void OkButtonClick(Object sender, EventArgs e) {
            //========================================================
            string fullPathValue = string.Empty;
            fullPathValue = BuildFullPath();
            // The path is rebuilt here instead of reusing UpdateDisplay's result, so Overwrites
            // reflects the file system at the moment OK is pressed.
            overwrites = System.IO.File.Exists(fullPathValue);
            
            fullPath = fullPathValue;
            DialogResult result = DialogResult.OK;
            this.DialogResult = result;
        }// end function OkButtonClick()

        private void EntryBoxEntryCompleted(Object sender, EventArgs e) {
            //========================================================
            TextBox z = (TextBox)sender;
            // The field changes only when the entry box raises EntryCompleted, so the status and
            // OK button lag behind the keystrokes until then.
            fileName = z.Text;
            UpdateDisplay();
        }// end function EntryBoxEntryCompleted()

        private void EntryBoxKeyPress(Object sender, KeyPressEventArgs e) {
            // With no excluded characters, every key passes through; otherwise setting Handled
            // drops a listed character before it reaches the box.
            if (string.IsNullOrEmpty(excludedCharacters)) { return; }
            e.Handled = excludedCharacters.Contains(e.KeyChar);
        }
        #endregion

        private void UpdateDisplay() {
            currentStatus = GetFileStatus();
            // Copies the ExcludeDot flag into the box's AllowExtraCharacters on every refresh, so
            // the box tracks that property.
            entryBox.AllowExtraCharacters = excludeDot;
            statusPictureBox.BackgroundImage = statusImages[ (int) currentStatus];
            // OK is enabled only for Valid and Overwrite, so Invalid or Empty names cannot be
            // confirmed, and AcceptButton (Enter) cannot confirm them either.
            okButton.Enabled = (currentStatus == FileStatus.Overwrite || currentStatus == FileStatus.Valid);
            // The existence check uses the same path OK would return, so the message shown matches
            // what Overwrites will report.
            if (System.IO.File.Exists(BuildFullPath())) {
                if (!string.IsNullOrEmpty(overwriteMessage)) {
                    instructionLabel.Text = overwriteMessage;
                }// end if_
                okButton.BackgroundImage = okButton.Enabled ? Properties.Resources.Placeholder : Properties.Resources.Placeholder;
                // Returning early keeps the overwrite message in the label instead of falling
                // through to the instruction text.
                return;
            }// end if_

            // Restores the saved instruction, undoing an overwrite message shown while the name
            // matched an existing file; the instruction field exists so this restore is possible.
            instructionLabel.Text = instruction;
            
            okButton.BackgroundImage = okButton.Enabled ? Properties.Resources.Placeholder : Properties.Resources.Placeholder;
        }// end function UpdateDisplay()

        private string BuildFullPath() {
            // The name is appended to the directory, and then its extension is replaced with
            // fileExtension. For example, directory "C:\out", name "report.old" and extension
            // "txt" give "C:\out\report.txt", because ChangeExtension replaces the text after the
            // last dot.
            return System.IO.Path.ChangeExtension(System.IO.Path.Combine(directory, fileName), fileExtension);
        }

        #region Cleanup

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            //================================================
            if (disposing) {
                // Only the designer container is disposed here; base.Dispose handles the controls
                // added to the form.
                if (components != null) {
                    components.Dispose();
                }// end if_
            }// end if_
            
            base.Dispose(disposing);
        
        }// end function Dispose(bool disposing)
        #endregion
        
        #region Component Designer generated code
        /// <summary> 
        /// Status of the chosen filename.
        /// </summary> 
        private enum FileStatus {
            /// <summary>
            /// The numeric values double as indices into statusImages, so they must stay contiguous
            /// from zero.
            /// </summary>
            Valid = 0,
            Overwrite = 1,
            Invalid = 2,
            Empty = 3
        }// end enumeration

        private System.ComponentModel.IContainer components;               // Container for all components
        private System.Windows.Forms.PictureBox statusPictureBox;    // Status image
        private System.Windows.Forms.PictureBox entryPictureBox;    // Icon and line
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.PictureBox borderPictureBox;                   // Border around icon and instruction
        private EntryBox entryBox;// Filename entry box
        private System.Windows.Forms.Label instructionLabel;                        // Instruction line
        private System.Windows.Forms.PictureBox iconPictureBox;   // Icon
        private System.Windows.Forms.Button cancelButton;
        /// <summary>
        /// Set only in OkButtonClick, so it is false until OK has been pressed.
        /// </summary>
        private bool overwrites;    // True if file exists

        private string directory;     // Path
        
        private string fileName;     // Name of file. 
        
        private string fileExtension;     // File extension
        private bool excludeIdentifierChars;          // True to exclude Torvomex identifier characters
        private bool excludeDot;           // True to exclude '.'
        private string excludedCharacters; // Characters to exclude from file name
        /// <summary>
        /// Stays null until OK or Cancel is pressed, so FullPath has no meaningful value before the
        /// dialog closes.
        /// </summary>
        private string fullPath;            // Fully qualified filename
        private string overwriteMessage;  // File exists message
        private Image[] statusImages;              // Status appropriate graphics
        private string instruction;     // Instruction, also restored so that it can be recreated if it has to be changed.
        
        /// <summary>
        /// Holds the last result of GetFileStatus, which UpdateDisplay uses to choose the image and
        /// decide whether OK is enabled.
        /// </summary>
        private FileStatus currentStatus;               // Current status

        /// <summary>
        /// Required method for Designer support - do not modify  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            //================================================
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FileSaveDialog));
            iconPictureBox = new PictureBox();
            entryPictureBox = new PictureBox();
            cancelButton = new Button();
            okButton = new Button();
            statusPictureBox = new PictureBox();
            instructionLabel = new Label();
            borderPictureBox = new PictureBox();
            entryBox = new EntryBox();
            ((ISupportInitialize)(iconPictureBox)).BeginInit();
            ((ISupportInitialize)(entryPictureBox)).BeginInit();
            ((ISupportInitialize)(statusPictureBox)).BeginInit();
            ((ISupportInitialize)(borderPictureBox)).BeginInit();
            SuspendLayout();
            // 
            // statusPictureBox
            // 
            statusPictureBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            statusPictureBox.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(11884);
            statusPictureBox.Location = new System.Drawing.Point(13, 135);
            statusPictureBox.Name = StringResources.ReadString(4072);
            statusPictureBox.Size = new System.Drawing.Size(255, 59);
            statusPictureBox.TabIndex = 17;
            statusPictureBox.TabStop = false;
            // 
            // entryPictureBox
            // 
            entryPictureBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            entryPictureBox.Image = Properties.Resources.Placeholder;
            entryPictureBox.Location = new System.Drawing.Point(13, 63);
            entryPictureBox.Margin = new Padding(BlobReader.ReadInt32(11748));
            entryPictureBox.Name = StringResources.ReadString(4042);
            entryPictureBox.Size = new System.Drawing.Size(256, 29);
            entryPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(11760);
            entryPictureBox.TabIndex = 19;
            entryPictureBox.TabStop = false;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            cancelButton.BackgroundImage = Properties.Resources.Placeholder;
            cancelButton.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(11776);
            cancelButton.DialogResult = (DialogResult)BlobReader.ReadInt32(11780);
            cancelButton.FlatStyle = (FlatStyle)BlobReader.ReadInt32(11784);
            cancelButton.Font = new System.Drawing.Font(StringResources.ReadString(1482), BlobReader.ReadSingle(11788), (System.Drawing.FontStyle)BlobReader.ReadInt32(11792), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(11796), (byte)BlobReader.ReadInt32(11800));
            cancelButton.ForeColor = Color.White;
            cancelButton.Location = new System.Drawing.Point(182, 156);
            cancelButton.Name = StringResources.ReadString(2007);
            cancelButton.Size = new System.Drawing.Size(87, 39);
            cancelButton.TabIndex = 14;
            cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(11824) != 0;
            cancelButton.Click += new System.EventHandler(CancelButtonClick);
            // 
            // okButton
            // 
            okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            okButton.BackgroundImage = Properties.Resources.Placeholder;
            okButton.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(11832);
            okButton.FlatStyle = (FlatStyle)BlobReader.ReadInt32(11836);
            okButton.Font = new System.Drawing.Font(StringResources.ReadString(1482), BlobReader.ReadSingle(11840), (System.Drawing.FontStyle)BlobReader.ReadInt32(11844), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(11848), (byte)BlobReader.ReadInt32(11852));
            okButton.ForeColor = Color.White;
            okButton.Location = new System.Drawing.Point(75, 156);
            okButton.Name = StringResources.ReadString(4061);
            okButton.Size = new System.Drawing.Size(88, 39);
            okButton.TabIndex = 12;
            okButton.UseVisualStyleBackColor = BlobReader.ReadInt32(11876) != 0;
            okButton.Click += new System.EventHandler(OkButtonClick);
            // 
            // iconPictureBox
            // 
            iconPictureBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            iconPictureBox.Image = Properties.Resources.Placeholder;
            iconPictureBox.Location = new System.Drawing.Point(13, 12);
            iconPictureBox.Margin = new Padding(BlobReader.ReadInt32(11712));
            iconPictureBox.Name = StringResources.ReadString(4023);
            iconPictureBox.Size = new System.Drawing.Size(51, 50);
            iconPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            iconPictureBox.TabIndex = 19;
            iconPictureBox.TabStop = false;
            // 
            // instructionLabel
            // 
            instructionLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            instructionLabel.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(11916), (System.Drawing.FontStyle)BlobReader.ReadInt32(11920), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(11924), (byte)BlobReader.ReadInt32(11928));
            instructionLabel.Location = new System.Drawing.Point(75, 14);
            instructionLabel.Name = StringResources.ReadString(4103);
            instructionLabel.Size = new System.Drawing.Size(194, 48);
            instructionLabel.TabIndex = 0;
            instructionLabel.Text = StringResources.ReadString(4132);

            // 
            // borderPictureBox
            // 
            borderPictureBox.BackgroundImage = Properties.Resources.Placeholder;
            borderPictureBox.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(11952);
            borderPictureBox.Location = new System.Drawing.Point(12, 7);
            borderPictureBox.Name = StringResources.ReadString(2160);
            borderPictureBox.Size = new System.Drawing.Size(256, 61);
            borderPictureBox.TabIndex = 7;
            borderPictureBox.TabStop = false;
            // 
            // entryBox
            // 
            entryBox.AllowExtraCharacters = true;
            entryBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            entryBox.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringResources.ReadString(4157));
            entryBox.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(11988);
            entryBox.RestrictToFilename = true;
            entryBox.Font = new System.Drawing.Font(StringResources.ReadString(3288), BlobReader.ReadSingle(11996), (System.Drawing.FontStyle)BlobReader.ReadInt32(12000), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(12004), (byte)BlobReader.ReadInt32(12008));
            entryBox.Location = new System.Drawing.Point(12, 95);
            entryBox.MaxLength = 16u;
            entryBox.Name = StringResources.ReadString(4212);
            entryBox.Padding = new Padding(BlobReader.ReadInt32(12024), BlobReader.ReadInt32(12028), BlobReader.ReadInt32(12032), BlobReader.ReadInt32(12036));
            entryBox.UsePasswordChar = false;
            entryBox.ReadOnly = false;
            entryBox.Size = new System.Drawing.Size(255, 32);
            entryBox.TabIndex = 8;
            entryBox.EntryCompleted += new EntryBox.EntryCompletedHandler(EntryBoxEntryCompleted);
            entryBox.KeyPress += new KeyPressEventHandler(EntryBoxKeyPress);
            // 
            // FileSaveDialog
            // 
            AcceptButton = okButton;
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Stretch;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(291, 199);
            ControlBox = false;
            Controls.Add(entryBox);
            Controls.Add(borderPictureBox);
            Controls.Add(instructionLabel);
            Controls.Add(statusPictureBox);
            Controls.Add(iconPictureBox);
            Controls.Add(entryPictureBox);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = StringResources.ReadString(4235);
            Load += new System.EventHandler(FormLoad);
            ((ISupportInitialize)(iconPictureBox)).EndInit();
            ((ISupportInitialize)(entryPictureBox)).EndInit();
            ((ISupportInitialize)(statusPictureBox)).EndInit();
            ((ISupportInitialize)(borderPictureBox)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }// End class_
}// End namespace
