/*
 * Handles editing and refreshing for the ChartPanel control: it focuses a DisplayOptions child or
 * opens a value dialog for it, maps mouse presses into panel coordinates, and recomputes
 * visibility, enabled state and images after a range or value change. Most comparisons and
 * assignments use integers read from BlobReader at fixed offsets rather than literals.
 * RefreshState is the shared path. It sets Layout, runs UpdateLayout (which ends with
 * UpdateButtons and RecalculateAxes) and hands focus back to statusLabel.
 */
namespace App.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class ChartPanel : UserControl
    {
        private void ProcessControl(Control e)
        {
            // The exact type test means subclasses of DisplayOptions are not matched and fall
            // through to focusing statusLabel.
            if (e != null && e.GetType() == typeof(DisplayOptions))
            {
                // Layout is set before and after the cast; the value read at the second offset is
                // the one in effect when EditItem or the focus branch runs.
                this.Layout = (ChartLayout)BlobReader.ReadInt32(25308);
                DisplayOptions item = (DisplayOptions)e;
                this.Layout = (ChartLayout)BlobReader.ReadInt32(25312);
                // When dirty, the item is edited through a dialog titled by the text resource for
                // the control's Name; otherwise it only takes focus.
                if (this.dirty)
                {
                    this.EditItem(item, e.Name);
                    return;
                }
                item.TabStop = BlobReader.ReadInt32(25316) != 0;
                item.Focus();
                item.Select();
                return;
            }
            this.statusLabel.Focus();
        }

        private void EditItem(DisplayOptions e, string m)
        {
            SettingsDialog dialog = new SettingsDialog();
            try
            {
                try
                {
                    // Text that double.Parse rejects throws here and the empty catch swallows it,
                    // so no dialog is shown but the finally block still runs.
                    dialog.Value = double.Parse(e.Text);
                    dialog.Keypad = (CalculatorControl.KeypadLayout)BlobReader.ReadInt32(25320);
                    dialog.Text = TextResources.GetString(m);
                    dialog.ValuePadding = (float)this.padding2;
                    dialog.Minimum = e.State.Minimum;
                    dialog.Maximum = e.State.Maximum;
                    dialog.BorderWidth = e.State.BorderWidth;
                    dialog.ShowDialog(this);
                    // Only when the dialog result, compared as an int, matches the BlobReader
                    // value is the edited number written back, formatted with the pattern
                    // ScaleFactorTable gives for the dialog's BorderWidth.
                    if ((int)dialog.DialogResult == BlobReader.ReadInt32(25324))
                    {
                        double value = dialog.Value;
                        e.Text = value.ToString(ScaleFactorTable.GetFormat(dialog.BorderWidth));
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
                }
                // Focus returns to statusLabel and Layout is reset whether the edit was accepted,
                // cancelled or failed.
                this.statusLabel.Focus();
                this.Layout = (ChartLayout)BlobReader.ReadInt32(25328);
            }
        }

        private void RefreshState()
        {
            this.Layout = (ChartLayout)BlobReader.ReadInt32(25332);
            this.UpdateLayout();
            this.statusLabel.Focus();
        }

        private void OnChartMouseDown(object sender, MouseEventArgs e)
        {
            Point point = this.ToChartPoint((Control)sender, e);
            // A press reaches OnMouseDown only when both panel coordinates exceed thresholds read
            // from BlobReader.
            if (point.X > BlobReader.ReadInt32(25336) && point.Y > BlobReader.ReadInt32(25340))
            {
                this.OnMouseDown(sender, e);
            }
        }

        private Point ToChartPoint(Control e, MouseEventArgs m)
        {
            Point point = e.Location;
            // Each ancestor's Location is added until the ChartPanel is reached; the panel's own
            // Location is not. Example: a sender at (10,5) inside a panel at (100,20), clicked at
            // (3,4), gives (113,29).
            for (Control parent = e.Parent; !(parent is ChartPanel); parent = parent.Parent)
            {
                point.Offset(parent.Location.X, parent.Location.Y);
            }
            point.X += m.X;
            point.Y += m.Y;
            return point;
        }

        private void OnRangeLoaded(object sender, EventArgs e)
        {
            this.SelectedRange = new Range<double>(Convert.ToDouble(this.leftItem.Text), Convert.ToDouble(this.rightItem.Text));
            this.RefreshState();
            this.selectionChanged?.Invoke(sender, e);
        }

        private void OnSecondaryChanged(object sender, EventArgs e)
        {
            this.RefreshState();
            // Subscribers are notified only after RefreshState, so they see the updated layout.
            this.changed?.Invoke(sender, e);
        }

        private void HandleNoOp(object sender, EventArgs e)
        {
        }

        private void UpdateButtons()
        {
            // Layout is cast to an int index, so each Layout value needs a matching entry in
            // icons.
            this.iconPanel.BackgroundImage = this.icons[(int)this.Layout];
            Panel panel = this.footerPanel;
            Image image;
            // Two ItemAlignment values clear the footer image; any other value indexes
            // WaitingIconImages.Images directly.
            if ((int)this.ItemAlignment == BlobReader.ReadInt32(25344) || (int)this.ItemAlignment == BlobReader.ReadInt32(25348))
            {
                image = null;
            }
            else
            {
                image = WaitingIconImages.Images[(int)this.ItemAlignment];
            }
            panel.BackgroundImage = image;
            this.BackgroundColor = (int)this.Layout == BlobReader.ReadInt32(25352) ? this.leftItem.BaseColor : this.defaultColor;
            // The start index and step both come from BlobReader, and every visited title shares
            // one visibility derived from Layout.
            for (int index = BlobReader.ReadInt32(25356); index < this.chart.Titles.Count; index += BlobReader.ReadInt32(25368))
            {
                this.chart.Titles[index].Visible = ((int)this.Layout == BlobReader.ReadInt32(25360) ? 1 : 0) == BlobReader.ReadInt32(25364);
            }
        }

        private void UpdateLayout()
        {
            this.OnValueChanged(this.currentValue);
            ItemState leftState = this.leftItem.State;
            ItemState rightState = this.rightItem.State;
            bool visible;
            // With an empty range (minimum equal to maximum), the end items' visibility follows
            // isHighlighted; otherwise it uses a fixed BlobReader flag.
            if (this.currentRange.Minimum == this.currentRange.Maximum)
            {
                visible = (this.isHighlighted ? 1 : 0) == BlobReader.ReadInt32(25372);
            }
            else
            {
                visible = BlobReader.ReadInt32(25376) != 0;
            }
            rightState.Visible = visible;
            leftState.Visible = visible;
            this.Enabled = ((int)this.Layout == BlobReader.ReadInt32(25380) ? 1 : 0) == BlobReader.ReadInt32(25384);
            // The chained assignment gives all three items the same Active flag.
            this.centerItem.State.Active = this.leftItem.State.Active = this.rightItem.State.Active = (int)this.Layout == BlobReader.ReadInt32(25388);
            this.bottomPane.State.Visible = ((int)this.ItemAlignment != BlobReader.ReadInt32(25392) ? BlobReader.ReadInt32(25400) : BlobReader.ReadInt32(25396)) != 0;
            // leftLabel reads the bottomPane visibility set on the line above, so these two lines
            // must keep their order.
            this.leftLabel.Visible = (this.bottomPane.State.Visible ? 1 : 0) == BlobReader.ReadInt32(25404);
            this.footerLabel.Visible = (this.centerItem.State.Visible ? 1 : 0) == BlobReader.ReadInt32(25408);
            this.UpdateButtons();
            this.RecalculateAxes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // The base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
