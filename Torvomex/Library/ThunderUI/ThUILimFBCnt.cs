/*
 * Routes numeric entry for a LimitFloatBox either to a modal float-keypad dialog or to editing
 * directly in the box, depending on a flag. The dialog is seeded from the box's current text and
 * its Data settings, and on OK the chosen number is written back to the box's Text.
 * OnControlUpdate subscribers are invoked after each dialog session. A no-op handler added at
 * construction lets the multicast delegate be invoked without a null check.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
    public class ThUILimFBCnt
    {
        #region Definitions
        public enum ControlStatus { Unknown, Success, Undetermined, Fail, Blank, Tolerance };
        public enum ControlState { Blank, Disabled, Active, Selected, Hidden = Blank, Unused = Blank };
        public delegate void ControlUpdateEvent();
        #endregion

        #region Variables
        bool m_UseNumericPad;
        double m_NumPadScale = 1.5;
        ControlUpdateEvent bc;
        Color m_UnitsColour = Color.SteelBlue;
        #endregion

        #region Constructor
        public ThUILimFBCnt()
        {
            // Without this entry, invoking bc in DataCellEnter with no subscribers would throw a
            // NullReferenceException.
            bc += new ControlUpdateEvent(dummy);
        }
        #endregion
        
        #region Public Events
        public event ControlUpdateEvent OnControlUpdate
        {
            // Synchronized on an instance accessor locks the object, so concurrent subscribe and
            // unsubscribe calls cannot lose each other's changes to bc.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bc += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bc -= value; }
        }
        #endregion

        #region Getters and Setters
        /// <summary>
        /// Write-only. The default of 1.5 is cast to float and passed to the dialog as ScaleSizeBy.
        /// </summary>
        public double NumPadScale { set { m_NumPadScale = value; } }
        public bool UseNumericPad { get { return m_UseNumericPad; } set { m_UseNumericPad = value; } }
        #endregion

        #region Public Methods
        public void DataCellEnter(IWin32Window Owner, LimitFloatBox Fbox, String Name)
        {
            ThFloatDlg nFDlg = new ThFloatDlg();
            try
            {
                double number;
                // If the text does not parse, Number keeps the dialog's own default.
                if (Double.TryParse(Fbox.Text, out number))
                    nFDlg.Number = number;
                nFDlg.KeypadLayout = App.Controls.CalculatorControl.KeypadLayout.Decimal;
                nFDlg.Text = Localise.Translate(Name);
                nFDlg.ScaleSizeBy = (float)m_NumPadScale;
                nFDlg.AllowZero = Fbox.Data.AllowZero;
                nFDlg.DecimalPlaces = Fbox.Data.DecimalPlaces;
                nFDlg.Maximum = Fbox.Data.UpperLimit;
                nFDlg.Minimum = Fbox.Data.LowerLimit;
                
                // Replaces the limits copied just above with 0.0 for both bounds.
                if (Fbox.Data.IgnoreLimitsOnInput == true)
                    nFDlg.Maximum = nFDlg.Minimum = 0.0;

                nFDlg.ShowDialog(Owner);
                if (nFDlg.DialogResult == DialogResult.OK)
                    Fbox.Text = nFDlg.Number.ToString();
            }
            catch
            {
            }
            finally
            {
                // nFDlg is assigned before the try, so this always runs. Listeners are notified
                // after OK, after cancel, and after a swallowed exception.
                if (nFDlg != null)
                {
                    nFDlg.Close();
                    bc();
                }
            }
        }
        /// <summary>
        /// Uses each image's top-left pixel colour as the colour to make transparent. Null entries
        /// are skipped.
        /// </summary>
        public void MakeTransparent(Image[] IArray)
        {
            if (IArray != null)
            {
                Bitmap nBitMap;
                for (int i = 0; i < IArray.Length; i++)
                {
                    if (IArray[i] != null)
                    {
                        nBitMap = IArray[i] as Bitmap;
                        nBitMap.MakeTransparent(nBitMap.GetPixel(0, 0));
                    }
                }
            }
        }


        /// <summary>
        /// A null box does nothing. The direct-edit path selects the existing text so typing
        /// replaces it, and it does not notify listeners.
        /// </summary>
        public void DataEntry(IWin32Window Owner, LimitFloatBox Fbox, String Name)
        {
            if (Fbox == null)
                return;
            if (m_UseNumericPad == true)
                DataCellEnter(Owner, Fbox, Name);
            else
            {
                Fbox.Focus();
                Fbox.SelectAll();
            }
        }
        #endregion

        #region Private Methods & Event Handlers
        void dummy()
        {
        }
        #endregion
    }
}
