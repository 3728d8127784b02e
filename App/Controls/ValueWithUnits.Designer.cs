using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Controls
{
    public sealed class ValueWithUnits : UserControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing) 
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tblLytPnl_main = new TableLayoutPanel();
            txtBx_value = new TextBox();
            lbl_units = new Label();
            tblLytPnl_main.SuspendLayout();
            this.SuspendLayout();
            //
            //tblLytPnl_main
            //
            tblLytPnl_main.AutoSize = true;
            tblLytPnl_main.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tblLytPnl_main.ColumnCount = 1;
            tblLytPnl_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0F));
            tblLytPnl_main.ColumnStyles.Add(new ColumnStyle());
            tblLytPnl_main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0F));
            tblLytPnl_main.Controls.Add(txtBx_value, 0, 0);
            tblLytPnl_main.Controls.Add(lbl_units, 0, 1);
            tblLytPnl_main.Dock = DockStyle.Fill;
            tblLytPnl_main.Font = new Font("Microsoft Sans Serif", 24.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tblLytPnl_main.Location = new System.Drawing.Point(0, 0);
            tblLytPnl_main.Margin = new Padding(1);  // Keeps this small, just to isolate
            tblLytPnl_main.Name = "tblLytPnl_main";
            tblLytPnl_main.RowCount = 2;
            tblLytPnl_main.RowStyles.Add(new RowStyle());
            tblLytPnl_main.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0F));
            tblLytPnl_main.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0F));
            tblLytPnl_main.Size = new Size(300, 150);
            tblLytPnl_main.TabIndex = 0;
            //
            //txtBx_value
            //
            txtBx_value.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtBx_value.BorderStyle = BorderStyle.None;
            txtBx_value.Font = new Font("Microsoft Sans Serif", 24.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtBx_value.Location = new System.Drawing.Point(3, 8);
            txtBx_value.Margin = new Padding(7, 8, 7, 8);
            txtBx_value.Name = "txtBx_value";
            txtBx_value.ReadOnly = true;
            txtBx_value.Size = new Size(294, 37);
            txtBx_value.TabIndex = 811;
            txtBx_value.TabStop = false;
            txtBx_value.Text = "35.4";
            txtBx_value.TextAlign = HorizontalAlignment.Center;
            txtBx_value.MouseDown += new MouseEventHandler(Txt_Bx_Value_MouseDown);
            //
            //lbl_units
            //
            lbl_units.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lbl_units.AutoSize = true;
            lbl_units.Font = new Font("Microsoft Sans Serif", 24.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbl_units.Location = new Point(3, 56);
            lbl_units.Margin = new Padding(7, 5, 7, 5);
            lbl_units.Name = "lbl_units";
            lbl_units.Size = new Size(140, 37);
            lbl_units.TabIndex = 809;
            lbl_units.Text = "units text";
            lbl_units.TextAlign = ContentAlignment.TopCenter;
            //
            //Localised_Text_Field
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(tblLytPnl_main);
            this.Font = new Font("Microsoft Sans Serif", 24.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Localised_Text_Field";
            this.Size = new Size(300, 150);
            this.Resize += new EventHandler(Localised_Text_Field_Resize);
            tblLytPnl_main.ResumeLayout(false);
            tblLytPnl_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TableLayoutPanel tblLytPnl_main;
        private TextBox txtBx_value;
        private Label lbl_units;

        [DllImport("User32", EntryPoint = "HideCaret")]
        private static extern bool HideCaret(IntPtr hWnd);

        float LblUnitsFontFactr = 0.2F;
        Color BckGrndColor = Color.FromArgb(224, 224, 224);

        public ValueWithUnits()
        {
            InitializeComponent();
            this.txtBx_value.BackColor = BckGrndColor;
        }

        [System.ComponentModel.Description("Sets or gets the value to display.")]
        public string DisplayValue
        {
            get { return txtBx_value.Text + " " + lbl_units.Text; }
            set
            {
                char delimChars = ' ';
                string[] txtLines = value.Split(delimChars);

                this.txtBx_value.Text = txtLines[0];
                if (txtLines.Length > 1)
                {
                    this.lbl_units.Text = txtLines[1];
                }
                else
                {
                    this.lbl_units.Text = "";
                }
            }
        }

        [System.ComponentModel.Description("Sets or gets the fraction of value font size to use for the units field font.")]
        public float UnitsFontScale
        {
            get { return LblUnitsFontFactr; }
            set
            {
                LblUnitsFontFactr = value;
                Localised_Text_Field_Resize(null, null);
            }
        }
        /// <summary>
        /// Adjust display components when control is resized
        /// </summary>
        private void Localised_Text_Field_Resize(object sender, EventArgs e)
        {
            System.Drawing.Font ctrlFont = this.Font;
            System.Drawing.Font valueFont = this.txtBx_value.Font;
        
            this.txtBx_value.Font = new System.Drawing.Font(valueFont.Name, (float)ctrlFont.SizeInPoints, valueFont.Style);

            valueFont = this.lbl_units.Font;
            this.lbl_units.Font = new System.Drawing.Font(valueFont.Name, ctrlFont.SizeInPoints * LblUnitsFontFactr, valueFont.Style);
        }
        /// <summary>
        /// Hides the caret when clicking on a read only text box, as it would be irritating
        /// </summary>
        private void Txt_Bx_Value_MouseDown(object sender, MouseEventArgs e) 
        {
            this.txtBx_value.Cursor = Cursors.Arrow;
            this.txtBx_value.BorderStyle = BorderStyle.None;
            if (this.txtBx_value.ReadOnly) 
            {
                bool HideCaretObj = HideCaret(this.txtBx_value.Handle);
            }
        }

    }
}
