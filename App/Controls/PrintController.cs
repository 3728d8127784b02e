/*
 * Lets the user edit a number held as text in a DisplayOptions through a settings dialog, or just
 * focuses that text, and can make a background colour transparent in images. Print picks the path
 * from PromptForSettings. ShowPrintDialog seeds the dialog from the options' text and settings and
 * writes an accepted number back. Its finally block disposes the dialog and raises Completed.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Controls
{
    public sealed class PrintController
    {
        public delegate void CompletedHandler();

        private bool promptForSettings;
        /// <summary>
        /// Starts out holding the empty OnCompleted handler, so invoking it in ShowPrintDialog does
        /// not hit null when no outside handler is attached.
        /// </summary>
        private CompletedHandler completed;
        /// <summary>
        /// Scale for the dialog, read from BlobReader at first; the write-only Factor replaces it,
        /// and it is cast to float on use.
        /// </summary>
        private double factor = BlobReader.ReadDouble(8176);
        private Color highlightColor = SystemColors.ControlText;

        public PrintController()
        {
            this.completed = (CompletedHandler)System.Delegate.Combine(this.completed, new CompletedHandler(this.OnCompleted));
        }

        public event CompletedHandler Completed
        {
            // Synchronized locks the instance so concurrent add and remove calls don't overwrite
            // each other's combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.completed = (CompletedHandler)System.Delegate.Combine(this.completed, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.completed = (CompletedHandler)System.Delegate.Remove(this.completed, value);
            }
        }

        public double Factor
        {
            set { this.factor = value; }
        }

        public bool PromptForSettings
        {
            get { return this.promptForSettings; }
            set { this.promptForSettings = value; }
        }

        public void ShowPrintDialog(IWin32Window owner, DisplayOptions options, string title)
        {
            SettingsDialog dialog = new SettingsDialog();

            try
            {
                try
                {
                    // Empty or non-numeric text throws here; the empty catch swallows it, so the
                    // dialog is not shown, but finally still disposes it and raises Completed.
                    dialog.Number =
                        double.Parse(options.Text);
                    dialog.KeypadLayout =
                        (CalculatorControl.KeypadLayout)BlobReader.ReadInt32(8144);
                    dialog.Text = TextResources.GetText(title);
                    dialog.ScaleSizeBy = (float) this.factor;
                    dialog.AllowZero = options.Settings.AllowZero;
                    dialog.DecimalPlaces = options.Settings.BorderWidth;
                    dialog.Minimum = options.Settings.Minimum;
                    dialog.Maximum = options.Settings.Maximum;

                    // Unlimited overrides the bounds just copied, setting both to one BlobReader
                    // value.
                    if (options.Settings.Unlimited)
                    {
                        dialog.Minimum = dialog.Maximum =
                            BlobReader.ReadDouble(8148);
                    }

                    dialog.ShowDialog(owner);

                    // The result is compared as an int with a BlobReader value; only on a match is
                    // the number written back, formatted with the current culture.
                    if ((int) dialog.DialogResult == BlobReader.ReadInt32(8156))
                    {
                        double value = dialog.Number;
                        options.Text = value.ToString();
                    }
                }
                catch
                {
                }
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                    this.completed();
                }
            }
        }

        public void ProcessBitmaps(Image[] images)
        {
            if (images != null)
            {
                // The start index and step come from BlobReader, so only some entries are visited;
                // null entries are skipped.
                for (int i = BlobReader.ReadInt32(8160); i < images.Length; i += BlobReader.ReadInt32(8172))
                {
                    if (images[i] != null)
                    {
                        Bitmap bitmap = images[i] as Bitmap;
                        // The colour sampled at a BlobReader coordinate becomes transparent across
                        // the whole bitmap, changing the shared image in place.
                        bitmap.MakeTransparent(bitmap.GetPixel(BlobReader.ReadInt32(8164), BlobReader.ReadInt32(8168)));
                    }
                }
            }
        }

        public void Print(IWin32Window owner, DisplayOptions options, string title)
        {
            if (options != null)
            {
                if (this.promptForSettings)
                {
                    this.ShowPrintDialog(owner, options, title);
                }
                else
                {
                    options.Focus();
                    options.SelectAll();
                }
            }
        }

        private void OnCompleted()
        {
        }

        public enum ReportKind
        {
            None,
            Preview,
            Print,
            Export
        }

        public enum ActionLevel
        {
            Lowest,
            Low,
            Medium,
            High,
            Highest,
            Custom
        }
    }
}
