namespace Torvomex.Library.ThunderUI
{
    partial class ThKTLimits
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BasePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dspValue = new Torvomex.Library.ThunderUI.LimitFloatBox();
            this.dspMin = new Torvomex.Library.ThunderUI.LimitFloatBox();
            this.dspMax = new Torvomex.Library.ThunderUI.LimitFloatBox();
            this.dspUnits = new System.Windows.Forms.Label();
            this.Parameter = new System.Windows.Forms.Panel();
            this.FocusBox = new System.Windows.Forms.TextBox();
            this.TolField = new Torvomex.Library.ThunderUI.KTTolerance();
            this.BasePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Parameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.BackColor = System.Drawing.Color.White;
            this.BasePanel.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Limits_Active;
            this.BasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BasePanel.Controls.Add(this.tableLayoutPanel1);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.Size = new System.Drawing.Size(235, 100);
            this.BasePanel.TabIndex = 0;
            this.BasePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.BasePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.36063F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.040671F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.058F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.058F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.058F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.52309F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.901595F));
            this.tableLayoutPanel1.Controls.Add(this.dspValue, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.dspMin, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.dspMax, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dspUnits, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.TolField, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.Parameter, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.149433F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.07534F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.031721F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.48702F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.031721F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.07534F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.149433F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(235, 100);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            // 
            // dspValue
            // 
            this.dspValue.BackColor = System.Drawing.Color.White;
            this.dspValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.dspValue, 3);
            this.dspValue.DisabledColour = System.Drawing.Color.LightGray;
            this.dspValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspValue.EntryInRangeColour = System.Drawing.Color.SteelBlue;
            this.dspValue.EntryOutOfRangeColour = System.Drawing.Color.Red;
            this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValue.ForeColor = System.Drawing.Color.SteelBlue;
            this.dspValue.InRangeColour = System.Drawing.Color.Green;
            this.dspValue.Location = new System.Drawing.Point(80, 33);
            this.dspValue.Margin = new System.Windows.Forms.Padding(0);
            this.dspValue.Name = "dspValue";
            this.dspValue.OutOfRangeColour = System.Drawing.Color.Red;
            this.dspValue.SelectAllOnFocus = true;
            this.dspValue.Size = new System.Drawing.Size(84, 31);
            this.dspValue.TabIndex = 13;
            this.dspValue.Text = "999999.00";
            this.dspValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dspValue.Validated += new System.EventHandler(this.dspValue_Validated);
            this.dspValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.dspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.dspValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            // 
            // dspMin
            // 
            this.dspMin.BackColor = System.Drawing.Color.White;
            this.dspMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.dspMin, 3);
            this.dspMin.DisabledColour = System.Drawing.Color.LightGray;
            this.dspMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspMin.EntryInRangeColour = System.Drawing.Color.SteelBlue;
            this.dspMin.EntryOutOfRangeColour = System.Drawing.Color.Red;
            this.dspMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspMin.ForeColor = System.Drawing.Color.SteelBlue;
            this.dspMin.InRangeColour = System.Drawing.Color.Green;
            this.dspMin.Location = new System.Drawing.Point(80, 74);
            this.dspMin.Margin = new System.Windows.Forms.Padding(0);
            this.dspMin.Name = "dspMin";
            this.dspMin.OutOfRangeColour = System.Drawing.Color.Red;
            this.dspMin.SelectAllOnFocus = true;
            this.dspMin.Size = new System.Drawing.Size(84, 22);
            this.dspMin.TabIndex = 15;
            this.dspMin.Text = "999999.00";
            this.dspMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dspMin.Validated += new System.EventHandler(this.dspLimits_Validated);
            this.dspMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            // 
            // dspMax
            // 
            this.dspMax.BackColor = System.Drawing.Color.White;
            this.dspMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.dspMax, 3);
            this.dspMax.DisabledColour = System.Drawing.Color.LightGray;
            this.dspMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspMax.EntryInRangeColour = System.Drawing.Color.SteelBlue;
            this.dspMax.EntryOutOfRangeColour = System.Drawing.Color.Red;
            this.dspMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspMax.ForeColor = System.Drawing.Color.SteelBlue;
            this.dspMax.InRangeColour = System.Drawing.Color.Green;
            this.dspMax.Location = new System.Drawing.Point(80, 6);
            this.dspMax.Margin = new System.Windows.Forms.Padding(0);
            this.dspMax.Name = "dspMax";
            this.dspMax.OutOfRangeColour = System.Drawing.Color.Red;
            this.dspMax.SelectAllOnFocus = true;
            this.dspMax.Size = new System.Drawing.Size(84, 22);
            this.dspMax.TabIndex = 14;
            this.dspMax.Text = "999999.00";
            this.dspMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dspMax.Validated += new System.EventHandler(this.dspLimits_Validated);
            this.dspMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            // 
            // dspUnits
            // 
            this.dspUnits.AutoSize = true;
            this.dspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspUnits.Location = new System.Drawing.Point(164, 74);
            this.dspUnits.Margin = new System.Windows.Forms.Padding(0);
            this.dspUnits.Name = "dspUnits";
            this.dspUnits.Size = new System.Drawing.Size(64, 19);
            this.dspUnits.TabIndex = 1;
            this.dspUnits.Text = "Add units ";
            this.dspUnits.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dspUnits.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            // 
            // Parameter
            // 
            this.Parameter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Parameter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Parameter.Controls.Add(this.FocusBox);
            this.Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Parameter.Location = new System.Drawing.Point(0, 0);
            this.Parameter.Margin = new System.Windows.Forms.Padding(0);
            this.Parameter.Name = "Parameter";
            this.tableLayoutPanel1.SetRowSpan(this.Parameter, 7);
            this.Parameter.Size = new System.Drawing.Size(76, 100);
            this.Parameter.TabIndex = 0;
            this.Parameter.Paint += new System.Windows.Forms.PaintEventHandler(this.MakeTransparent);
            this.Parameter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            // 
            // FocusBox
            // 
            this.FocusBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FocusBox.Location = new System.Drawing.Point(0, 0);
            this.FocusBox.Name = "FocusBox";
            this.FocusBox.Size = new System.Drawing.Size(1, 10);
            this.FocusBox.TabIndex = 0;
            // 
            // TolField
            // 
            this.TolField.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TolField.BackColor = System.Drawing.Color.Transparent;
            this.TolField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TolField.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TolField.Location = new System.Drawing.Point(166, 33);
            this.TolField.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.TolField.Name = "TolField";
            this.TolField.Size = new System.Drawing.Size(62, 33);
            this.TolField.TabIndex = 12;
            this.TolField.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            this.TolField.MouseClickTol += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // ThKTLimits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.BasePanel);
            this.Name = "ThKTLimits";
            this.Size = new System.Drawing.Size(235, 100);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            this.BasePanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.Parameter.ResumeLayout(false);
            this.Parameter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel BasePanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Torvomex.Library.ThunderUI.KTTolerance TolField;
        private System.Windows.Forms.Panel Parameter;
        private Torvomex.Library.ThunderUI.LimitFloatBox dspValue;
        private Torvomex.Library.ThunderUI.LimitFloatBox dspMin;
        private Torvomex.Library.ThunderUI.LimitFloatBox dspMax;
        private System.Windows.Forms.Label dspUnits;
        private System.Windows.Forms.TextBox FocusBox;
    }
}
