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
                    ContainerDisposer.Invoke(components);
                }
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.TextBox resultsFileTextBox;

        private void InitializeComponent()
        {
            tableLayoutPanel = TableLayoutPanelFactory.Run();
            webBrowser = InstanceHolder98.Run();
            resultsFileTextBox = InstanceHolder133.Run();
            LayoutSuspender.Invoke(tableLayoutPanel);
            LayoutSuspender.Run(this);
            ProtectedHolder102.Invoke(tableLayoutPanel, Constants.GetInt32(3652));
            ColumnStyleAdder.Invoke(ColumnStylesGetter.Invoke(tableLayoutPanel), InstanceHolder103.Run((System.Windows.Forms.SizeType)(Constants.GetInt32(3656)), (float)(Constants.GetSingle(3660))));
            ProtectedHolder09.Invoke(ProtectedHolder118.Invoke(tableLayoutPanel), webBrowser, (int)(Constants.GetInt32(3664)), (int)(Constants.GetInt32(3668)));
            ProtectedHolder09.Invoke(ProtectedHolder118.Invoke(tableLayoutPanel), resultsFileTextBox, (int)(Constants.GetInt32(3672)), (int)(Constants.GetInt32(3676)));
            ProtectedHolder06.Invoke(tableLayoutPanel, (System.Windows.Forms.DockStyle)(Constants.GetInt32(3680)));
            LocationSetter.Invoke(tableLayoutPanel, new System.Drawing.Point((int)(Constants.GetInt32(3684)), (int)(Constants.GetInt32(3688))));
            InstanceHolder02.Invoke(tableLayoutPanel, KeyCodeTable.GetString(1845));
            ProtectedHolder101.Invoke(tableLayoutPanel, (int)(Constants.GetInt32(3692)));
            RowStyleAdder.Invoke(RowStylesGetter.Invoke(tableLayoutPanel), RowStyleFactory.Run());
            int rowIndex = RowStyleAdder.Invoke(RowStylesGetter.Invoke(tableLayoutPanel), RowStyleFactory.Run());
            SizeSetter.Invoke(tableLayoutPanel, new System.Drawing.Size((int)(Constants.GetInt32(3696)), (int)(Constants.GetInt32(3700))));
            TabIndexSetter.Invoke(tableLayoutPanel, (int)(Constants.GetInt32(3704)));
            //
            // webBrowser
            //
            ProtectedHolder91.Invoke(webBrowser, (System.Windows.Forms.AnchorStyles)(Constants.GetInt32(3708)));
            LocationSetter.Invoke(webBrowser, new System.Drawing.Point((int)(Constants.GetInt32(3712)), (int)(Constants.GetInt32(3716))));
            ProtectedHolder54.Invoke(webBrowser, new System.Drawing.Size((int)(Constants.GetInt32(3720)), (int)(Constants.GetInt32(3724))));
            InstanceHolder02.Invoke(webBrowser, KeyCodeTable.GetString(1866));
            SizeSetter.Invoke(webBrowser, new System.Drawing.Size((int)(Constants.GetInt32(3728)), (int)(Constants.GetInt32(3732))));
            TabIndexSetter.Invoke(webBrowser, (int)(Constants.GetInt32(3736)));
            ControlFlagSetter.Invoke(webBrowser, Constants.GetInt32(3740) != 0);
            ProtectedHolder127.Invoke(webBrowser, Constants.GetInt32(3744) != 0);
            //
            // resultsFileTextBox
            //
            ProtectedHolder91.Invoke(resultsFileTextBox, (System.Windows.Forms.AnchorStyles)(Constants.GetInt32(3748)));
            FontSetter.Invoke(resultsFileTextBox, FontFactory.Run(KeyCodeTable.GetString(4), (float)(Constants.GetSingle(3752)), (System.Drawing.FontStyle)(Constants.GetInt32(3756)), (System.Drawing.GraphicsUnit)(Constants.GetInt32(3760)), (byte)(Constants.GetInt32(3764))));
            LocationSetter.Invoke(resultsFileTextBox, new System.Drawing.Point((int)(Constants.GetInt32(3768)), (int)(Constants.GetInt32(3772))));
            InstanceHolder02.Invoke(resultsFileTextBox, KeyCodeTable.GetString(1893));
            TextBoxFlagSetter.Invoke(resultsFileTextBox, Constants.GetInt32(3776) != 0);
            SizeSetter.Invoke(resultsFileTextBox, new System.Drawing.Size((int)(Constants.GetInt32(3780)), (int)(Constants.GetInt32(3784))));
            TabIndexSetter.Invoke(resultsFileTextBox, (int)(Constants.GetInt32(3788)));
            ControlFlagSetter.Invoke(resultsFileTextBox, Constants.GetInt32(3792) != 0);
            //
            // XsltReportViewer
            //
            InstanceHolder87.Run(this, new System.Drawing.SizeF((float)(Constants.GetSingle(3796)), (float)(Constants.GetSingle(3800))));
            AutoScaleModeSetter.Run(this, (System.Windows.Forms.AutoScaleMode)(Constants.GetInt32(3804)));
            ProtectedHolder04.Invoke(InstanceHolder01.Run(this), tableLayoutPanel);
            FontSetter.Invoke(this, FontFactory.Run(KeyCodeTable.GetString(4), (float)(Constants.GetSingle(3808)), (System.Drawing.FontStyle)(Constants.GetInt32(3812)), (System.Drawing.GraphicsUnit)(Constants.GetInt32(3816)), (byte)(Constants.GetInt32(3820))));
            InstanceHolder02.Run(this, KeyCodeTable.GetString(1916));
            SizeSetter.Run(this, new System.Drawing.Size((int)(Constants.GetInt32(3824)), (int)(Constants.GetInt32(3828))));
            LayoutResumer.Invoke(tableLayoutPanel, Constants.GetInt32(3832) != 0);
            LayoutPerformer.Invoke(tableLayoutPanel);
            LayoutResumer.Run(this, Constants.GetInt32(3836) != 0);
        }
    }
}
