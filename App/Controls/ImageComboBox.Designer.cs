namespace App.Controls
{
    /// <summary>
    /// Дополнительные возможности интерфейса из компонентов ThunderUI
    /// </summary>
    public sealed partial class ImageComboBox : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel DTmainPanel;
        private System.Windows.Forms.TableLayoutPanel DTtableLayout;
        private System.Windows.Forms.Panel DTclickBase;
        private System.Windows.Forms.Label DTlblCaption;
        private System.Windows.Forms.Label DTlblItem;
        private System.Windows.Forms.ComboBox DTcmbCombo;
        private char[] DTdelimiter;
        private string[] DTitemCaptions;
        private string[] DTitemValues;
        private int DTcurrentIndex = 0;
        private System.Drawing.Image[] DTglyphCollection;
        private bool DTisReadOnly = false;
        private System.Windows.Forms.ComboBoxStyle DTdefaultStyle;
        private System.Windows.Forms.Label DTdummyLabel;

        private ImageComboBox.ItemState DTstate = ImageComboBox.ItemState.Normal;
        private System.Drawing.Color DTdisabledColor = System.Drawing.Color.Gray;
        private System.Drawing.Color DTnormalColor = System.Drawing.Color.Black;
        private System.Drawing.Color DTselectedColor = System.Drawing.Color.Black;

        // Позиция поля выбора в таблице
        private int DTcColumn = 2;
        private int DTcRow = 0;
        private int DTcColumnSpan = 2;
        private int DTcRowSpan = 1;

        private void makeInterface()
        {
            // Назначаем необходимые свойства
            this.DTmainPanel = new System.Windows.Forms.Panel();
            this.DTtableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.DTclickBase = new System.Windows.Forms.Panel();
            this.DTcmbCombo = new System.Windows.Forms.ComboBox();
            this.DTlblCaption = new System.Windows.Forms.Label();
            this.DTlblItem = new System.Windows.Forms.Label();
            this.DTmainPanel.SuspendLayout();
            this.DTtableLayout.SuspendLayout();
            this.SuspendLayout();

            // Основная панель
            this.DTmainPanel.BackColor = System.Drawing.Color.White;
            this.DTmainPanel.BackgroundImage = CommonIcons.Background;
            this.DTmainPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DTmainPanel.Controls.Add(this.DTtableLayout);
            this.DTmainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTmainPanel.Location = new System.Drawing.Point(0, 0);
            this.DTmainPanel.Size = new System.Drawing.Size(440, 28);
            this.DTmainPanel.TabIndex = 0;
            this.DTmainPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DTmainPanel_ActionClick);

            // Таблица
            this.DTtableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DTtableLayout.BackColor = System.Drawing.Color.Transparent;
            this.DTtableLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DTtableLayout.ColumnCount = 7;
            // настройка колонок таблицы
            this.DTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.DTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.DTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.DTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.DTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.DTtableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.DTtableLayout.Controls.Add(this.DTclickBase, 4, 0);
            this.DTtableLayout.Controls.Add(this.DTcmbCombo, 2, 0);
            this.DTtableLayout.Controls.Add(this.DTlblCaption, 0, 0);
            this.DTtableLayout.Controls.Add(this.DTlblItem, 1, 0);
            this.DTtableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTtableLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.DTtableLayout.Location = new System.Drawing.Point(0, 0);
            this.DTtableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.DTtableLayout.RowCount = 1;
            // настройка строк таблицы
            this.DTtableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DTtableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DTtableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DTtableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DTtableLayout.Size = new System.Drawing.Size(150, 150);
            this.DTtableLayout.TabIndex = 0;
            this.DTtableLayout.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DTmainPanel_ActionClick);

            // Базовая панель (пс - слово с корнями разных языков)
            this.DTclickBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DTclickBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DTclickBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTclickBase.Location = new System.Drawing.Point(254, 3);
            this.DTclickBase.Margin = new System.Windows.Forms.Padding(1);
            this.DTtableLayout.SetRowSpan(this.DTclickBase, 1);
            this.DTclickBase.Size = new System.Drawing.Size(25, 22);
            this.DTclickBase.TabIndex = 3;
            this.DTclickBase.Paint += new System.Windows.Forms.PaintEventHandler(this.DTclickBase_ActionDraw);
            this.DTclickBase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DTmainPanel_ActionClick);

            // Комбобокс
            this.DTcmbCombo.BackColor = System.Drawing.Color.White;
            this.DTtableLayout.SetColumnSpan(this.DTcmbCombo, 2);
            this.DTcmbCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTcmbCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTcmbCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DTcmbCombo.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTcmbCombo.ForeColor = System.Drawing.Color.Black;
            this.DTcmbCombo.FormattingEnabled = true;
            this.DTcmbCombo.Location = new System.Drawing.Point(178, 3);
            this.DTcmbCombo.Margin = new System.Windows.Forms.Padding(0);
            this.DTcmbCombo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DTtableLayout.SetRowSpan(this.DTcmbCombo, 1);
            this.DTcmbCombo.Size = new System.Drawing.Size(65, 22);
            this.DTcmbCombo.TabIndex = 2;
            this.DTcmbCombo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DTcmbCombo_ActionClick);
            this.DTcmbCombo.SelectionChangeCommitted += new System.EventHandler(this.DTcmbItem_DTvalueChanged);
            this.DTcmbCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DTcmbCombo_ActionKeyPress);
            this.DTcmbCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTcmbCombo_ActionKeyDown);

            // Подпись
            this.DTlblCaption.AutoSize = true;
            this.DTlblCaption.Location = new System.Drawing.Point(3, 3);
            this.DTlblCaption.Size = new System.Drawing.Size(81, 22);
            this.DTlblCaption.TabIndex = 0;
            this.DTlblCaption.Text = "Объем физический, м3";

            // Метка
            this.DTlblItem.AutoSize = true;
            this.DTtableLayout.SetColumnSpan(this.DTlblItem, 1);
            this.DTlblItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTlblItem.Location = new System.Drawing.Point(90, 3);
            this.DTlblItem.Size = new System.Drawing.Size(82, 22);
            this.DTlblItem.TabIndex = 1;
            this.DTlblItem.Text = "0,025";
            this.DTlblItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DTmainPanel_ActionClick);

            // Сам элемент
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.DTmainPanel);
            this.Size = new System.Drawing.Size(440, 28);
            this.DTmainPanel.ResumeLayout(false);
            this.DTtableLayout.ResumeLayout(false);
            this.DTtableLayout.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Вариант рисования дополнительного элемента управления.
        /// Влияет на цвет текстовых надписей.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public ItemState State
        {
            get { return DTstate; }
            set { DTstate = value; applyVisualState(); }
        }

        /// <summary>
        /// Коллекция графических объектов поля выбора. Количество объектов должно совпадать с количеством
        /// режимов State. Не устанавливайте системное поле, если не заинтересованы в конкретном значении.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Image[] Images
        {
            set
            {
                if (value != null)
                {
                    DTglyphCollection = value;
                    this.DTmainPanel_ActionDraw(DTglyphCollection);
                    applyVisualState();
                }
            }
            get { return DTglyphCollection; }
        }

        # region Delegates
        /// <summary>
        /// Возникает при изменении выбранного значения.
        /// </summary>
        [System.ComponentModel.Category("Action")]
        public event System.EventHandler ValueChanged;

        # endregion

        # region Standart_Properties
        /// <summary>
        /// Индекс выбранного значения (из массива строковых значений Items)
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public int SelectedIndex
        {
            set
            {
                int e = DTcurrentIndex;
                DTcurrentIndex = value;
                DTcmbCombo.SelectedIndex = DTcurrentIndex;
                updateItemLabels();
                if (e != DTcurrentIndex)
                {
                    if (this.ValueChanged != null)
                        this.ValueChanged(this, new System.EventArgs());
                }
            }
            get { return DTcurrentIndex; }
        }

        /// <summary>
        /// Установка значений массиву заголовков [1..N] и значений меток [1..N] из строки. Длины массивов совпадают.
        /// В строке значения разделяются следующим разделителем: ;
        /// Длина строки должна быть равна размерности выпадающего списка заголовков поля выбора и меток.
        /// Здесь не устанавливается значение [0] - оно системно.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public string[] Items
        {
            get { return getItemStrings(); }
            set
            {
                setCaptionAndItemValues(value);
                preparePropertiesServices();
                applyVisualState();
            }
        }

        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Color DisabledColor { get { return DTdisabledColor; } set { DTdisabledColor = value; } }

        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Color NormalColor { get { return DTnormalColor; } set { DTnormalColor = value; } }

        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Color SelectedColor { get { return DTselectedColor; } set { DTselectedColor = value; } }
        # endregion

        # region Custom_Properties
        /// <summary>
        /// Выбранное значение в виде строки (из массива строковых значений Items)
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public string ValueText
        {
            set { DTlblItem.Text = value; }
            get { return DTlblItem.Text; }
        }

        /// <summary>
        /// Выбранное значение в виде числа (из текста поля выбора)
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public double NumericValue
        {
            get
            {
                return System.Convert.ToDouble(DTcmbCombo.Text);
            }
        }

        /// <summary>
        /// Сторока надписи заголовка
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public string CombinedText
        {
            get { return string.Concat(DTcmbCombo.Text, " ", DTlblItem.Text); }
        }
        # endregion

        # region PerSystem_Implementation
        /// <summary>
        /// Шрифт элементов поля выбора
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Gets or sets the font to use for the text display.")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Category("Appearance")]
        public override System.Drawing.Font Font
        {
            set
            {
                base.Font = value;
                this.DTcmbCombo.Font = value;
                this.DTlblItem.Font = new System.Drawing.Font(value.FontFamily,
                                                              value.Size * 2.5f);
                this.DTdummyLabel.Font = value;
            }

            get { return this.DTcmbCombo.Font; }
        }
        # endregion

        # region Unsuported
        /// <summary>
        /// Режим только для чтения выпадающего списка
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Gets or sets the the read-only state of the drop-down.")]
        public bool DropDownReadOnly
        {
            get { return this.DTisReadOnly; }
            set
            {
                this.DTisReadOnly = value;
                configureComboByState();
            }
        }
        #endregion
    }
}
