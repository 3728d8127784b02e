/*
 * Applies an XSLT stylesheet to an XML results file, writes the transformed output to a working
 * file and can show that file in an embedded browser for printing. Callers must set the three
 * write-only filename properties before calling RenderReport, and PrintReport relies on the flag
 * that RenderReport leaves behind.
 */
using System.Windows.Forms;
using System.Xml.Xsl;
using System.ComponentModel;

namespace App.Controls
{
    public sealed partial class XsltReportViewer : UserControl
    {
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
                // The read-only text box mirrors the name so the user can see which results file
                // is being shown.
                resultsFileTextBox.Text = resultsFileName;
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

        /// <summary>
        /// The names are checked in the order XSLT, results, output, and the first one that fails
        /// raises its own ArgumentException; a name that was never set is still null, so its Length
        /// access throws NullReferenceException instead.
        /// </summary>
        public void RenderReport(bool showInBrowser)
        {
            if (xsltFileName.Length > Constants.GetInt32(3840))
            {
                if (resultsFileName.Length > Constants.GetInt32(3844))
                {
                    if (outputFileName.Length > Constants.GetInt32(3848))
                    {
                        isRendered = Constants.GetInt32(3852) != 0;
                        var transform = new XslCompiledTransform(Constants.GetInt32(3856) != 0);
                        // Any error from loading the stylesheet or running the transform is not
                        // caught here and reaches the caller.
                        transform.Load(xsltFileName);
                        transform.Transform(resultsFileName, outputFileName);
                        // Passing false still writes the output file but leaves the browser
                        // unchanged, so IsRendered stays unset and PrintReport refuses.
                        if (showInBrowser)
                            webBrowser.Navigate(outputFileName);
                        isRendered = showInBrowser && Constants.GetInt32(3860) != 0;
                    }
                    else
                        throw new System.ArgumentException(KeyCodeTable.GetString(1939));
                }
                else
                    throw new System.ArgumentException(KeyCodeTable.GetString(2004));
            }
            else
                throw new System.ArgumentException(KeyCodeTable.GetString(2071));
        }

        /// <summary>
        /// Prints whatever the browser currently holds, and refuses until RenderReport has set the
        /// rendered flag.
        /// </summary>
        public void PrintReport()
        {
            if (isRendered)
                webBrowser.Print();
            else
                throw new System.InvalidOperationException(KeyCodeTable.GetString(2146));
        }
    }
}
