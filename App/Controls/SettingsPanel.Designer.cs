namespace App.Controls
{
    public sealed class SettingsPanel : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel layoutTable;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;

        private System.Windows.Forms.TextBox sourceTextBox, xTextBox,
                                             yTextBox, leftTextBox,
                                             topTextBox, bottomTextBox,
                                             rightTextBox, databaseTextBox,
                                             dataNameTextBox, inputCheckTextBox;

        private System.Windows.Forms.Label sourceLabel, xLabel, 
                                           yLabel, leftLabel, 
                                           topLabel, bottomLabel,
                                           rightLabel, databaseLabel, 
                                           dataNameLabel, inputCheckLabel, 
                                           parameterLabel;

        private System.Windows.Forms.TextBox parameterTextBox;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.TextBox extraTextBox;

        private IRecordDetails details;

        public SettingsPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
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
            layoutTable = new System.Windows.Forms.TableLayoutPanel();
            headerLabel = new System.Windows.Forms.Label();
            nameTextBox = new System.Windows.Forms.TextBox();
            sourceTextBox = new System.Windows.Forms.TextBox();
            xTextBox = new System.Windows.Forms.TextBox();
            yTextBox = new System.Windows.Forms.TextBox();
            leftTextBox = new System.Windows.Forms.TextBox();
            topTextBox = new System.Windows.Forms.TextBox();
            bottomTextBox = new System.Windows.Forms.TextBox();
            rightTextBox = new System.Windows.Forms.TextBox();
            databaseTextBox = new System.Windows.Forms.TextBox();
            dataNameTextBox = new System.Windows.Forms.TextBox();
            inputCheckTextBox = new System.Windows.Forms.TextBox();
            nameLabel = new System.Windows.Forms.Label();
            sourceLabel = new System.Windows.Forms.Label();
            xLabel = new System.Windows.Forms.Label();
            yLabel = new System.Windows.Forms.Label();
            leftLabel = new System.Windows.Forms.Label();
            topLabel = new System.Windows.Forms.Label();
            bottomLabel = new System.Windows.Forms.Label();
            rightLabel = new System.Windows.Forms.Label();
            databaseLabel = new System.Windows.Forms.Label();
            dataNameLabel = new System.Windows.Forms.Label();
            inputCheckLabel = new System.Windows.Forms.Label();
            parameterLabel = new System.Windows.Forms.Label();
            parameterTextBox = new System.Windows.Forms.TextBox();
            extraTextBox = new System.Windows.Forms.TextBox();
            layoutTable.SuspendLayout();
            SuspendLayout();
            // 
            // layoutTable
            // 
            layoutTable.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            layoutTable.ColumnCount = 3;
            layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            layoutTable.Controls.Add(headerLabel, 1, 0);
            layoutTable.Controls.Add(nameTextBox, 1, 1);
            layoutTable.Controls.Add(sourceTextBox, 1, 2);
            layoutTable.Controls.Add(xTextBox, 1, 3);
            layoutTable.Controls.Add(yTextBox, 1, 4);
            layoutTable.Controls.Add(leftTextBox, 1, 5);
            layoutTable.Controls.Add(topTextBox, 1, 6);
            layoutTable.Controls.Add(bottomTextBox, 1, 7);
            layoutTable.Controls.Add(rightTextBox, 1, 8);
            layoutTable.Controls.Add(databaseTextBox, 1, 9);
            layoutTable.Controls.Add(dataNameTextBox, 1, 10);
            layoutTable.Controls.Add(inputCheckTextBox, 1, 11);
            layoutTable.Controls.Add(nameLabel, 0, 1);
            layoutTable.Controls.Add(sourceLabel, 0, 2);
            layoutTable.Controls.Add(xLabel, 0, 3);
            layoutTable.Controls.Add(yLabel, 0, 4);
            layoutTable.Controls.Add(leftLabel, 0, 5);
            layoutTable.Controls.Add(topLabel, 0, 6);
            layoutTable.Controls.Add(bottomLabel, 0, 7);
            layoutTable.Controls.Add(rightLabel, 0, 8);
            layoutTable.Controls.Add(databaseLabel, 0, 9);
            layoutTable.Controls.Add(dataNameLabel, 0, 10);
            layoutTable.Controls.Add(inputCheckLabel, 0, 11);
            layoutTable.Controls.Add(parameterLabel, 0, 12);
            layoutTable.Controls.Add(parameterTextBox, 1, 12);
            layoutTable.Controls.Add(extraTextBox, 2, 9);
            layoutTable.Location = new System.Drawing.Point(12, 36);
            layoutTable.Name = "layoutTable";
            layoutTable.RowCount = 13;
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            layoutTable.Size = new System.Drawing.Size(798, 370);
            layoutTable.TabIndex = 0;
            // 
            // headerLabel
            // 
            headerLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            headerLabel.AutoSize = true;
            headerLabel.Location = new System.Drawing.Point(477, 12);
            headerLabel.Name = "headerLabel";
            headerLabel.Padding = new System.Windows.Forms.Padding(3);
            headerLabel.Size = new System.Drawing.Size(318, 19);
            headerLabel.TabIndex = 0;
            headerLabel.Text = "...";
            headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nameTextBox
            // 
            nameTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            nameTextBox.Location = new System.Drawing.Point(659, 36);
            nameTextBox.Name = "nameTextBox";
            nameTextBox.Size = new System.Drawing.Size(136, 19);
            nameTextBox.TabIndex = 1;
            nameTextBox.TextChanged += new System.EventHandler(nameTextBox_TextChanged);
            nameTextBox.Validating += new System.ComponentModel.CancelEventHandler(nameTextBox_Validating);
            // 
            // sourceTextBox
            // 
            sourceTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            sourceTextBox.Location = new System.Drawing.Point(659, 61);
            sourceTextBox.MaxLength = 10;
            sourceTextBox.Name = "sourceTextBox";
            sourceTextBox.Size = new System.Drawing.Size(136, 19);
            sourceTextBox.TabIndex = 2;
            sourceTextBox.TextChanged += new System.EventHandler(sourceTextBox_TextChanged);
            sourceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(filteredTextBox_KeyPress);
            sourceTextBox.Validating += new System.ComponentModel.CancelEventHandler(filteredTextBox_Validating);
            // 
            // xTextBox
            // 
            xTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            xTextBox.Location = new System.Drawing.Point(659, 87);
            xTextBox.MaxLength = 10;
            xTextBox.Name = "xTextBox";
            xTextBox.Size = new System.Drawing.Size(136, 19);
            xTextBox.TabIndex = 3;
            xTextBox.TextChanged += new System.EventHandler(xTextBox_TextChanged);
            xTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(filteredTextBox_KeyPress);
            xTextBox.Validating += new System.ComponentModel.CancelEventHandler(filteredTextBox_Validating);
            // 
            // yTextBox
            // 
            yTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            yTextBox.Location = new System.Drawing.Point(659, 112);
            yTextBox.MaxLength = 10;
            yTextBox.Name = "yTextBox";
            yTextBox.Size = new System.Drawing.Size(136, 19);
            yTextBox.TabIndex = 4;
            yTextBox.TextChanged += new System.EventHandler(yTextBox_TextChanged);
            yTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(filteredTextBox_KeyPress);
            yTextBox.Validating += new System.ComponentModel.CancelEventHandler(filteredTextBox_Validating);
            // 
            // leftTextBox
            // 
            leftTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            leftTextBox.Location = new System.Drawing.Point(659, 138);
            leftTextBox.Name = "leftTextBox";
            leftTextBox.Size = new System.Drawing.Size(136, 19);
            leftTextBox.TabIndex = 5;
            leftTextBox.TextChanged += new System.EventHandler(leftTextBox_TextChanged);
            // 
            // topTextBox
            // 
            topTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            topTextBox.Location = new System.Drawing.Point(659, 163);
            topTextBox.Name = "topTextBox";
            topTextBox.Size = new System.Drawing.Size(136, 19);
            topTextBox.TabIndex = 6;
            topTextBox.TextChanged += new System.EventHandler(topTextBox_TextChanged);
            // 
            // bottomTextBox
            // 
            bottomTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            bottomTextBox.Location = new System.Drawing.Point(659, 189);
            bottomTextBox.Name = "bottomTextBox";
            bottomTextBox.Size = new System.Drawing.Size(136, 19);
            bottomTextBox.TabIndex = 7;
            bottomTextBox.TextChanged += new System.EventHandler(bottomTextBox_TextChanged);
            // 
            // rightTextBox
            // 
            rightTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            rightTextBox.Location = new System.Drawing.Point(659, 214);
            rightTextBox.Name = "rightTextBox";
            rightTextBox.Size = new System.Drawing.Size(136, 19);
            rightTextBox.TabIndex = 8;
            rightTextBox.TextChanged += new System.EventHandler(rightTextBox_TextChanged);
            // 
            // databaseTextBox
            // 
            databaseTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            databaseTextBox.Location = new System.Drawing.Point(659, 240);
            databaseTextBox.Name = "databaseTextBox";
            databaseTextBox.Size = new System.Drawing.Size(136, 19);
            databaseTextBox.TabIndex = 9;
            databaseTextBox.TextChanged += new System.EventHandler(databaseTextBox_TextChanged);
            // 
            // dataNameTextBox
            // 
            dataNameTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            dataNameTextBox.Location = new System.Drawing.Point(659, 265);
            dataNameTextBox.Name = "dataNameTextBox";
            dataNameTextBox.Size = new System.Drawing.Size(136, 19);
            dataNameTextBox.TabIndex = 10;
            dataNameTextBox.TextChanged += new System.EventHandler(dataNameTextBox_TextChanged);
            // 
            // inputCheckTextBox
            // 
            inputCheckTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            inputCheckTextBox.Location = new System.Drawing.Point(659, 291);
            inputCheckTextBox.Name = "inputCheckTextBox";
            inputCheckTextBox.Size = new System.Drawing.Size(136, 19);
            inputCheckTextBox.TabIndex = 11;
            inputCheckTextBox.TextChanged += new System.EventHandler(inputCheckTextBox_TextChanged);
            // 
            // nameLabel
            // 
            nameLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(3, 36);
            nameLabel.Name = "nameLabel";
            nameLabel.Padding = new System.Windows.Forms.Padding(3);
            nameLabel.Size = new System.Drawing.Size(50, 19);
            nameLabel.TabIndex = 12;
            nameLabel.Text = "名称";
            nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sourceLabel
            // 
            sourceLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            sourceLabel.AutoSize = true;
            sourceLabel.Location = new System.Drawing.Point(3, 61);
            sourceLabel.Name = "sourceLabel";
            sourceLabel.Padding = new System.Windows.Forms.Padding(3);
            sourceLabel.Size = new System.Drawing.Size(56, 19);
            sourceLabel.TabIndex = 13;
            sourceLabel.Text = "参照元";
            sourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel
            // 
            xLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            xLabel.AutoSize = true;
            xLabel.Location = new System.Drawing.Point(3, 87);
            xLabel.Name = "xLabel";
            xLabel.Padding = new System.Windows.Forms.Padding(3);
            xLabel.Size = new System.Drawing.Size(19, 19);
            xLabel.TabIndex = 14;
            xLabel.Text = "X";
            xLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // yLabel
            // 
            yLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            yLabel.AutoSize = true;
            yLabel.Location = new System.Drawing.Point(3, 112);
            yLabel.Name = "yLabel";
            yLabel.Padding = new System.Windows.Forms.Padding(3);
            yLabel.Size = new System.Drawing.Size(19, 19);
            yLabel.TabIndex = 15;
            yLabel.Text = "Y";
            yLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // leftLabel
            // 
            leftLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            leftLabel.AutoSize = true;
            leftLabel.Location = new System.Drawing.Point(3, 138);
            leftLabel.Name = "leftLabel";
            leftLabel.Padding = new System.Windows.Forms.Padding(3);
            leftLabel.Size = new System.Drawing.Size(30, 19);
            leftLabel.TabIndex = 16;
            leftLabel.Text = "幅隣接 (左)";
            leftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // topLabel
            // 
            topLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            topLabel.AutoSize = true;
            topLabel.Location = new System.Drawing.Point(3, 163);
            topLabel.Name = "topLabel";
            topLabel.Padding = new System.Windows.Forms.Padding(3);
            topLabel.Size = new System.Drawing.Size(31, 19);
            topLabel.TabIndex = 17;
            topLabel.Text = "高さ隣接(上)";
            topLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bottomLabel
            // 
            bottomLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            bottomLabel.AutoSize = true;
            bottomLabel.Location = new System.Drawing.Point(3, 189);
            bottomLabel.Name = "bottomLabel";
            bottomLabel.Padding = new System.Windows.Forms.Padding(3);
            bottomLabel.Size = new System.Drawing.Size(32, 19);
            bottomLabel.TabIndex = 18;
            bottomLabel.Text = "高さ隣接 (下)";
            bottomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rightLabel
            // 
            rightLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            rightLabel.AutoSize = true;
            rightLabel.Location = new System.Drawing.Point(3, 214);
            rightLabel.Name = "rightLabel";
            rightLabel.Padding = new System.Windows.Forms.Padding(3);
            rightLabel.Size = new System.Drawing.Size(29, 19);
            rightLabel.TabIndex = 19;
            rightLabel.Text = "幅隣接(右)";
            rightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // databaseLabel
            // 
            databaseLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            databaseLabel.AutoSize = true;
            databaseLabel.Location = new System.Drawing.Point(3, 240);
            databaseLabel.Name = "databaseLabel";
            databaseLabel.Padding = new System.Windows.Forms.Padding(3);
            databaseLabel.Size = new System.Drawing.Size(42, 19);
            databaseLabel.TabIndex = 20;
            databaseLabel.Text = "接続先 DB";
            databaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataNameLabel
            // 
            dataNameLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            dataNameLabel.AutoSize = true;
            dataNameLabel.Location = new System.Drawing.Point(3, 265);
            dataNameLabel.Name = "dataNameLabel";
            dataNameLabel.Padding = new System.Windows.Forms.Padding(3);
            dataNameLabel.Size = new System.Drawing.Size(52, 19);
            dataNameLabel.TabIndex = 21;
            dataNameLabel.Text = "データ名";
            dataNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inputCheckLabel
            // 
            inputCheckLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            inputCheckLabel.AutoSize = true;
            inputCheckLabel.Location = new System.Drawing.Point(3, 291);
            inputCheckLabel.Name = "inputCheckLabel";
            inputCheckLabel.Padding = new System.Windows.Forms.Padding(3);
            inputCheckLabel.Size = new System.Drawing.Size(40, 19);
            inputCheckLabel.TabIndex = 22;
            inputCheckLabel.Text = "入力判定";
            inputCheckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // parameterLabel
            // 
            parameterLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            parameterLabel.AutoSize = true;
            parameterLabel.Location = new System.Drawing.Point(3, 315);
            parameterLabel.Name = "parameterLabel";
            parameterLabel.Padding = new System.Windows.Forms.Padding(3);
            parameterLabel.Size = new System.Drawing.Size(31, 19);
            parameterLabel.TabIndex = 23;
            parameterLabel.Text = "パラメタ";
            parameterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // parameterTextBox
            // 
            parameterTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            parameterTextBox.Location = new System.Drawing.Point(659, 316);
            parameterTextBox.Name = "parameterTextBox";
            parameterTextBox.Size = new System.Drawing.Size(136, 50);
            parameterTextBox.TabIndex = 24;
            parameterTextBox.TextChanged += new System.EventHandler(parameterTextBox_TextChanged);
            // 
            // extraTextBox
            // 
            extraTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            extraTextBox.Location = new System.Drawing.Point(659, 239);
            extraTextBox.Name = "extraTextBox";
            extraTextBox.Size = new System.Drawing.Size(136, 19);
            extraTextBox.TabIndex = 25;
            extraTextBox.TextChanged += new System.EventHandler(extraTextBox_TextChanged);
            extraTextBox.Validating += new System.ComponentModel.CancelEventHandler(extraTextBox_Validating);
            // 
            // SettingsPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutTable);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Name = "TxtIFCtrl";
            Size = new System.Drawing.Size(822, 420);
            layoutTable.ResumeLayout(false);
            layoutTable.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        public bool BindModel(IRecordDetails c)
        {
            details = c;

            parameterTextBox.Text = details.Parameter;
            inputCheckTextBox.Text = details.InputCheck;
            dataNameTextBox.Text = details.DataName;
            databaseTextBox.Text = details.Database;
            rightTextBox.Text = details.RightNeighbor;
            bottomTextBox.Text = details.BottomNeighbor;
            topTextBox.Text = details.TopNeighbor;
            leftTextBox.Text = details.LeftNeighbor;
            yTextBox.Text = details.Y;
            xTextBox.Text = details.X;
            sourceTextBox.Text = details.Source;
            nameTextBox.Text = details.RecordName;
            extraTextBox.Text = details.Extra;

            return true;
        }

        private void parameterTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.Parameter = parameterTextBox.Text;
        }

        private void inputCheckTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.InputCheck = inputCheckTextBox.Text;
        }

        private void dataNameTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.DataName = dataNameTextBox.Text;
        }

        private void databaseTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.Database = databaseTextBox.Text;
        }

        private void rightTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.RightNeighbor = rightTextBox.Text;
        }

        private void bottomTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.BottomNeighbor = bottomTextBox.Text;
        }

        private void topTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.TopNeighbor = topTextBox.Text;
        }

        private void leftTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.LeftNeighbor = leftTextBox.Text;
        }

        private void yTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.Y = yTextBox.Text;
        }

        private void xTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.X = xTextBox.Text;
        }

        private void sourceTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.Source = sourceTextBox.Text;
        }

        private void nameTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.RecordName = nameTextBox.Text;
        }

        private void extraTextBox_TextChanged(object sender, System.EventArgs e)
        {
            details.Extra = extraTextBox.Text;
        }

        private void filteredTextBox_KeyPress(
                object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            var tx = (System.Windows.Forms.TextBox)sender;
            char k = e.KeyChar;

            e.Handled = ! InputValidator.
                    IsKeyAllowed(
                            tx.Text, k);
        }

        private void filteredTextBox_Validating(
                object sender, System.ComponentModel.CancelEventArgs e)
        {
            var tx = sender as System.Windows.Forms.TextBox;

            e.Cancel = ! InputValidator.
                IsValidNumber(
                        tx.Text);
        }

        private void nameTextBox_Validating(
                object sender, System.ComponentModel.CancelEventArgs e)
        {
            var tx = sender as System.Windows.Forms.TextBox;

            e.Cancel = ! InputValidator.
                IsValidName(
                        tx.Text);
        }

        private void extraTextBox_Validating(
                object sender, System.ComponentModel.CancelEventArgs e)
        {
            var tx = sender as System.Windows.Forms.TextBox;

            e.Cancel = ! InputValidator.
                IsValidEntry(
                        tx.Text);
        }
    }
}
