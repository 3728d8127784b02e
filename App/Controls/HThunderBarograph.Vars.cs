/*
 * Holds ChartPanel's component container and its child controls as fields of the same partial
 * class; the ChartPanel constructor touches these controls only after InitializeComponent runs.
 */
using System.Windows.Forms;

namespace App.Controls
{
    public sealed partial class ChartPanel
    {
        private System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private global::System.Windows.Forms.Panel chartPanel;
        /// <summary>
        /// leftItem, rightItem, bottomPane and centerItem get their Settings flags and IsActive
        /// from the constructor.
        /// </summary>
        private DisplayOptions leftItem;
        private DisplayOptions rightItem;
        private global::System.Windows.Forms.TableLayoutPanel layoutPanel;
        private global::System.Windows.Forms.Label leftLabel;
        private DisplayOptions bottomPane;
        private System.Windows.Forms.Panel iconPanel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.Label footerLabel;
        private DisplayOptions centerItem;
    }
}
