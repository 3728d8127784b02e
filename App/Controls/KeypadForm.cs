/*
 * Modal dialogue that wraps a KeypadControl, pushes a chosen input mode into it and captures its
 * value when the keypad reports completion. Keyboard input reaching the form is forwarded to the
 * keypad, and the Enter key is turned into a character press. When the keypad raises Completed
 * with OK, its value is copied into Result; then the dialogue result is set and the form closes.
 * ValueChanging notifications from the keypad are passed on to the form's own subscribers.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#endregion

namespace App.Controls
{
    /// <summary>Dialogue hosting a keypad for entering a value</summary>
    public sealed class KeypadForm :
                                                Form
    {
        /// <summary>Required designer variable</summary>
        private System.ComponentModel.IContainer components;

        private KeypadControl keypad;
        private string result;

        /// <summary>
        /// This public field reaches the keypad only when the form is activated or the keypad gains
        /// focus, so set it before showing the dialogue.
        /// </summary>
        public KeypadControl.InputMode Mode;
        private float scaleFactor;
        private EventHandler<KeypadControl.ValueChangingEventArgs> valueChanging;


        /// <summary>Constructor</summary>
        public KeypadForm()
        {
            // Set before InitializeComponent so the getter reports 1.0 until a caller assigns a
            // factor.
            scaleFactor =
                                                1.0F;
            InitializeComponent();

            // Result stays empty unless the keypad completes with OK.
            result =
                                                "";
            keypad.Completed +=
                                                new KeypadControl.CompletedHandler(
                                                OnKeypadCompleted);
            keypad.ValueChanging +=
                                                new EventHandler<KeypadControl.ValueChangingEventArgs>(
                                                OnKeypadValueChanging);
            // This replaces the value InitializeComponent loaded, so the form receives key events
            // before its child controls whatever the designer setting was.
            this.KeyPreview =
                                                true;
        }


        /// <summary>Clean up the resources used</summary>
        protected override void Dispose(
                                                bool disposing)
        {
            // Only the designer components are released here; the keypad, being in Controls, is
            // disposed by the base Form.
            if (disposing)
            {
                if (components !=
                                                null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(
                                                disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support.
        /// Do not modify the contents of this method.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeypadForm));
            this.keypad = new KeypadControl();
            this.SuspendLayout();

            // keypad
            // 
            this.keypad.Anchor =
                                                AnchorStyles.Left | AnchorStyles.Top;
            this.keypad.BackColor = System.Drawing.SystemColors.Control;
            this.keypad.BackgroundImage =
                                                ((System.Drawing.Image)(resources.GetObject(
                                                StringResources.ReadString(
                                                3705))));
            this.keypad.BackgroundImageLayout = ImageLayout.Center;
            this.keypad.UserButtonsText = 
                                                StringResources.ReadString(
                                                607);
            this.keypad.Font = new System.Drawing.Font(
                                                StringResources.ReadString(1482),
                                                BlobReader.ReadSingle(22292),
                                                (System.Drawing.FontStyle)BlobReader.ReadInt32(22296),
                                                (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22300),
                                                (byte)BlobReader.ReadInt32(22304));
            this.keypad.Separator = 0;
            this.keypad.Location = new System.Drawing.Point(0, 0);
            this.keypad.Name = 
                                                StringResources.ReadString(
                                                3750);
            this.keypad.CurrentMode = 
                                                (KeypadControl.InputMode)BlobReader.ReadInt32(22320);
            this.keypad.Size = new Size(
                                                275, 340);
            this.keypad.TabIndex = 0;
            this.keypad.Enter += new System.EventHandler(this.FocusChanged);
            this.keypad.KeyPress += new KeyPressEventHandler(this.KeypadKeyPressed);
            
            // KeypadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(
                                                6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(275, 340);
            this.Controls.Add(
                                                this.keypad);
            this.Font = new System.Drawing.Font(
                                                StringResources.ReadString(1482), 8.25F, ((System.Drawing.FontStyle)(((FontStyle)((System.Drawing.FontStyle.Bold 
                                                | System.Drawing.FontStyle.Italic))))),
                                                ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)),
                                                ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = BlobReader.ReadInt32(22376) != 0;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = 
                                                StringResources.ReadString(
                                                5944);
            this.StartPosition = 
                                                ((FormStartPosition)(FormStartPosition.CenterParent));
            this.TopMost = BlobReader.ReadInt32(22392) != 0;
            this.Activated += new System.EventHandler(this.FocusChanged);
            this.KeyPress += new KeyPressEventHandler(this.KeypadKeyPressed);
            this.KeyDown += new KeyEventHandler(this.KeyboardKeyPressed);
            this.ResumeLayout(
                                                false);
        }
        #endregion

        /// <summary>Gets the value entered on the keypad when the dialogue was confirmed.</summary>
        public string Result
        {
            get
            {
                return
                                                this.result;
            }
        }


        /// <summary>Gets or sets the title of the dialogue.</summary>
        [Description("Get, set the title of the dialogue.")]
        public string Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = 
                                                value;
            }
        }


        /// <summary>Gets the lst used visual scale factor; sets the visual scale factor and redraws the keypad.</summary>
        [Description("Gets the lst used visual scale factor; sets the visual scale factor and redraws the keypad.")]
        public float ScaleFactor
        {
            get
            {
                return 
                                                scaleFactor;
            }

            set
            {
                // Each assignment scales the form and its children relative to their current size,
                // so factors compound. For the keypad's initial 275 by 340 size, setting 1.5 gives
                // about 412 by 510, and setting 1.5 again gives about 619 by 765. The getter still
                // returns 1.5.
                scaleFactor = value;

                SizeF fsize;
                fsize =
                                                new System.Drawing.SizeF();
                fsize.Width =
                                                
                                                scaleFactor;
                fsize.Height =
                                                
                                                scaleFactor;
                this.Scale(
                                                fsize);
            }
        }


        /// <summary>
        /// Gets or sets the text of the user keypad buttons.
        /// </summary>
        public string UserButtonsText
        {
            get
            {
                return this.keypad.UserButtonsText;
            }
            set
            {
                this.keypad.UserButtonsText = value;
}
        }


        /// <summary>
        /// Gets or sets the separator used to divide up the user button text.
        /// </summary>
        public int Separator
        {
            get
            {
                return this.keypad.Separator;
            }
            set
            {
                this.keypad.Separator = value;
            }
        }


        /// <summary>Gets or sets the keypad layout selector.</summary>
        public int KeyLayout
        {
            get
            {
                return this.keypad.KeyLayout;
            }
            set     
            {
                this.keypad.KeyLayout = value;
            }
}


        void FocusChanged(object sender, EventArgs e)
        {
            // This runs on every activation and every keypad focus, so a Mode changed while the
            // dialogue is open takes effect the next time either happens.
            keypad.CurrentMode = this.Mode;
        }


        void OnKeypadCompleted(
                                                DialogResult dr)
        {
            if (dr ==
                                                DialogResult.OK)
            {
                // Cancel or any other result leaves Result as it was, which is empty for a fresh
                // dialogue.
                this.result =
                                                this.keypad.Value;
            }
            // Setting DialogResult ends a modal ShowDialog; Close follows so that a modeless
            // display also closes.
            this.DialogResult =
                                                dr;
            this.Close();
}


        void KeypadKeyPressed(object sender, KeyPressEventArgs e)
        {
            this.keypad.HandleKeyPress(
                                                e);
        }


        void KeyboardKeyPressed(object sender, KeyEventArgs e)
        {
            // Only Enter is handled here, and it is handed to the keypad as a fixed substitute
            // character; other keys go through KeypadKeyPressed.
            if (e.KeyCode ==
                                                Keys.Enter)
            {
                KeyPressEventArgs kpe;
                kpe =
                                                new KeyPressEventArgs((char)
                                                59);
                this.keypad.HandleKeyPress(
                                                kpe);
            }
        }


        public event EventHandler<KeypadControl.ValueChangingEventArgs> ValueChanging
        {
            add
            {
                // Combining with a null field returns the added handler alone, so the first
                // subscription needs no special case.
                this.valueChanging = (EventHandler<KeypadControl.ValueChangingEventArgs>)System.Delegate.Combine(
                                                this.valueChanging, value);
            }
            remove
            {
                // Removing the last handler leaves the field null, which OnKeypadValueChanging
                // checks before raising.
                this.valueChanging = (EventHandler<KeypadControl.ValueChangingEventArgs>)System.Delegate.Remove(
                                                this.valueChanging, value);
            }
}


        void OnKeypadValueChanging(
                                                object sender, KeypadControl.ValueChangingEventArgs e)
        {
            if (
                                                this.valueChanging !=
                                                null)
            {
                // The keypad's sender and arguments are passed through unchanged, so subscribers
                // receive the same argument object the keypad raised.
                this.valueChanging(
                                                sender, e);
            }
        }
    }
}
