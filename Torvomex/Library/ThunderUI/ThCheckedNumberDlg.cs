using System;
using System.Windows;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ThCheckedNumberPad = App.Controls.KeypadControl;

namespace Torvomex.Library.ThunderUI
{
    public partial class ThCheckedNumberDlg : Form
    {
        // the number entered
        private string m_Number;

        // layout of the keypad, applied on load
        public ThCheckedNumberPad.InputMode KeypadLayout;

        public ThCheckedNumberDlg()
        {
            InitializeComponent();

            m_Number = "";
            // The form sees keys before the focused pad, so typed keys reach the pad through the
            // form handlers.
            this.KeyPreview = true;
            dspPad.Completed +=new ThCheckedNumberPad.CompletedHandler(dspPad_OnFinish);         // handle dsppad events
            dspPad.ValueChanging += new EventHandler<ThCheckedNumberPad.ValueChangingEventArgs>(dspPad_Validating);        // re-fire the event
        }

        //
        // get number
        //
        public string Number { get { return m_Number; } }

        //
        // Title
        //
        [Description("Get, set the title of the dialogue.")]
        public String Title { get { return this.Text; } set { this.Text = value; } }

        // 
        // scale sixe by
        //
        [Description("Gets the lst used visual scale factor; sets the visual scale factor and redraws the keypad.")]
        public float ScaleSizeBy { get { return m_ScaleBy; } set { m_ScaleBy = value; SizeF s = new SizeF(); s.Height = m_ScaleBy; s.Width = m_ScaleBy; this.Scale(s); } }
 
        // private data
        private float m_ScaleBy = 1.0f;                                     // scale control visual parameters by this amount

        //
        // delimiter :
        //      delimits thousands and exponents
        //
        public string Delimiter { get { return dspPad.DisplayFormat; } set { dspPad.DisplayFormat = value; } }
        //
        // groupsize
        //
        // how many numbers are grouped with the delim, 0 implies no grouping
        //
        public int GroupSize { get { return dspPad.DisplayDigits; } set { dspPad.DisplayDigits = value; } }
        
        //
        // minimum digits
        //
        // the minimum digits to show on the empty number
        //
        // set to zero to prevent minimum digits being used
        public int MinDigits { get { return dspPad.MaxLength; } set { dspPad.MaxLength = value; } }
        // 
        // load
        //
        private void ThCheckedNumberDlg_Load(object sender, EventArgs e)
        {
            // KeypadLayout must be set before the dialog is shown. If it is left unset, the enum's
            // default value replaces the designer's Calculator layout.
            this.dspPad.Mode = KeypadLayout ;                                           // set the layout
        }

        //
        // find when the dhsplay pad is closed.
        // to get the correct number and
        // to handle the close action
        //
        private void dspPad_OnFinish(DialogResult result)
        {
            // Number changes only on OK. A cancel keeps the previous value, which is empty if
            // nothing was ever confirmed.
            if (result == DialogResult.OK)
                m_Number = dspPad.InputText;

            // Setting DialogResult ends a modal ShowDialog with this result. The form is only
            // hidden, not closed, so the caller can still read Number afterwards.
            this.DialogResult = result;
            this.Hide();
        }

        //
        // keyboard input
        //
        private void ThCheckedNumberDlg_KeyPress(object sender, KeyPressEventArgs e)
        {
            dspPad.HandleKeyPress(e);
        }
        //
        // keyboard input
        //
        private void ThCheckedNumberDlg_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete produces no KeyPress character, so it is passed to the pad as a backspace and
            // removes a digit the same way.
            if (e.KeyCode == Keys.Delete)
            {
                KeyPressEventArgs key = new KeyPressEventArgs('\b');
                dspPad.HandleKeyPress(key);
            }
        }
        //
        // validating
        //
        public event EventHandler<ThCheckedNumberPad.ValueChangingEventArgs> Validating;                       // handle and send the validating event to outside world
        void dspPad_Validating(object sender, ThCheckedNumberPad.ValueChangingEventArgs e)                     // re-fire event from child control
        {
            // This test skips the call when the caller has no handler attached. The sender stays
            // the pad, not the dialog.
            if (Validating != null)
                Validating(sender, e);
        }
    }
}
