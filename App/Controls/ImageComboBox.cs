/*
 * Implements the control's behaviour: the constructor builds the layout, loads glyphs, creates a
 * replacement label, fills one default caption, loads captions into the combo box and paints the
 * current state. Items are parsed into parallel caption and value arrays indexed by
 * DTcurrentIndex. updateItemLabels copies the pair at that index into the combo text, the
 * replacement label and the value label. applyVisualState runs after any change of state, items or
 * images: it picks colors and glyphs by the state's integer value and calls configureComboByState,
 * which swaps the combo box and the replacement label in the table cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
	/// <summary>
	/// Компонент ожидает событие отрисовки от элемента с заданным
    /// вариантом отображения и при его наступлении
    /// отдает контролу элемента необходимые параметры.
	/// </summary>
	public sealed partial class ImageComboBox : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The integer values 0 to 3 index both the glyph collection and StatusIcons9.Images, so
        /// each array needs an element for every value.
        /// </summary>
        public enum ItemState : int
		{
            Normal = 0,
            Hovered = 1,
            Pressed = 2,
            Disabled = 3
		}

# region Permitions_Constructor
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public ImageComboBox()
        {
            // Must run first, because every later step uses the panels and the combo box it
            // creates.
            makeInterface();
            // Creates DTdummyLabel, which updateItemLabels and applyVisualState write to, so it
            // must come before them.
            graphicsResources();
            this.DTdelimiter = new char[] { ';' };
            // Keeps the designer's DropDownList style so configureComboByState can restore it
            // after read-only mode sets DropDown.
            DTdefaultStyle = DTcmbCombo.DropDownStyle;
            fillDefaultValues();
            // With the single default caption this adds it to the list and leaves index 0;
            // updateItemLabels on the next line then shows it.
            preparePropertiesServices();
            updateItemLabels();
            applyVisualState();
        }
        # endregion

        # region PerSystem_Overrides
        /// <summary>
        /// .NET реализация. Перегрузка метода Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        # endregion

        # region Delegates

        /// <summary>
        /// Runs on each paint: the color of the background bitmap's top-left pixel becomes
        /// transparent, so that pixel defines the glyph's background.
        /// </summary>
        private void DTclickBase_ActionDraw(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Bitmap bm = this.DTclickBase.BackgroundImage as Bitmap;
            if (bm != null)
            {
                bm.MakeTransparent(bm.GetPixel(0, 0));
            }
        }
        # endregion

        # region Permitions_Execution_Forms
        /// <summary>
        /// Clicks on the panel, table, value label or click area open the list only in Hovered or
        /// Pressed state, and never while DropDownReadOnly is set.
        /// </summary>
        private void DTmainPanel_ActionClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (State == ItemState.Hovered || State == ItemState.Pressed)
            {
                DTcmbCombo.DroppedDown = !DTisReadOnly;
            }
        }

        /// <summary>
        /// Clicking the combo itself opens the list in every state except Disabled, unless
        /// read-only.
        /// </summary>
        private void DTcmbCombo_ActionClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ComboBox cl = DTcmbCombo;
            cl.DroppedDown = !DTisReadOnly && (DTstate != ItemState.Disabled);
        }

        /// <summary>
        /// Handles SelectionChangeCommitted. When editable, it stores the new index, refreshes
        /// labels and colors and raises ValueChanged. When read-only or Disabled, it keeps the
        /// stored index and only rewrites the combo text from it.
        /// </summary>
        private void DTcmbItem_DTvalueChanged(object sender, System.EventArgs e)
        {
            if (!isClientReadOnly())
            {
                DTcurrentIndex = DTcmbCombo.SelectedIndex;
                updateItemLabels();
                applyVisualState();
                if (ValueChanged != null)
                    ValueChanged(this, new EventArgs());
            }
            else
            {
                updateItemLabels();
            }
        }

        /// <summary>
        /// In read-only or Disabled state the DropDown style is editable, so key input is swallowed
        /// here.
        /// </summary>
        private void DTcmbCombo_ActionKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = (isClientReadOnly() ? true : false);
        }

        private void DTcmbCombo_ActionKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = (isClientReadOnly() ? true : false);
        }
        # endregion

        # region Permitions_Methods

        private void setCaptionAndItemValues(string[] values)
        {
            // An empty array throws before the existing caption and value arrays are replaced.
            if (values.Length == 0)
            {
                throw new ArgumentNullException("Null array length");
            }

            DTitemCaptions = new string[values.Length];
            DTitemValues = new string[values.Length];
            for (int i = 0; i < DTitemCaptions.Length; i += 1)
            {
                DTitemCaptions[i] = string.Empty;
                DTitemValues[i] = string.Empty;
                // Any exception on one entry, such as a null string, leaves its caption and value
                // empty, and the loop continues.
                try
                {
                    // Empty parts are dropped: "A;2" gives caption "A" and value FormatValue("2"),
                    // "A" gives an empty value, and ";" leaves both empty.
                    string[] q = values[i].Split(DTdelimiter, StringSplitOptions.RemoveEmptyEntries);
                    if (q.Length > 0)
                    {
                        DTitemCaptions[i] = q[0];
                        if (q.Length > 1)
                        {
                            DTitemValues[i] = TextResources.FormatValue(q[1]);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void fillDefaultValues()
        {
            DTitemCaptions = new string[] { "Объем физический, м3" };
            DTitemValues = new string[] { string.Empty };
        }

        /// <summary>
        /// Rebuilds the list and resets the index without raising ValueChanged. With more than one
        /// caption, index 1 is selected and entry 0 stays unselected. With exactly one caption,
        /// index 0 remains and labels are not refreshed here.
        /// </summary>
        private void preparePropertiesServices()
        {
            this.DTcmbCombo.Items.Clear();
            DTcurrentIndex = 0;
            for (int i = 0; i < DTitemCaptions.Length; i += 1)
            {
                this.DTcmbCombo.Items.Add(DTitemCaptions[i]);
            }
            if (DTitemCaptions.Length > 1)
            {
                DTcurrentIndex = 1;
                this.DTcmbCombo.SelectedIndex = DTcurrentIndex;
                updateItemLabels();
            }
        }

        /// <summary>
        /// DTcurrentIndex must lie within both arrays, which have equal length after
        /// setCaptionAndItemValues.
        /// </summary>
        private void updateItemLabels()
        {
            this.DTcmbCombo.Text = this.DTitemCaptions[DTcurrentIndex];
            this.DTdummyLabel.Text = this.DTitemCaptions[DTcurrentIndex];
            this.DTlblItem.Text = this.DTitemValues[DTcurrentIndex];
        }

        /// <summary>
        /// Called when Images is set; it makes each non-null image's top-left pixel color
        /// transparent.
        /// </summary>
        private void DTmainPanel_ActionDraw(System.Drawing.Image[] e)
        {
            if (e != null)
            {
                for (int i = 0; i < e.Length; i += 1)
                {
                    if (e[i] != null)
                    {
                        Bitmap bm = e[i] as Bitmap;
                        bm.MakeTransparent(bm.GetPixel(0, 0));
                    }
                }
            }
        }

        /// <summary>
        /// Read-only or Disabled: the combo gets DropDown style and the label takes its cell.
        /// Otherwise the default style returns and the combo goes back.
        /// </summary>
        private void configureComboByState()
        {
            bool cte = isClientReadOnly();
            this.DTcmbCombo.DropDownStyle = (cte ? ComboBoxStyle.DropDown : DTdefaultStyle);
            if (cte)
            {
                moveControl(this.DTcmbCombo, this.DTdummyLabel);
            }
            else
            {
                moveControl(this.DTdummyLabel, this.DTcmbCombo);
            }
        }

        /// <summary>
        /// Does nothing when b is not in the table, so repeating the same mode leaves the layout
        /// unchanged.
        /// </summary>
        private void moveControl(Control b, Control s)
        {
            if (this.DTtableLayout.Controls.Contains(b))
            {
                this.DTtableLayout.Controls.Remove(b);
                this.DTtableLayout.Controls.Add(s, DTcColumn, DTcRow);
                this.DTtableLayout.SetColumnSpan(s, DTcColumnSpan);
                this.DTtableLayout.SetRowSpan(s, DTcRowSpan);
            }
        }

        private bool isClientReadOnly()
        {
            return DTisReadOnly || DTstate == ItemState.Disabled;
        }

        private void applyVisualState()
        {
            // Pressed (2) uses DisabledColor for all text, gray by default. Other states use
            // NormalColor for the combo and SelectedColor for the value label.
            System.Drawing.Color back = DTnormalColor;
            System.Drawing.Color fore = DTselectedColor;
            if (DTstate == ItemState.Normal)
            {
                // Every state, Normal included, reapplies configureComboByState.
                this.AutoSize = false;
                configureComboByState();
            }
            else
            {
                this.AutoSize = true;
                if (DTstate == ItemState.Pressed)
                {
                    back = DTdisabledColor;
                    fore = DTdisabledColor;
                }
                configureComboByState();
            }
            // Throws if Images holds fewer elements than the state's integer value plus one.
            this.DTclickBase.BackgroundImage = DTglyphCollection[(int)DTstate];
            this.DTmainPanel.BackgroundImage = StatusIcons9.Images[(int)DTstate];
            DTcmbCombo.ForeColor = back;
            DTlblItem.ForeColor = fore;
            DTdummyLabel.ForeColor = back;
        }

        private void graphicsResources()
        {
            DTglyphCollection = CommonIcons.Glyphs;
            // Базовая область (пс - слово с корнями разных языков) и основная панель
            this.DTclickBase.BackgroundImage = CommonIcons.Background;
            this.DTmainPanel.BackgroundImage = CommonIcons.Background;
            // Метка, заменяющая поле выбора в режиме только для чтения
            this.DTdummyLabel = new System.Windows.Forms.Label();
            this.DTdummyLabel.BackColor = System.Drawing.Color.White;
            this.DTdummyLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DTdummyLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Copies dock, size and font from the combo so the label fills the same cell when
            // swapped in.
            this.DTdummyLabel.Dock = this.DTcmbCombo.Dock;
            this.DTdummyLabel.Size = this.DTcmbCombo.Size;
            this.DTdummyLabel.Font = this.DTcmbCombo.Font;
            this.DTdummyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DTdummyLabel.Margin = new System.Windows.Forms.Padding(10, 10, 20, 10);
        }
        # endregion
    }
}
