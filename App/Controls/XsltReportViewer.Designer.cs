namespace App.Controls
{
    partial class XsltReportViewer
    {
        private System.ComponentModel.IContainer components = null;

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

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.TextBox resultsFileTextBox;

        private void InitializeComponent()
        {
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            webBrowser = new System.Windows.Forms.WebBrowser();
            resultsFileTextBox = new System.Windows.Forms.TextBox();
            tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            tableLayoutPanel.ColumnCount = Constants.GetInt32(3652);
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)(Constants.GetInt32(3656)), (float)(Constants.GetSingle(3660))));
            tableLayoutPanel.Controls.Add(webBrowser, (int)(Constants.GetInt32(3664)), (int)(Constants.GetInt32(3668)));
            tableLayoutPanel.Controls.Add(resultsFileTextBox, (int)(Constants.GetInt32(3672)), (int)(Constants.GetInt32(3676)));
            tableLayoutPanel.Dock = (System.Windows.Forms.DockStyle)(Constants.GetInt32(3680));
            tableLayoutPanel.Location = new System.Drawing.Point((int)(Constants.GetInt32(3684)), (int)(Constants.GetInt32(3688)));
            tableLayoutPanel.Name = KeyCodeTable.GetString(1845);
            tableLayoutPanel.RowCount = (int)(Constants.GetInt32(3692));
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            int rowIndex = tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel.Size = new System.Drawing.Size((int)(Constants.GetInt32(3696)), (int)(Constants.GetInt32(3700)));
            tableLayoutPanel.TabIndex = (int)(Constants.GetInt32(3704));
            //
            // webBrowser
            //
            webBrowser.Anchor = (System.Windows.Forms.AnchorStyles)(Constants.GetInt32(3708));
            webBrowser.Location = new System.Drawing.Point((int)(Constants.GetInt32(3712)), (int)(Constants.GetInt32(3716)));
            webBrowser.MinimumSize = new System.Drawing.Size((int)(Constants.GetInt32(3720)), (int)(Constants.GetInt32(3724)));
            webBrowser.Name = KeyCodeTable.GetString(1866);
            webBrowser.Size = new System.Drawing.Size((int)(Constants.GetInt32(3728)), (int)(Constants.GetInt32(3732)));
            webBrowser.TabIndex = (int)(Constants.GetInt32(3736));
            webBrowser.TabStop = Constants.GetInt32(3740) != 0;
            webBrowser.WebBrowserShortcutsEnabled = Constants.GetInt32(3744) != 0;
            //
            // resultsFileTextBox
            //
            resultsFileTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(Constants.GetInt32(3748));
            resultsFileTextBox.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), (float)(Constants.GetSingle(3752)), (System.Drawing.FontStyle)(Constants.GetInt32(3756)), (System.Drawing.GraphicsUnit)(Constants.GetInt32(3760)), (byte)(Constants.GetInt32(3764)));
            resultsFileTextBox.Location = new System.Drawing.Point((int)(Constants.GetInt32(3768)), (int)(Constants.GetInt32(3772)));
            resultsFileTextBox.Name = KeyCodeTable.GetString(1893);
            resultsFileTextBox.ReadOnly = Constants.GetInt32(3776) != 0;
            resultsFileTextBox.Size = new System.Drawing.Size((int)(Constants.GetInt32(3780)), (int)(Constants.GetInt32(3784)));
            resultsFileTextBox.TabIndex = (int)(Constants.GetInt32(3788));
            resultsFileTextBox.TabStop = Constants.GetInt32(3792) != 0;
            //
            // XsltReportViewer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF((float)(Constants.GetSingle(3796)), (float)(Constants.GetSingle(3800)));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)(Constants.GetInt32(3804));
            this.Controls.Add(tableLayoutPanel);
            this.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), (float)(Constants.GetSingle(3808)), (System.Drawing.FontStyle)(Constants.GetInt32(3812)), (System.Drawing.GraphicsUnit)(Constants.GetInt32(3816)), (byte)(Constants.GetInt32(3820)));
            this.Name = KeyCodeTable.GetString(1916);
            this.Size = new System.Drawing.Size((int)(Constants.GetInt32(3824)), (int)(Constants.GetInt32(3828)));
            tableLayoutPanel.ResumeLayout(Constants.GetInt32(3832) != 0);
            tableLayoutPanel.PerformLayout();
            this.ResumeLayout(Constants.GetInt32(3836) != 0);
        }
    }
}
