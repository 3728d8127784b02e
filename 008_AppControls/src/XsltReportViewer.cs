using System.Windows.Forms;
using System.Xml.Xsl;
using System.ComponentModel;

namespace App.Controls
{
    public sealed partial class XsltReportViewer : UserControl
    {
        /// <summary>
        /// Windows Forms control that applies an XSLT stylesheet to an XML results file, writes the
        /// result to a working file, can show it in the embedded browser and can print it.
        /// </summary>
        public XsltReportViewer()
        {
            InitializeComponent();
        }

        private string resultsFileName;

        [Description("Sets the XML results filename to process.")]
        public string ResultsFileName
        {
            set
            {
                resultsFileName = value;
                // Also shows the name in the text box beside the browser.
                ProtectedHolder38.Invoke(resultsFileTextBox, resultsFileName);
            }
        }

        private string xsltFileName;

        [Description("Sets the XSLT transform filename.")]
        public string XsltFileName { set { xsltFileName = value; } }

        private string outputFileName;

        [Description("Sets the output working filename.")]
        public string OutputFileName { set { outputFileName = value; } }

        private bool isRendered;

        [Description("Gets whether a rendered document is present.")]
        public bool IsRendered { get { return isRendered; } }

        public void RenderReport(bool showInBrowser)
        {
            // All three file names must be set; each missing one throws its own exception and
            // nothing is written.
            if (TextLength.Invoke(xsltFileName) > Constants.GetInt32(3840))
            {
                if (TextLength.Invoke(resultsFileName) > Constants.GetInt32(3844))
                {
                    if (TextLength.Invoke(outputFileName) > Constants.GetInt32(3848))
                    {
                        // Cleared before the transform so a load or transform that throws leaves
                        // IsRendered unset rather than reporting an earlier document.
                        isRendered = Constants.GetInt32(3852) != 0;
                        var transform = InstanceHolder46.Run(Constants.GetInt32(3856) != 0);
                        ProtectedHolder22.Invoke(transform, xsltFileName);
                        TransformRunner.Invoke(transform, resultsFileName, outputFileName);
                        // Passing false still writes the output file but leaves the browser
                        // unchanged, so PrintReport may print whatever it showed before.
                        if (showInBrowser)
                            BrowserNavigator.Invoke(webBrowser, outputFileName);
                        isRendered = Constants.GetInt32(3860) != 0;
                    }
                    else
                        throw ExceptionFactory.Run(KeyCodeTable.GetString(1939));
                }
                else
                    throw ExceptionFactory.Run(KeyCodeTable.GetString(2004));
            }
            else
                throw ExceptionFactory.Run(KeyCodeTable.GetString(2071));
        }

        public void PrintReport()
        {
            if (isRendered)
                BrowserPrinter.Invoke(webBrowser);
            else
                throw InstanceHolder74.Run(KeyCodeTable.GetString(2146));
        }
    }
}
