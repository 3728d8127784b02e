/*
 * Builds the visual tree of the chart control: the control holds one bordered panel, which holds a
 * table layout, which holds a chart with one chart area and two series, plus four GaugeBox inputs,
 * three labels and two panels. Every numeric setting (dock styles, spans, cell positions, sizes,
 * margins, fonts, tab order, flags) is read from BlobReader at fixed offsets, and every name and
 * caption is read from StringResources by index. Layout is suspended on the chart, the panels and
 * the control before any property is set, and resumed only after the whole tree is wired. The
 * three editable boxes share one set of key and validation handlers, and several parts share one
 * mouse-click handler.
 */
using System;

namespace App.Controls
{
    public sealed partial class ChartControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Creates and configures every child control in one pass, inside a suspend/resume bracket.
        /// The fields assigned here are replaced each time the method runs, so it belongs on a path
        /// that runs once per control instance. Offsets into BlobReader rise by four for each value
        /// read, from the chart's column span through the final ResumeLayout flag. A new property
        /// therefore needs its own unused offset, and reordering calls leaves each offset paired
        /// with the same property.
        /// </summary>
        private void BuildLayout()
        {
            // The chart area and the two series are locals, not fields. After this method they are
            // reachable only through chart.ChartAreas and chart.Series.
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            chartPanel = new System.Windows.Forms.Panel();
            layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            labelBox = new GaugeBox();
            endIndicator = new GaugeBox();
            startIndicator = new GaugeBox();
            unitLabel = new System.Windows.Forms.Label();
            imagePanel = new System.Windows.Forms.Panel();
            startLabel = new System.Windows.Forms.Label();
            footerPanel = new System.Windows.Forms.Panel();
            endLabel = new System.Windows.Forms.Label();
            captionBox = new GaugeBox();

            // BeginInit makes the chart hold back applying its settings until EndInit near the end
            // of the method. SuspendLayout on both panels and on the control stops a layout pass
            // from running after each of the many property changes below.
            chart.BeginInit();
            chartPanel.SuspendLayout();
            layoutPanel.SuspendLayout();
            this.SuspendLayout();

            chart.BackColor = System.Drawing.Color.Gainsboro;

            // This string index is read again for both series' ChartArea. A series is tied to an
            // area by that name, so all three reads must return the same text.
            chartArea.Name = StringResources.ReadString(5981);

            chart.ChartAreas.Add(chartArea);
            // The column and row spans for the chart are set on layoutPanel before the chart is
            // placed in its cell further down. These are layoutPanel properties, not chart
            // properties.
            layoutPanel.SetColumnSpan(chart, (int)BlobReader.ReadInt32(22444 /* 0x57AC */));
            // The int read here is cast straight to DockStyle. A C# enum cast does no range check,
            // so the stored number alone decides the value.
            chart.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(22448 /* 0x57B0 */);
            // Location and Size are fixed values here. While a control is docked, its Dock setting
            // governs where it ends up.
            chart.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(22452 /* 0x57B4 */),
                    BlobReader.ReadInt32(22456 /* 0x57B8 */));
            chart.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(22460 /* 0x57BC */));
            // The chart's Name and its Text are both read from the same string index.
            chart.Name = StringResources.ReadString(6002);
            layoutPanel.SetRowSpan(chart, (int)BlobReader.ReadInt32(22464 /* 0x57C0 */));
            // Both series get their gradient style, chart type and font from their own offsets, so
            // the two series can differ in type and look while sharing one chart area.
            series1.BackGradientStyle = (System.Windows.Forms.DataVisualization.Charting.GradientStyle)
                    BlobReader.ReadInt32(22468 /* 0x57C4 */);
            series1.ChartArea = StringResources.ReadString(5981);
            series1.ChartType = (System.Windows.Forms.DataVisualization.Charting.SeriesChartType)
                    BlobReader.ReadInt32(22472 /* 0x57C8 */);
            // Every font in this method uses family string 78. Size is read as a float, and style,
            // unit and character set as ints. The last of these is narrowed to a byte, so only its
            // low eight bits are kept.
            series1.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(22476 /* 0x57CC */), (System.Drawing.FontStyle)BlobReader.ReadInt32(22480 /* 0x57D0 */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22484 /* 0x57D4 */), (byte)BlobReader.ReadInt32(22488 /* 0x57D8 */));
            series1.Name = StringResources.ReadString(6015);
            series2.BackGradientStyle = (System.Windows.Forms.DataVisualization.Charting.GradientStyle)
                    BlobReader.ReadInt32(22492 /* 0x57DC */);
            series2.ChartArea = StringResources.ReadString(5981);
            series2.ChartType = (System.Windows.Forms.DataVisualization.Charting.SeriesChartType)
                    BlobReader.ReadInt32(22496 /* 0x57E0 */);
            series2.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(22500 /* 0x57E4 */), (System.Drawing.FontStyle)BlobReader.ReadInt32(22504 /* 0x57E8 */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22508 /* 0x57EC */), (byte)BlobReader.ReadInt32(22512 /* 0x57F0 */));
            series2.Name = StringResources.ReadString(6030);

            // The series are drawn in the order they are added here, series1 first.
            chart.Series.Add(series1);
            chart.Series.Add(series2);
            chart.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(22516 /* 0x57F4 */),
                    BlobReader.ReadInt32(22520 /* 0x57F8 */));
            chart.TabIndex = (int)BlobReader.ReadInt32(22524 /* 0x57FC */);
            chart.Text = StringResources.ReadString(6002);
            // Clicks on the chart go to HandleMouseWheel. So do clicks on chartPanel, the three
            // GaugeBox inputs, imagePanel, startLabel and footerPanel. That shared handler
            // receives the clicked control as the sender.
            chart.MouseClick += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);

            // chartPanel

            chartPanel.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(22528 /* 0x5800 */);
            // chartPanel is the only direct parent of layoutPanel, and the control itself is the
            // only parent of chartPanel. Together these give a three-level tree.
            chartPanel.Controls.Add(layoutPanel);
            chartPanel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(22532 /* 0x5804 */);
            chartPanel.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(22536 /* 0x5808 */),
                    BlobReader.ReadInt32(22540 /* 0x580C */));
            chartPanel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(22544 /* 0x5810 */));
            chartPanel.Name = StringResources.ReadString(440);
            chartPanel.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(22548 /* 0x5814 */),
                    BlobReader.ReadInt32(22552 /* 0x5818 */));
            chartPanel.TabIndex = (int)BlobReader.ReadInt32(22556 /* 0x581C */);
            // chartPanel takes the same click handler as the chart.
            chartPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);

            // layoutPanel

            layoutPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)BlobReader.ReadInt32(22560 /* 0x5820 */);
            layoutPanel.BackColor = System.Drawing.Color.Gainsboro;
            layoutPanel.ColumnCount = (int)BlobReader.ReadInt32(22564 /* 0x5824 */);

            // Column styles apply by position. The first style added belongs to column 0, the next
            // to column 1, and so on.
            layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22568 /* 0x5828 */), BlobReader.ReadSingle(22572 /* 0x582C */)));
            layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22576 /* 0x5830 */), BlobReader.ReadSingle(22580 /* 0x5834 */)));
            layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22584 /* 0x5838 */), BlobReader.ReadSingle(22588 /* 0x583C */)));
            layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22592 /* 0x5840 */), BlobReader.ReadSingle(22596 /* 0x5844 */)));
            layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22600 /* 0x5848 */), BlobReader.ReadSingle(22604 /* 0x584C */)));
            layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22608 /* 0x5850 */), BlobReader.ReadSingle(22612 /* 0x5854 */)));

            // This Controls.Add overload takes a column and then a row, both read from the blob. A
            // cell taken by an earlier control, or by a span reaching into it, affects where a
            // later control is placed.
            layoutPanel.Controls.Add(labelBox, BlobReader.ReadInt32(22616 /* 0x5858 */), BlobReader.ReadInt32(22620 /* 0x585C */));
            // This places the chart in its grid cell, where the spans set earlier take effect.
            layoutPanel.Controls.Add(chart, BlobReader.ReadInt32(22624 /* 0x5860 */), BlobReader.ReadInt32(22628 /* 0x5864 */));
            layoutPanel.Controls.Add(endIndicator, BlobReader.ReadInt32(22632 /* 0x5868 */), BlobReader.ReadInt32(22636 /* 0x586C */));
            layoutPanel.Controls.Add(startIndicator, BlobReader.ReadInt32(22640 /* 0x5870 */), BlobReader.ReadInt32(22644 /* 0x5874 */));
            layoutPanel.Controls.Add(unitLabel, BlobReader.ReadInt32(22648 /* 0x5878 */), BlobReader.ReadInt32(22652 /* 0x587C */));
            layoutPanel.Controls.Add(imagePanel, BlobReader.ReadInt32(22656 /* 0x5880 */), BlobReader.ReadInt32(22660 /* 0x5884 */));
            layoutPanel.Controls.Add(startLabel, BlobReader.ReadInt32(22664 /* 0x5888 */), BlobReader.ReadInt32(22668 /* 0x588C */));
            layoutPanel.Controls.Add(footerPanel, BlobReader.ReadInt32(22672 /* 0x5890 */), BlobReader.ReadInt32(22676 /* 0x5894 */));
            layoutPanel.Controls.Add(endLabel, BlobReader.ReadInt32(22680 /* 0x5898 */), BlobReader.ReadInt32(22684 /* 0x589C */));
            layoutPanel.Controls.Add(captionBox, BlobReader.ReadInt32(22688 /* 0x58A0 */), BlobReader.ReadInt32(22692 /* 0x58A4 */));

            // GrowStyle sets what the table does when a control is added beyond its rows and
            // columns. Its value comes from the blob like the rest.
            layoutPanel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(22696 /* 0x58A8 */);
            layoutPanel.GrowStyle = (System.Windows.Forms.TableLayoutPanelGrowStyle)BlobReader.ReadInt32(22700 /* 0x58AC */);
            layoutPanel.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(22704 /* 0x58B0 */),
                    BlobReader.ReadInt32(22708 /* 0x58B4 */));
            layoutPanel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(22712 /* 0x58B8 */));
            layoutPanel.Name = StringResources.ReadString(459);
            // RowCount is read separately from the ten RowStyles added after it. The two numbers
            // are not checked against each other here.
            layoutPanel.RowCount = (int)BlobReader.ReadInt32(22716 /* 0x58BC */);

            // Each row's SizeType and height come from consecutive int and float offsets, in the
            // same pattern as the column styles.
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22720 /* 0x58C0 */), BlobReader.ReadSingle(22724 /* 0x58C4 */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22728 /* 0x58C8 */), BlobReader.ReadSingle(22732 /* 0x58CC */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22736 /* 0x58D0 */), BlobReader.ReadSingle(22740 /* 0x58D4 */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22744 /* 0x58D8 */), BlobReader.ReadSingle(22748 /* 0x58DC */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22752 /* 0x58E0 */), BlobReader.ReadSingle(22756 /* 0x58E4 */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22760 /* 0x58E8 */), BlobReader.ReadSingle(22764 /* 0x58EC */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22768 /* 0x58F0 */), BlobReader.ReadSingle(22772 /* 0x58F4 */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22776 /* 0x58F8 */), BlobReader.ReadSingle(22780 /* 0x58FC */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22784 /* 0x5900 */), BlobReader.ReadSingle(22788 /* 0x5904 */)));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(22792 /* 0x5908 */), BlobReader.ReadSingle(22796 /* 0x590C */)));
            // This sets layoutPanel's Size. Like the other fixed sizes here, it is the size before
            // docking takes over.
            layoutPanel.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(22800 /* 0x5910 */),
                    BlobReader.ReadInt32(22804 /* 0x5914 */));
            layoutPanel.TabIndex = (int)BlobReader.ReadInt32(22808 /* 0x5918 */);

            // labelBox

            labelBox.BackColor = System.Drawing.Color.White;
            labelBox.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(22812 /* 0x591C */);
            labelBox.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(22816 /* 0x5920 */);
            labelBox.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(22820 /* 0x5924 */), (System.Drawing.FontStyle)BlobReader.ReadInt32(22824 /* 0x5928 */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22828 /* 0x592C */), (byte)BlobReader.ReadInt32(22832 /* 0x5930 */));
            labelBox.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(22836 /* 0x5934 */),
                    BlobReader.ReadInt32(22840 /* 0x5938 */));
            labelBox.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(22844 /* 0x593C */));
            labelBox.Name = StringResources.ReadString(6045);
            // ReadOnly is true for any nonzero stored value and false only for zero. The same rule
            // applies to every AutoSize flag and ResumeLayout flag below.
            labelBox.ReadOnly = BlobReader.ReadInt32(22848 /* 0x5940 */) != 0;
            // The row span is set on layoutPanel for a control it already holds, because labelBox
            // was added to the grid above.
            layoutPanel.SetRowSpan(labelBox, (int)BlobReader.ReadInt32(22852 /* 0x5944 */));
            labelBox.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(22856 /* 0x5948 */),
                    BlobReader.ReadInt32(22860 /* 0x594C */));
            labelBox.TabIndex = (int)BlobReader.ReadInt32(22864 /* 0x5950 */);
            // The initial text of labelBox comes from the string table. Any later edit is handled
            // through the events wired below.
            labelBox.Text = StringResources.ReadString(6070);
            labelBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)BlobReader.ReadInt32(22868 /* 0x5954 */);
            // labelBox, endIndicator and startIndicator are each wired to the same OnValidated,
            // OnKeyDown, OnValidating and click handlers. The handlers tell the boxes apart only
            // through the sender argument.
            labelBox.Validated += new System.EventHandler(OnValidated);
            labelBox.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
            labelBox.MouseClick += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);
            // When Validating cancels, focus stays in the box and Validated is not raised for that
            // attempt. Validated therefore fires only for input that OnValidating accepted.
            labelBox.Validating += new System.ComponentModel.CancelEventHandler(OnValidating);

            // endIndicator

            endIndicator.BackColor = System.Drawing.Color.White;
            endIndicator.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(22872 /* 0x5958 */);
            endIndicator.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(22876 /* 0x595C */);
            endIndicator.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(22880 /* 0x5960 */), (System.Drawing.FontStyle)BlobReader.ReadInt32(22884 /* 0x5964 */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22888 /* 0x5968 */), (byte)BlobReader.ReadInt32(22892 /* 0x596C */));
            endIndicator.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(22896 /* 0x5970 */),
                    BlobReader.ReadInt32(22900 /* 0x5974 */));
            endIndicator.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(22904 /* 0x5978 */));
            endIndicator.Name = StringResources.ReadString(541);
            endIndicator.ReadOnly = BlobReader.ReadInt32(22908 /* 0x597C */) != 0;
            layoutPanel.SetRowSpan(endIndicator, (int)BlobReader.ReadInt32(22912 /* 0x5980 */));
            endIndicator.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(22916 /* 0x5984 */),
                    BlobReader.ReadInt32(22920 /* 0x5988 */));
            endIndicator.TabIndex = (int)BlobReader.ReadInt32(22924 /* 0x598C */);
            // endIndicator and startIndicator start with the same text, read from string index
            // 5520.
            endIndicator.Text = StringResources.ReadString(5520);
            endIndicator.TextAlign = (System.Windows.Forms.HorizontalAlignment)BlobReader.ReadInt32(22928 /* 0x5990 */);
            // endIndicator uses the same four-handler wiring as labelBox, so any change to those
            // handlers affects all three boxes at once.
            endIndicator.Validated += new System.EventHandler(OnValidated);
            endIndicator.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
            endIndicator.MouseClick += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);
            endIndicator.Validating += new System.ComponentModel.CancelEventHandler(OnValidating);

            // startIndicator

            startIndicator.BackColor = System.Drawing.Color.White;
            startIndicator.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(22932 /* 0x5994 */);
            startIndicator.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(22936 /* 0x5998 */);
            startIndicator.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(22940 /* 0x599C */), (System.Drawing.FontStyle)BlobReader.ReadInt32(22944 /* 0x59A0 */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22948 /* 0x59A4 */), (byte)BlobReader.ReadInt32(22952 /* 0x59A8 */));
            startIndicator.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(22956 /* 0x59AC */),
                    BlobReader.ReadInt32(22960 /* 0x59B0 */));
            startIndicator.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(22964 /* 0x59B4 */));
            startIndicator.Name = StringResources.ReadString(515);
            // This ReadOnly flag is read from startIndicator's own offset, so each box can be
            // read-only on its own.
            startIndicator.ReadOnly = BlobReader.ReadInt32(22968 /* 0x59B8 */) != 0;
            layoutPanel.SetRowSpan(startIndicator, (int)BlobReader.ReadInt32(22972 /* 0x59BC */));
            startIndicator.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(22976 /* 0x59C0 */),
                    BlobReader.ReadInt32(22980 /* 0x59C4 */));
            startIndicator.TabIndex = (int)BlobReader.ReadInt32(22984 /* 0x59C8 */);
            startIndicator.Text = StringResources.ReadString(5520);
            startIndicator.TextAlign = (System.Windows.Forms.HorizontalAlignment)BlobReader.ReadInt32(22988 /* 0x59CC */);
            // startIndicator completes the trio of boxes that share validation and key handling.
            startIndicator.Validated += new System.EventHandler(OnValidated);
            startIndicator.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
            startIndicator.MouseClick += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);
            startIndicator.Validating += new System.ComponentModel.CancelEventHandler(OnValidating);

            // unitLabel

            unitLabel.AutoSize = BlobReader.ReadInt32(22992 /* 0x59D0 */) != 0;
            unitLabel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(22996 /* 0x59D4 */);
            unitLabel.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(23000 /* 0x59D8 */), (System.Drawing.FontStyle)BlobReader.ReadInt32(23004 /* 0x59DC */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(23008 /* 0x59E0 */), (byte)BlobReader.ReadInt32(23012 /* 0x59E4 */));
            unitLabel.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(23016 /* 0x59E8 */),
                    BlobReader.ReadInt32(23020 /* 0x59EC */));
            unitLabel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(23024 /* 0x59F0 */));
            unitLabel.Name = StringResources.ReadString(6079);
            // A row span applies to labels and panels too, so this label can cover several rows of
            // the grid.
            layoutPanel.SetRowSpan(unitLabel, (int)BlobReader.ReadInt32(23028 /* 0x59F4 */));
            unitLabel.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(23032 /* 0x59F8 */),
                    BlobReader.ReadInt32(23036 /* 0x59FC */));
            unitLabel.TabIndex = (int)BlobReader.ReadInt32(23040 /* 0x5A00 */);
            // unitLabel has no event handlers, so clicking it reaches no handler in this control.
            unitLabel.Text = StringResources.ReadString(136);
            // Labels use ContentAlignment, which covers vertical and horizontal placement. The
            // GaugeBox inputs use HorizontalAlignment instead.
            unitLabel.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23044 /* 0x5A04 */);

            // imagePanel

            imagePanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)BlobReader.ReadInt32(23048 /* 0x5A08 */);
            imagePanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(23052 /* 0x5A0C */);
            imagePanel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(23056 /* 0x5A10 */);
            imagePanel.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(23060 /* 0x5A14 */),
                    BlobReader.ReadInt32(23064 /* 0x5A18 */));
            imagePanel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(23068 /* 0x5A1C */));
            imagePanel.Name = StringResources.ReadString(554);
            layoutPanel.SetRowSpan(imagePanel, (int)BlobReader.ReadInt32(23072 /* 0x5A20 */));
            imagePanel.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(23076 /* 0x5A24 */),
                    BlobReader.ReadInt32(23080 /* 0x5A28 */));
            imagePanel.TabIndex = (int)BlobReader.ReadInt32(23084 /* 0x5A2C */);
            // imagePanel forwards its clicks to the shared click handler.
            imagePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);

            // startLabel

            startLabel.AutoSize = BlobReader.ReadInt32(23088 /* 0x5A30 */) != 0;
            startLabel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(23092 /* 0x5A34 */);
            startLabel.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(23096 /* 0x5A38 */), (System.Drawing.FontStyle)BlobReader.ReadInt32(23100 /* 0x5A3C */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(23104 /* 0x5A40 */), (byte)BlobReader.ReadInt32(23108 /* 0x5A44 */));
            startLabel.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(23112 /* 0x5A48 */),
                    BlobReader.ReadInt32(23116 /* 0x5A4C */));
            startLabel.Name = StringResources.ReadString(119);
            layoutPanel.SetRowSpan(startLabel, (int)BlobReader.ReadInt32(23120 /* 0x5A50 */));
            startLabel.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(23124 /* 0x5A54 */),
                    BlobReader.ReadInt32(23128 /* 0x5A58 */));
            startLabel.TabIndex = (int)BlobReader.ReadInt32(23132 /* 0x5A5C */);
            startLabel.Text = StringResources.ReadString(6096);
            startLabel.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23136 /* 0x5A60 */);
            // Unlike unitLabel and endLabel, startLabel is wired to the shared click handler.
            startLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);

            // footerPanel

            footerPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)BlobReader.ReadInt32(23140 /* 0x5A64 */);
            footerPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(23144 /* 0x5A68 */);
            footerPanel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(23148 /* 0x5A6C */);
            footerPanel.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(23152 /* 0x5A70 */),
                    BlobReader.ReadInt32(23156 /* 0x5A74 */));
            footerPanel.Name = StringResources.ReadString(6111);
            layoutPanel.SetRowSpan(footerPanel, (int)BlobReader.ReadInt32(23160 /* 0x5A78 */));
            footerPanel.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(23164 /* 0x5A7C */),
                    BlobReader.ReadInt32(23168 /* 0x5A80 */));
            footerPanel.TabIndex = (int)BlobReader.ReadInt32(23172 /* 0x5A84 */);
            footerPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);

            // endLabel

            endLabel.AutoSize = BlobReader.ReadInt32(23176 /* 0x5A88 */) != 0;
            endLabel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(23180 /* 0x5A8C */);
            endLabel.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(23184 /* 0x5A90 */), (System.Drawing.FontStyle)BlobReader.ReadInt32(23188 /* 0x5A94 */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(23192 /* 0x5A98 */), (byte)BlobReader.ReadInt32(23196 /* 0x5A9C */));
            endLabel.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(23200 /* 0x5AA0 */),
                    BlobReader.ReadInt32(23204 /* 0x5AA4 */));
            endLabel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(23208 /* 0x5AA8 */));
            endLabel.Name = StringResources.ReadString(6124);
            layoutPanel.SetRowSpan(endLabel, (int)BlobReader.ReadInt32(23212 /* 0x5AAC */));
            endLabel.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(23216 /* 0x5AB0 */),
                    BlobReader.ReadInt32(23220 /* 0x5AB4 */));
            endLabel.TabIndex = (int)BlobReader.ReadInt32(23224 /* 0x5AB8 */);
            endLabel.Text = StringResources.ReadString(6147);
            endLabel.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23228 /* 0x5ABC */);

            // captionBox

            captionBox.BackColor = System.Drawing.Color.White;
            captionBox.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(23232 /* 0x5AC0 */);
            captionBox.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(23236 /* 0x5AC4 */);
            captionBox.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(23240 /* 0x5AC8 */), (System.Drawing.FontStyle)BlobReader.ReadInt32(23244 /* 0x5ACC */), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(23248 /* 0x5AD0 */), (byte)BlobReader.ReadInt32(23252 /* 0x5AD4 */));
            captionBox.Location = new System.Drawing.Point(
                    BlobReader.ReadInt32(23256 /* 0x5AD8 */),
                    BlobReader.ReadInt32(23260 /* 0x5ADC */));
            captionBox.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(23264 /* 0x5AE0 */));
            captionBox.Name = StringResources.ReadString(6154);
            // Whether captionBox accepts typing depends only on this stored flag.
            captionBox.ReadOnly = BlobReader.ReadInt32(23268 /* 0x5AE4 */) != 0;
            layoutPanel.SetRowSpan(captionBox, (int)BlobReader.ReadInt32(23272 /* 0x5AE8 */));
            captionBox.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(23276 /* 0x5AEC */),
                    BlobReader.ReadInt32(23280 /* 0x5AF0 */));
            captionBox.TabIndex = (int)BlobReader.ReadInt32(23284 /* 0x5AF4 */);
            captionBox.Text = StringResources.ReadString(4605);
            captionBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)BlobReader.ReadInt32(23288 /* 0x5AF8 */);

            // AutoScaleDimensions records the scale the fixed sizes above were laid out for.
            // AutoScaleMode then chooses the basis the sizes are rescaled against on other
            // displays.
            this.AutoScaleDimensions = new System.Drawing.SizeF(
                    BlobReader.ReadSingle(23292 /* 0x5AFC */),
                    BlobReader.ReadSingle(23296 /* 0x5B00 */));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(23300 /* 0x5B04 */);
            this.BackColor = System.Drawing.Color.Gainsboro;
            // chartPanel is added last, after all its descendants are configured, so the whole
            // subtree joins the control at once.
            this.Controls.Add(chartPanel);
            this.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(23304 /* 0x5B08 */));
            this.Name = StringResources.ReadString(6167);
            // This sets the control's own size, with the same fixed-size caveat as its children: a
            // docking parent can override it.
            this.Size = new System.Drawing.Size(
                    BlobReader.ReadInt32(23308 /* 0x5B0C */),
                    BlobReader.ReadInt32(23312 /* 0x5B10 */));
            // EndInit lets the chart apply the areas, series and properties gathered since
            // BeginInit.
            chart.EndInit();
            // Each ResumeLayout flag, read from the blob, decides whether pending layout runs
            // immediately. Resuming goes from the inner chart to the outer control.
            chartPanel.ResumeLayout(BlobReader.ReadInt32(23316 /* 0x5B14 */) != 0);
            layoutPanel.ResumeLayout(BlobReader.ReadInt32(23320 /* 0x5B18 */) != 0);
            // PerformLayout forces a layout pass on the grid, even when its ResumeLayout flag
            // above was false. This positions the ten cell controls before the outer control
            // resumes.
            layoutPanel.PerformLayout();
            // The control resumes last, so its own layout runs once against children that are
            // already arranged.
            this.ResumeLayout(BlobReader.ReadInt32(23324 /* 0x5B1C */) != 0);
        }
    }
}
