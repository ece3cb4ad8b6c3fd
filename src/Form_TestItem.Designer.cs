namespace Plugin.ParameterSetting
{
    partial class Form_TestItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TestItem));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.PanelSet = new System.Windows.Forms.Panel();
            this.comWorkStation = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comLine = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labTest = new DevComponents.DotNetBar.LabelX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.ListProducts = new DevComponents.DotNetBar.ListBoxAdv();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnCopyTestItemsAll = new DevComponents.DotNetBar.ButtonX();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.SGTestItem = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelTestItemset = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnNewTestItem = new DevComponents.DotNetBar.ButtonX();
            this.BtnDelTestItem = new DevComponents.DotNetBar.ButtonX();
            this.BtnEditTestItem = new DevComponents.DotNetBar.ButtonX();
            this.BtnExport = new DevComponents.DotNetBar.ButtonX();
            this.BtnImport = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.PanelSet.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelTestItemset.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.PanelSet);
            this.panelEx1.Controls.Add(this.labTest);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1070, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // PanelSet
            // 
            this.PanelSet.Controls.Add(this.comWorkStation);
            this.PanelSet.Controls.Add(this.labelX1);
            this.PanelSet.Controls.Add(this.comLine);
            this.PanelSet.Controls.Add(this.labelX3);
            this.PanelSet.Location = new System.Drawing.Point(237, 3);
            this.PanelSet.Name = "PanelSet";
            this.PanelSet.Size = new System.Drawing.Size(458, 40);
            this.PanelSet.TabIndex = 30;
            this.PanelSet.Visible = false;
            // 
            // comWorkStation
            // 
            this.comWorkStation.DisplayMember = "Text";
            this.comWorkStation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comWorkStation.ForeColor = System.Drawing.Color.Black;
            this.comWorkStation.FormattingEnabled = true;
            this.comWorkStation.ItemHeight = 15;
            this.comWorkStation.Location = new System.Drawing.Point(295, 9);
            this.comWorkStation.Name = "comWorkStation";
            this.comWorkStation.Size = new System.Drawing.Size(148, 21);
            this.comWorkStation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comWorkStation.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(253, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 23;
            this.labelX1.Text = "工站：";
            // 
            // comLine
            // 
            this.comLine.DisplayMember = "Text";
            this.comLine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comLine.ForeColor = System.Drawing.Color.Black;
            this.comLine.FormattingEnabled = true;
            this.comLine.ItemHeight = 15;
            this.comLine.Location = new System.Drawing.Point(70, 10);
            this.comLine.Name = "comLine";
            this.comLine.Size = new System.Drawing.Size(148, 21);
            this.comLine.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comLine.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(18, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 24;
            this.labelX3.Text = "产线：";
            // 
            // labTest
            // 
            this.labTest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTest.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTest.Location = new System.Drawing.Point(11, 12);
            this.labTest.Name = "labTest";
            this.labTest.Size = new System.Drawing.Size(184, 23);
            this.labTest.TabIndex = 0;
            this.labTest.Tag = "Plugin.ParameterSetting.labTest";
            this.labTest.Text = "测试项管理";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 46);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1070, 3);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 49);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(236, 723);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 7;
            this.panelEx2.Text = "panelEx2";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.ListProducts);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 48);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(236, 675);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 5;
            this.panelEx5.Text = "panelEx5";
            // 
            // ListProducts
            // 
            this.ListProducts.AutoScroll = true;
            this.ListProducts.BackgroundStyle.Class = "ListBoxAdv";
            this.ListProducts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ListProducts.ContainerControlProcessDialogKey = true;
            this.ListProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListProducts.DragDropSupport = true;
            this.ListProducts.ItemHeight = 60;
            this.ListProducts.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ListProducts.Location = new System.Drawing.Point(0, 0);
            this.ListProducts.Name = "ListProducts";
            this.ListProducts.Size = new System.Drawing.Size(236, 675);
            this.ListProducts.TabIndex = 0;
            this.ListProducts.Text = "listBoxAdv1";
            this.ListProducts.ItemClick += new System.EventHandler(this.ListProducts_ItemClick);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnCopyTestItemsAll);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(236, 48);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            this.panelEx3.Tag = "Plugin.ParameterSetting.labelXP";
            this.panelEx3.Text = "   产品型号";
            // 
            // btnCopyTestItemsAll
            // 
            this.btnCopyTestItemsAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCopyTestItemsAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyTestItemsAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyTestItemsAll.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCopyTestItemsAll.Location = new System.Drawing.Point(38, 2);
            this.btnCopyTestItemsAll.Name = "btnCopyTestItemsAll";
            this.btnCopyTestItemsAll.Size = new System.Drawing.Size(42, 42);
            this.btnCopyTestItemsAll.Symbol = "\uF0C5";
            this.btnCopyTestItemsAll.TabIndex = 32;
            this.btnCopyTestItemsAll.Tooltip = "复制产品测试项";
            this.btnCopyTestItemsAll.Click += new System.EventHandler(this.BtnCopyTestItemsAll_Click);
            // 
            // splitter2
            // 
            this.splitter2.Enabled = false;
            this.splitter2.Location = new System.Drawing.Point(236, 49);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 723);
            this.splitter2.TabIndex = 11;
            this.splitter2.TabStop = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.SGTestItem);
            this.panelEx4.Controls.Add(this.panelTestItemset);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(239, 49);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(831, 723);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 12;
            this.panelEx4.Text = "panelEx4";
            // 
            // SGTestItem
            // 
            this.SGTestItem.BackColor = System.Drawing.SystemColors.Control;
            this.SGTestItem.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.SGTestItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SGTestItem.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SGTestItem.ForeColor = System.Drawing.Color.Black;
            this.SGTestItem.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.SGTestItem.Location = new System.Drawing.Point(0, 46);
            this.SGTestItem.Name = "SGTestItem";
            this.SGTestItem.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.SGTestItem.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.SGTestItem.PrimaryGrid.DefaultRowHeight = 42;
            this.SGTestItem.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.SGTestItem.Size = new System.Drawing.Size(831, 677);
            this.SGTestItem.TabIndex = 5;
            this.SGTestItem.Text = "superGridControl1";
            this.SGTestItem.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.SGTestItem_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.FillWeight = 130;
            this.gridColumn1.HeaderText = "测试名称";
            this.gridColumn1.Name = "ItemName";
            this.gridColumn1.Tag = "Plugin.ParameterSetting.SGTestItemItemName";
            this.gridColumn1.Width = 130;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.FillWeight = 80;
            this.gridColumn6.HeaderText = "测试类型";
            this.gridColumn6.Name = "Type";
            this.gridColumn6.Tag = "Plugin.ParameterSetting.SGTestItemType";
            this.gridColumn6.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.FillWeight = 80;
            this.gridColumn2.HeaderText = "使能";
            this.gridColumn2.Name = "Enable";
            this.gridColumn2.Tag = "Plugin.ParameterSetting.SGTestItemEnable";
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.HeaderText = "上限";
            this.gridColumn3.Name = "LimitUp";
            this.gridColumn3.Tag = "Plugin.ParameterSetting.SGTestItemLimitUp";
            // 
            // gridColumn4
            // 
            this.gridColumn4.HeaderText = "下限";
            this.gridColumn4.Name = "LimitDn";
            this.gridColumn4.Tag = "Plugin.ParameterSetting.SGTestItemLimitDn";
            // 
            // gridColumn7
            // 
            this.gridColumn7.HeaderText = "字符串";
            this.gridColumn7.Name = "value";
            this.gridColumn7.Tag = "Plugin.ParameterSetting.SGTestItemvalue";
            // 
            // gridColumn5
            // 
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn5.FillWeight = 150;
            this.gridColumn5.HeaderText = "补偿值";
            this.gridColumn5.Name = "Offset";
            this.gridColumn5.Tag = "Plugin.ParameterSetting.SGTestItemOffset";
            this.gridColumn5.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.HeaderText = "来源";
            this.gridColumn8.Name = "Source";
            this.gridColumn8.Tag = "Plugin.Form_TestItem.Source";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "ID";
            this.gridColumn9.Visible = false;
            // 
            // panelTestItemset
            // 
            this.panelTestItemset.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTestItemset.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTestItemset.Controls.Add(this.panel1);
            this.panelTestItemset.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTestItemset.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTestItemset.Location = new System.Drawing.Point(0, 0);
            this.panelTestItemset.Name = "panelTestItemset";
            this.panelTestItemset.Size = new System.Drawing.Size(831, 46);
            this.panelTestItemset.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTestItemset.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTestItemset.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTestItemset.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTestItemset.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTestItemset.Style.GradientAngle = 90;
            this.panelTestItemset.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnNewTestItem);
            this.panel1.Controls.Add(this.BtnDelTestItem);
            this.panel1.Controls.Add(this.BtnEditTestItem);
            this.panel1.Controls.Add(this.BtnExport);
            this.panel1.Controls.Add(this.BtnImport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(536, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(295, 46);
            this.panel1.TabIndex = 22;
            // 
            // BtnNewTestItem
            // 
            this.BtnNewTestItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnNewTestItem.BackColor = System.Drawing.SystemColors.Control;
            this.BtnNewTestItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnNewTestItem.Location = new System.Drawing.Point(9, 2);
            this.BtnNewTestItem.Name = "BtnNewTestItem";
            this.BtnNewTestItem.Size = new System.Drawing.Size(42, 42);
            this.BtnNewTestItem.TabIndex = 31;
            this.BtnNewTestItem.Tag = "Plugin.ParameterSetting.BtnNewDO";
            this.BtnNewTestItem.Text = "+";
            this.BtnNewTestItem.Tooltip = "添加设置项";
            this.BtnNewTestItem.Click += new System.EventHandler(this.BtnNewTestItem_Click);
            // 
            // BtnDelTestItem
            // 
            this.BtnDelTestItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDelTestItem.BackColor = System.Drawing.SystemColors.Control;
            this.BtnDelTestItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnDelTestItem.Location = new System.Drawing.Point(66, 2);
            this.BtnDelTestItem.Name = "BtnDelTestItem";
            this.BtnDelTestItem.Size = new System.Drawing.Size(42, 42);
            this.BtnDelTestItem.TabIndex = 30;
            this.BtnDelTestItem.Tag = "Plugin.ParameterSetting.BtnDeleteDO";
            this.BtnDelTestItem.Text = "-";
            this.BtnDelTestItem.Tooltip = "删除设置项";
            this.BtnDelTestItem.Click += new System.EventHandler(this.BtnDelTestItem_Click);
            // 
            // BtnEditTestItem
            // 
            this.BtnEditTestItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnEditTestItem.BackColor = System.Drawing.SystemColors.Control;
            this.BtnEditTestItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnEditTestItem.Image = ((System.Drawing.Image)(resources.GetObject("BtnEditTestItem.Image")));
            this.BtnEditTestItem.Location = new System.Drawing.Point(123, 2);
            this.BtnEditTestItem.Name = "BtnEditTestItem";
            this.BtnEditTestItem.Size = new System.Drawing.Size(42, 42);
            this.BtnEditTestItem.TabIndex = 24;
            this.BtnEditTestItem.Tag = "Plugin.ParameterSetting.BtnSetting";
            this.BtnEditTestItem.Tooltip = "编辑设置项";
            this.BtnEditTestItem.Click += new System.EventHandler(this.BtnEditTestItem_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExport.BackColor = System.Drawing.SystemColors.Control;
            this.BtnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnExport.Image = ((System.Drawing.Image)(resources.GetObject("BtnExport.Image")));
            this.BtnExport.Location = new System.Drawing.Point(180, 2);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(42, 42);
            this.BtnExport.TabIndex = 29;
            this.BtnExport.Tooltip = "导出";
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // BtnImport
            // 
            this.BtnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnImport.BackColor = System.Drawing.SystemColors.Control;
            this.BtnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnImport.Image = ((System.Drawing.Image)(resources.GetObject("BtnImport.Image")));
            this.BtnImport.Location = new System.Drawing.Point(237, 2);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(42, 42);
            this.BtnImport.TabIndex = 28;
            this.BtnImport.Tooltip = "导入";
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // Form_TestItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 772);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_TestItem";
            this.Text = "Form_TestItem";
            this.Load += new System.EventHandler(this.Form_TestItem_Load);
            this.panelEx1.ResumeLayout(false);
            this.PanelSet.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelTestItemset.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTest;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Splitter splitter2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelTestItemset;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SGTestItem;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX BtnNewTestItem;
        private DevComponents.DotNetBar.ButtonX BtnDelTestItem;
        private DevComponents.DotNetBar.ButtonX BtnEditTestItem;
        private DevComponents.DotNetBar.ButtonX BtnExport;
        private DevComponents.DotNetBar.ButtonX BtnImport;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.ListBoxAdv ListProducts;
        private DevComponents.DotNetBar.ButtonX btnCopyTestItemsAll;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private System.Windows.Forms.Panel PanelSet;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comWorkStation;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comLine;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
    }
}
