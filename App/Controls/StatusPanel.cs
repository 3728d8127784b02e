/*
 * Shows a numeric value in the GaugeBox bButton next to the text label tbComputedValue, colours
 * the value by whether it lies inside _valueRange, and shows state images and an icon chosen from
 * CurrentState and _icon. The Value and ValueText setters and the edit paths write formatted text
 * into bButton, and UpdateState parses that text again through IsValueInRange, reformats it and
 * refreshes colours, visibility and images. A mouse handler starts editing through BeginEdit,
 * either inline or in a SettingsDialog. Editing ends in bButton_Validating, which either reopens
 * inline editing or calls CommitEdit, and CommitEdit raises Activated. Most setters call
 * UpdateState, so the child controls and both image arrays must exist before the first setter
 * runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace App.Controls
{
  public sealed class StatusPanel : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent must run first so the child controls exist, and both image arrays must
    /// be assigned before the final UpdateState, which indexes them.
    /// </summary>
    public StatusPanel()
    {
        InitializeComponent();
        _iconImages = WaitingIconImages.Images;
        // Only the icon images are keyed transparent here; _stateImages are keyed when pChkBox
        // paints, or in the StateImages setter.
        MakeTransparent(_iconImages);
        _stateImages = FrameSetTwo.Images;
        pChkBox.BackgroundImage = FrameSetTwo.Default;
        pPanel.BackgroundImage = StatusIcons9.Default;
        // Field initializers run before this body, so _readOnly already holds its value from
        // BlobReader.
        bButton.ReadOnly = _readOnly;
        _editMessage = TextResources.Localize(StringResources.ReadString(628));
        // Replaces the designer placeholder so that UpdateState's reference comparison against
        // _iconImages starts from null.
        pSquare.BackgroundImage = null;
        UpdateState();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing ) {
      if ( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pPanel = new System.Windows.Forms.Panel();
            this.tlpTable = new System.Windows.Forms.TableLayoutPanel();
            this.bButton = new GaugeBox();
            this.pChkBox = new System.Windows.Forms.Panel();
            this.tbLabel = new System.Windows.Forms.Label();
            this.tbComputedValue = new System.Windows.Forms.Label();
            this.pSquare = new System.Windows.Forms.Panel();
            this.pPanel.SuspendLayout();
            this.tlpTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel
            // 
            this.pPanel.BackColor = Color.White;
            this.pPanel.BackgroundImage = Properties.Resources.Placeholder;
            this.pPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(20280);
            this.pPanel.Controls.Add(this.tlpTable);
            this.pPanel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(20284);
            this.pPanel.Location = new System.Drawing.Point(BlobReader.ReadInt32(20288), BlobReader.ReadInt32(20292));
            this.pPanel.Name = StringResources.ReadString(440);
            this.pPanel.Size = new System.Drawing.Size(BlobReader.ReadInt32(20296), BlobReader.ReadInt32(20300));
            this.pPanel.TabIndex = BlobReader.ReadInt32(20304);
            this.pPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            // 
            // tlpTable
            // 
            this.tlpTable.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)BlobReader.ReadInt32(20308);
            this.tlpTable.BackColor = Color.Gainsboro;
            this.tlpTable.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(20312);
            this.tlpTable.ColumnCount = BlobReader.ReadInt32(20316);
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20320), BlobReader.ReadSingle(20324)));
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20328), BlobReader.ReadSingle(20332)));
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20336), BlobReader.ReadSingle(20340)));
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20344), BlobReader.ReadSingle(20348)));
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20352), BlobReader.ReadSingle(20356)));
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20360), BlobReader.ReadSingle(20364)));
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20368), BlobReader.ReadSingle(20372)));
            this.tlpTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20376), BlobReader.ReadSingle(20380)));
            this.tlpTable.Controls.Add(this.bButton, BlobReader.ReadInt32(20384), BlobReader.ReadInt32(20388));
            this.tlpTable.Controls.Add(this.pChkBox, BlobReader.ReadInt32(20392), BlobReader.ReadInt32(20396));
            this.tlpTable.Controls.Add(this.tbLabel, BlobReader.ReadInt32(20400), BlobReader.ReadInt32(20404));
            this.tlpTable.Controls.Add(this.tbComputedValue, BlobReader.ReadInt32(20408), BlobReader.ReadInt32(20412));
            this.tlpTable.Controls.Add(this.pSquare, BlobReader.ReadInt32(20416), BlobReader.ReadInt32(20420));
            this.tlpTable.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(20424);
            this.tlpTable.GrowStyle = (System.Windows.Forms.TableLayoutPanelGrowStyle)BlobReader.ReadInt32(20428);
            this.tlpTable.Location = new System.Drawing.Point(BlobReader.ReadInt32(20432), BlobReader.ReadInt32(20436));
            this.tlpTable.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(20440));
            this.tlpTable.Name = StringResources.ReadString(5489);
            this.tlpTable.RowCount = BlobReader.ReadInt32(20444);
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20448), BlobReader.ReadSingle(20452)));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20456), BlobReader.ReadSingle(20460)));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20464), BlobReader.ReadSingle(20468)));
            this.tlpTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(20472), BlobReader.ReadSingle(20476)));
            this.tlpTable.Size = new System.Drawing.Size(BlobReader.ReadInt32(20480), BlobReader.ReadInt32(20484));
            this.tlpTable.TabIndex = BlobReader.ReadInt32(20488);
            this.tlpTable.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpTable_Paint);
            this.tlpTable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            // 
            // bButton
            // 
            this.bButton.BackColor = Color.White;
            this.bButton.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(20492);
            this.tlpTable.SetColumnSpan(this.bButton, BlobReader.ReadInt32(20496));
            this.bButton.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(20500);
            this.bButton.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(20504), (System.Drawing.FontStyle)BlobReader.ReadInt32(20508), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(20512), (byte)BlobReader.ReadInt32(20516));
            this.bButton.ForeColor = Color.Black;
            this.bButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(20520), BlobReader.ReadInt32(20524));
            this.bButton.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(20528));
            this.bButton.Multiline = BlobReader.ReadInt32(20532) != 0;
            this.bButton.Name = StringResources.ReadString(150);
            this.bButton.ReadOnly = BlobReader.ReadInt32(20536) != 0;
            this.tlpTable.SetRowSpan(this.bButton, BlobReader.ReadInt32(20540));
            this.bButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(20544), BlobReader.ReadInt32(20548));
            this.bButton.TabIndex = BlobReader.ReadInt32(20552);
            this.bButton.Text = StringResources.ReadString(5520);
            this.bButton.TextAlign = (System.Windows.Forms.HorizontalAlignment)BlobReader.ReadInt32(20556);
            this.bButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bButton_KeyDown);
            this.bButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.bButton.Validating += new System.ComponentModel.CancelEventHandler(this.bButton_Validating);
            // 
            // pChkBox
            // 
            this.pChkBox.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)BlobReader.ReadInt32(20560);
            this.pChkBox.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(20564);
            this.pChkBox.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(20568);
            this.pChkBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(20572), BlobReader.ReadInt32(20576));
            this.pChkBox.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(20580));
            this.pChkBox.Name = StringResources.ReadString(554);
            this.tlpTable.SetRowSpan(this.pChkBox, BlobReader.ReadInt32(20584));
            this.pChkBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(20588), BlobReader.ReadInt32(20592));
            this.pChkBox.TabIndex = BlobReader.ReadInt32(20596);
            this.pChkBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pChkBox_Paint);
            this.pChkBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            // 
            // tbLabel
            // 
            this.tbLabel.AutoSize = BlobReader.ReadInt32(20600) != 0;
            this.tbLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(20604), BlobReader.ReadInt32(20608));
            this.tbLabel.Name = StringResources.ReadString(267);
            this.tbLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(20612), BlobReader.ReadInt32(20616));
            this.tbLabel.TabIndex = BlobReader.ReadInt32(20620);
            this.tbLabel.Text = StringResources.ReadString(267);
            // 
            // tbComputedValue
            // 
            this.tbComputedValue.AutoSize = BlobReader.ReadInt32(20624) != 0;
            this.tlpTable.SetColumnSpan(this.tbComputedValue, BlobReader.ReadInt32(20628));
            this.tbComputedValue.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(20632);
            this.tbComputedValue.Location = new System.Drawing.Point(BlobReader.ReadInt32(20636), BlobReader.ReadInt32(20640));
            this.tbComputedValue.Name = StringResources.ReadString(119);
            this.tbComputedValue.Size = new System.Drawing.Size(BlobReader.ReadInt32(20644), BlobReader.ReadInt32(20648));
            this.tbComputedValue.TabIndex = BlobReader.ReadInt32(20652);
            this.tbComputedValue.Text = StringResources.ReadString(3324);
            this.tbComputedValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            // 
            // pSquare
            // 
            this.pSquare.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)BlobReader.ReadInt32(20656);
            this.pSquare.BackgroundImage = Properties.Resources.Placeholder;
            this.pSquare.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(20660);
            this.pSquare.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(20664);
            this.pSquare.Location = new System.Drawing.Point(BlobReader.ReadInt32(20668), BlobReader.ReadInt32(20672));
            this.pSquare.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(20676));
            this.pSquare.Name = StringResources.ReadString(5531);
            this.tlpTable.SetRowSpan(this.pSquare, BlobReader.ReadInt32(20680));
            this.pSquare.Size = new System.Drawing.Size(BlobReader.ReadInt32(20684), BlobReader.ReadInt32(20688));
            this.pSquare.TabIndex = BlobReader.ReadInt32(20692);
            // 
            // StatusPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(20696), BlobReader.ReadSingle(20700));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(20704);
            this.BackColor = SystemColors.Control;
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(20708);
            this.Controls.Add(this.pPanel);
            this.Name = StringResources.ReadString(5554);
            this.Size = new System.Drawing.Size(BlobReader.ReadInt32(20712), BlobReader.ReadInt32(20716));
            this.pPanel.ResumeLayout(BlobReader.ReadInt32(20720) != 0);
            this.tlpTable.ResumeLayout(BlobReader.ReadInt32(20724) != 0);
            this.tlpTable.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(20728) != 0);
        }
        #endregion

        #region Member enums
        /// <summary>
        /// UpdateState uses the integer value as an index into _iconImages, so that array needs an
        /// entry for each value it reaches; for example, Unknown = 5 needs six entries unless 5 is
        /// one of the two values that clear pSquare.
        /// </summary>
        public enum IconType : int
        {
            None = 0,
            Ok = 1,
            Warning = 2,
            Error = 3,
            Info = 4,
            Unknown = 5,
        }

        /// <summary>
        /// The integer value indexes both _stateImages and StatusIcons9.Images, so each array needs
        /// at least four entries for Disabled = 3 to be shown.
        /// </summary>
        public enum ImageState : int
        {
            Normal = 0,
            Hover = 1,
            Pressed = 2,
            Disabled = 3,
        }
        #endregion

        #region Private members.
        private System.Windows.Forms.Panel pPanel;
        private System.Windows.Forms.TableLayoutPanel tlpTable;
        private System.Windows.Forms.Panel pChkBox;
        private System.Windows.Forms.Label tbLabel;
        private System.Windows.Forms.Label tbComputedValue;
        private GaugeBox bButton;
        private System.Windows.Forms.Panel pSquare;
        private System.Drawing.Image[] _stateImages;
        private System.Drawing.Image[] _iconImages;
        /// <summary>
        /// Read only by BeginEdit, to choose between the modal dialog and inline editing.
        /// </summary>
        private bool _useDialogEditor;
        private bool _readOnly = BlobReader.ReadInt32(20932) != 0;
        /// <summary>
        /// Result of the last UpdateState; IsInRange returns it without checking again.
        /// </summary>
        private bool _isInRange;
        /// <summary>
        /// Decides the result only for a value outside a range with distinct ends whose rounded
        /// value equals a constant from BlobReader; it is also passed to the dialog as AllowZero.
        /// </summary>
        private bool _allowOutOfRange;
        /// <summary>
        /// When true, the Icon setter ignores assignments and UpdateState picks _icon from
        /// _isInRange.
        /// </summary>
        private bool _iconLocked;
        /// <summary>
        /// Used both to round and, through ScaleFactorTable.GetFormat, to format; Math.Round throws
        /// ArgumentOutOfRangeException for values outside 0 to 15.
        /// </summary>
        private int _decimalPlaces = BlobReader.ReadInt32(20936);
        private string _editMessage;
        private double _scale = BlobReader.ReadDouble(20940);
        /// <summary>
        /// If Minimum equals Maximum, both range checks accept any numeric text.
        /// </summary>
        private Range<double> _valueRange = new Range<double>(BlobReader.ReadDouble(20948), BlobReader.ReadDouble(20956));
        private System.Drawing.Color _highlightColor = Color.WhiteSmoke;
        private System.Drawing.Color _inRangeColor = Color.SteelBlue;
        private System.Drawing.Color _outOfRangeColor = Color.DimGray;
        private System.Drawing.Color _borderColor = SystemColors.ControlText;
        private ImageState _currentState = (ImageState)BlobReader.ReadInt32(20964);
        private IconType _icon = (IconType)BlobReader.ReadInt32(20968);
        /// <summary>
        /// Backing delegate for Activated, invoked only by CommitEdit.
        /// </summary>
        private System.EventHandler _activated;
        #endregion

        #region Utility routines
        /// <summary>
        /// For each entry visited, the colour of one pixel becomes the transparency key, and the
        /// bitmap is changed in place; the start index, step and pixel position come from
        /// BlobReader, and null arrays or entries are skipped.
        /// </summary>
        private void MakeTransparent(System.Drawing.Image[] images)
        {
            if (images != null)
            {
                for (int i = BlobReader.ReadInt32(20764); i < images.Length; i += BlobReader.ReadInt32(20776))
                {
                    if (images[i] != null)
                    {
                        Bitmap bmp = images[i] as Bitmap;
                        bmp.MakeTransparent(bmp.GetPixel(BlobReader.ReadInt32(20768), BlobReader.ReadInt32(20772)));
                    }
                }
            }
        }

        /// <summary>
        /// Keys whichever image UpdateState last assigned, each time the panel paints, including
        /// images from arrays never passed to MakeTransparent.
        /// </summary>
        private void pChkBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Bitmap bmp = pChkBox.BackgroundImage as Bitmap;
            bmp.MakeTransparent(bmp.GetPixel(BlobReader.ReadInt32(20780), BlobReader.ReadInt32(20784)));
        }

        /// <summary>
        /// Shared by the MouseDown events of pPanel, tlpTable, pChkBox and tbComputedValue and by
        /// bButton's MouseClick. Editing starts only when CurrentState equals one of two values
        /// from BlobReader and ReadOnly is false, but the display is refreshed in every case.
        /// </summary>
        private void panel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (((int)CurrentState == BlobReader.ReadInt32(20788)) || ((int)CurrentState == BlobReader.ReadInt32(20792)))
            {
                if (!_readOnly)
                {
                    BeginEdit(bButton, _editMessage);
                }
            }
            UpdateState();
        }

        /// <summary>
        /// Selecting all text makes the first keystroke replace the value; bButton_Validating also
        /// calls this to reopen a rejected edit.
        /// </summary>
        private void BeginInlineEdit(GaugeBox box)
        {
            box.ReadOnly = BlobReader.ReadInt32(20796) != 0;
            box.Focus();
            box.SelectAll();
        }

        /// <summary>
        /// Each CurrentState assignment runs UpdateState through the setter. The dialog is modal,
        /// so on that path the second assignment runs after the dialog closes and overrides the
        /// state set in EditWithDialog's finally block; the inline path returns at once, leaving
        /// the box open for typing.
        /// </summary>
        private void BeginEdit(System.Windows.Forms.Control control, string message)
        {
            CurrentState = (ImageState)BlobReader.ReadInt32(20800);
            // Throws InvalidCastException for anything other than a GaugeBox; the only shown
            // caller passes bButton.
            GaugeBox box = (GaugeBox)control;
            if (_useDialogEditor)
            {
                EditWithDialog(box, message);
            }
            else
            {
                BeginInlineEdit(box);
            }
            CurrentState = (ImageState)BlobReader.ReadInt32(20804);
            UpdateState();
        }

        private void EditWithDialog(GaugeBox box, string message)
        {
            SettingsDialog dialog = new SettingsDialog();
            try
            {
                dialog.Number = Convert.ToDouble(box.Text);
                dialog.KeypadLayout = (CalculatorControl.KeypadLayout)BlobReader.ReadInt32(20808);
                dialog.Text = TextResources.Localize(message);
                dialog.ScaleSizeBy = (float)_scale;
                dialog.AllowZero = _allowOutOfRange;
                dialog.DecimalPlaces = _decimalPlaces;
                dialog.Minimum = _valueRange.Minimum;
                dialog.Maximum = _valueRange.Maximum;
                dialog.ShowDialog(this);
                // On a match, the dialog's number is written back with the dialog's DecimalPlaces
                // and sent through the same check as leaving the box; the fresh CancelEventArgs
                // has no effect here.
                if ((int)dialog.DialogResult == BlobReader.ReadInt32(20812))
                {
                    double dVal = dialog.Number;
                    box.Text = dVal.ToString(ScaleFactorTable.GetFormat(dialog.DecimalPlaces));
                    bButton_Validating(box, new System.ComponentModel.CancelEventArgs());
                }
            }
            catch { }
            finally
            {
                dialog.Dispose();
                CurrentState = (ImageState)BlobReader.ReadInt32(20816);
                this.Parent.Focus();
            }
        }

        /// <summary>
        /// Rewrites box.Text whenever it parses, so every UpdateState reformats bButton. Checks run
        /// in order: unparsable text gives false and is left unchanged; a value the range contains
        /// gives true; with distinct ends, a value that rounds to the BlobReader constant gives
        /// _allowOutOfRange and any other gives false; with equal ends the result is true. Rounding
        /// uses _decimalPlaces, while formatting uses digits.
        /// </summary>
        private bool IsValueInRange(GaugeBox box, Range<double> range, int digits)
        {
            double dVal = BlobReader.ReadDouble(20820);
            if (!double.TryParse(box.Text, out dVal))
            {
                return (false);
            }

            box.Text = dVal.ToString(ScaleFactorTable.GetFormat(digits));
            if (range.Contains(dVal))
            {
                return (true);
            }
            if (range.Maximum != range.Minimum)
            {
                if (Math.Round(dVal, _decimalPlaces) == BlobReader.ReadDouble(20836))
                {
                    return(_allowOutOfRange);
                }
                return(false);
            }
            return (true);
        }

        /// <summary>
        /// Gives the same verdicts as IsValueInRange but leaves the text unchanged, so it can
        /// decide whether to commit without altering what the user typed.
        /// </summary>
        private bool IsEditValueAcceptable(GaugeBox box)
        {
            double dValue;
            if (!double.TryParse(box.Text, out dValue))
            {
                return (false);
            }
            // Same rule as IsValueInRange: an empty range with equal ends accepts everything.
            // Text that is not a number is rejected above.
            if (_valueRange.Maximum == _valueRange.Minimum)
            {
                return (true);
            }
            if (!_valueRange.Contains(dValue))
            {
                if (Math.Round(dValue, _decimalPlaces) == BlobReader.ReadDouble(20856))
                {
                    return(_allowOutOfRange);
                }
                return(false);
            }
            return (true);
        }

        /// <summary>
        /// Acts only when _currentState equals a value from BlobReader; otherwise it only
        /// refreshes. When WinForms raises Validating, setting e.Cancel to true keeps focus in the
        /// box, but the direct calls from EditWithDialog and bButton_KeyDown pass fresh arguments,
        /// so Cancel has no effect there.
        /// </summary>
        private void bButton_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((int)_currentState == BlobReader.ReadInt32(20872))
            {
                GaugeBox box = (GaugeBox)sender;
                if (!IsEditValueAcceptable(box))
                {
                    BeginInlineEdit(box);
                    e.Cancel = BlobReader.ReadInt32(20876) != 0;
                }
                else
                {
                    CommitEdit(sender, new EventArgs());
                }
            }
            UpdateState();
        }

        private void bButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A matching key runs validation at once without the focus leaving the box.
            if ((int)e.KeyCode == BlobReader.ReadInt32(20880))
            {
                bButton_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// Only bButton is committed; any other sender just moves focus to pChkBox.
        /// </summary>
        private void CommitEdit(object sender, System.EventArgs e)
        {
            GaugeBox box = (GaugeBox)sender;
            if (box == bButton)
            {
                box.ReadOnly = BlobReader.ReadInt32(20884) != 0;
                box.Select(BlobReader.ReadInt32(20888), BlobReader.ReadInt32(20892));
                if ((int)CurrentState == BlobReader.ReadInt32(20896))
                {
                    CurrentState = (ImageState)BlobReader.ReadInt32(20900);
                }
                // Parse is reached only after IsEditValueAcceptable parsed the same text with
                // TryParse under the same culture, so it parses here as well.
                double dVal = double.Parse(box.Text);
                box.Text = dVal.ToString(ScaleFactorTable.GetFormat(_decimalPlaces));
                // Refreshing before raising Activated lets handlers read the updated IsInRange and
                // colours.
                UpdateState();
                if (_activated != null)
                { _activated(this, e); }
            }
            pChkBox.Focus();
            UpdateState();
        }

        /// <summary>
        /// Refreshes the whole display from the current text, range, state and icon, so property
        /// setters and handlers call it after each change.
        /// </summary>
        private void UpdateState()
        {
            _isInRange = IsValueInRange(bButton, _valueRange, _decimalPlaces);
            // bButton uses the in-range or out-of-range colour and tbComputedValue uses
            // _borderColor; in one state, chosen by a BlobReader value, both use _highlightColor
            // instead.
            Color backColor = (_isInRange ? _inRangeColor : _outOfRangeColor);
            Color foreColor = _borderColor;
            if (CurrentState == ImageState.Normal)
            { this.Visible = BlobReader.ReadInt32(20904) != 0; }
            else
            {
                this.Visible = BlobReader.ReadInt32(20908) != 0;
                if ((int)CurrentState == BlobReader.ReadInt32(20912))
                { backColor = foreColor = _highlightColor; }
            }
            // Throws IndexOutOfRangeException if either array has fewer entries than the state's
            // integer value.
            pChkBox.BackgroundImage = _stateImages[(int)CurrentState];
            pPanel.BackgroundImage = StatusIcons9.Images[(int)CurrentState];
            if (_iconLocked)
            {
                _icon = (IconType)(_isInRange ? BlobReader.ReadInt32(20920) : BlobReader.ReadInt32(20916));
            }
            // Two icon values clear the square; any other value is assigned only when the
            // reference differs from the current image.
            if (((int)_icon == BlobReader.ReadInt32(20924)) || ((int)_icon == BlobReader.ReadInt32(20928)))
            {
                pSquare.BackgroundImage = null;
            }
            else if (pSquare.BackgroundImage != _iconImages[(int)_icon])
            {
                pSquare.BackgroundImage = _iconImages[(int)_icon];
            }
            bButton.ForeColor = backColor;
            tbComputedValue.ForeColor = foreColor;
        }

        private void tlpTable_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        #endregion
        #region Public members

        #region Properties

        #region     Appearance category

        #region       CurrentState
        /// <summary>
        /// The setter refreshes even when the value is unchanged, and the edit methods rely on this
        /// to update the display.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public ImageState CurrentState
        {
            get { return _currentState; }
            set
            {
                _currentState = value;
                UpdateState();
            }
        }
        #endregion

        #region       HighlightColor
        /// <summary>
        /// Does not refresh, so a new colour shows at the next UpdateState.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Color HighlightColor
        {
            get { return _highlightColor; }
            set
            {
                _highlightColor = value;
            }
        }
        #endregion

        #region       BorderColor
        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
            }
        }
        #endregion

        #region       DecimalPlaces
        /// <summary>
        /// Refreshing reformats and rounds bButton's text with the new number of places.
        /// </summary>
        [System.ComponentModel.Category("Design")]
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set
            {
                _decimalPlaces = value;
                UpdateState();
            }
        }
        #endregion

        #region       Icon
        /// <summary>
        /// While locked, assignments are ignored, but the refresh still runs and recomputes _icon
        /// from _isInRange.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public IconType Icon
        {
            get { return _icon; }
            set
            {
                if (!_iconLocked)
                { _icon = value; }
                UpdateState();
            }
        }
        #endregion
        #endregion
        #region   Design category

        #region     UseDialogEditor
        [System.ComponentModel.Category("Design")]
        public bool UseDialogEditor
        {
            get { return _useDialogEditor; }
            set
            {
                _useDialogEditor = value;
                UpdateState();
            }
        }
        #endregion

        #region     Scale
        /// <summary>
        /// Hides the inherited Scale member with new; it is used only as the dialog's ScaleSizeBy,
        /// cast to float.
        /// </summary>
        [System.ComponentModel.Category("Design")]
        public new double Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        #endregion
        #endregion
        #region   Limits category

        #region     IsInRange
        [System.ComponentModel.Category("Appearance")]
        public bool IsInRange
        {
            get { return _isInRange; }
        }
        #endregion
        #endregion
        #region   Behavior category

        #region     ReadOnly
        /// <summary>
        /// Only panel_MouseDown reads this; changing it does not change bButton.ReadOnly after
        /// construction.
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }
        #endregion

        #region     AllowOutOfRange
        [System.ComponentModel.Category("Behavior")]
        public bool AllowOutOfRange
        {
            get { return _allowOutOfRange; }
            set { _allowOutOfRange = value; }
        }
        #endregion

        #region   IconLocked
        /// <summary>
        /// Does not refresh; the locked icon is applied at the next UpdateState.
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
        public bool IconLocked
        {
            get { return _iconLocked; }
            set
            {
                _iconLocked = value;
            }
        }
        #endregion
        #endregion
        #region   Limits category

        #region     ValueRange
        /// <summary>
        /// Refreshing recomputes _isInRange against the new bounds.
        /// </summary>
        [System.ComponentModel.Category("Limits")]
        public Range<double> ValueRange
        {
            get { return _valueRange; }
            set
            {
                _valueRange = value;
                UpdateState();
            }
        }
        #endregion
        #endregion
        #region   Appearance category

        #region     ValueText
        /// <summary>
        /// Splits the value on one separator character from BlobReader and acts only when the
        /// number of parts equals a BlobReader value. One part is parsed, rounded and formatted
        /// into bButton, and bButton keeps its old text if that part is not a number; another part
        /// is localized into tbComputedValue. The empty catch swallows exceptions such as a null
        /// value, and the refresh in finally runs anyway.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public string ValueText
        {
            set
            {
                try
                {
                    string[] labelParts;
                    double computedValue;
                    char[] separators = new char[BlobReader.ReadInt32(20732)];
                    separators[BlobReader.ReadInt32(20736)] = (char)BlobReader.ReadInt32(20740);
                    labelParts = value.Split(separators, (StringSplitOptions)BlobReader.ReadInt32(20744));
                    if (labelParts.Length == BlobReader.ReadInt32(20748))
                    {
                        if (Double.TryParse(labelParts[BlobReader.ReadInt32(20752)], out computedValue))
                        {
                            computedValue = Math.Round(computedValue, _decimalPlaces);
                            bButton.Text = computedValue.ToString(ScaleFactorTable.GetFormat(_decimalPlaces));
                        }
                        tbComputedValue.Text = TextResources.Localize(labelParts[BlobReader.ReadInt32(20756)]);
                    }
                }
                catch { }
                finally
                {
                    UpdateState();
                }
            }
            get
            {
                // Joins the two texts with string 607 from StringResources; the setter can read
                // this back only if that string splits on the same separator.
                return string.Concat(bButton.Text, StringResources.ReadString(607), tbComputedValue.Text);
            }            
        }
        #endregion

        #region     Value
        /// <summary>
        /// The setter rounds, then formats; the getter throws FormatException if bButton's text is
        /// not a number.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public double Value
        {
            set
            {
                GaugeBox ctl = bButton;
                double dVal = Math.Round(value, _decimalPlaces);
                ctl.Text = dVal.ToString(ScaleFactorTable.GetFormat(_decimalPlaces));
                UpdateState();
            }
            get
            {
                return double.Parse(bButton.Text);
            }
        }
        #endregion

        #region     DisplayText
        /// <summary>
        /// Sets the label directly, without localization or a refresh.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public string DisplayText
        {
            set
            {
                tbComputedValue.Text = value;
            }
            get { return tbComputedValue.Text; }
        }
        #endregion

        #region     Font
        /// <summary>
        /// The label gets the same family name at a size scaled by a BlobReader factor; the
        /// two-argument Font constructor gives it regular style in points.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Gets or sets the font to use for the text display (if used).")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true)]
        public override System.Drawing.Font Font 
        {
            set
            {
                base.Font = value;
                bButton.Font = value;
                tbComputedValue.Font = new System.Drawing.Font(value.Name, 
                    value.Size * BlobReader.ReadSingle(20760)
                    );
            }
            get { return base.Font; }
         }
        #endregion

        #region     StateImages
        /// <summary>
        /// Null is ignored; a new array is keyed transparent in place and then shown, and it needs
        /// an entry for each ImageState value in use.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Image[] StateImages
        {
            set
            {
                if (value != null)
                {
                    _stateImages = value;
                    MakeTransparent(_stateImages);
                    UpdateState();
                }
            }
            get
            {
                return _stateImages;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Event declarations
        /// <summary>
        /// Raised when an edited value has been committed.
        /// </summary>
        [System.ComponentModel.Category("Action")]
        public event System.EventHandler Activated
        {
            // Delegate.Combine and Delegate.Remove return new delegates, so handlers added earlier
            // are kept, and removing a handler that was never added leaves _activated unchanged.
            add { _activated = (System.EventHandler)System.Delegate.Combine(_activated, value); }
            remove { _activated = (System.EventHandler)System.Delegate.Remove(_activated, value); }
        }
        #endregion

        #endregion
    }
}
