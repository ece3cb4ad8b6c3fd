using System;
namespace Plugin.ParameterSetting
{
    partial class Form_Products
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Products));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labProduct = new DevComponents.DotNetBar.LabelX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.ListProducts = new DevComponents.DotNetBar.ListBoxAdv();
            this.listBoxItem1 = new DevComponents.DotNetBar.ListBoxItem();
            this.listBoxItem2 = new DevComponents.DotNetBar.ListBoxItem();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtnNewDO = new DevComponents.DotNetBar.ButtonX();
            this.BtnDelete = new DevComponents.DotNetBar.ButtonX();
            this.BtnEdt = new DevComponents.DotNetBar.ButtonX();
            this.BtnOutput = new DevComponents.DotNetBar.ButtonX();
            this.BtnInput = new DevComponents.DotNetBar.ButtonX();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.SGParams = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BtnNewParm = new DevComponents.DotNetBar.ButtonX();
            this.BtnDelParm = new DevComponents.DotNetBar.ButtonX();
            this.BtnEditParm = new DevComponents.DotNetBar.ButtonX();
            this.BtnExportParm = new DevComponents.DotNetBar.ButtonX();
            this.BtnImportParm = new DevComponents.DotNetBar.ButtonX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.touchKeyboard1 = new DevComponents.DotNetBar.Keyboard.TouchKeyboard();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labProduct);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1071, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // labProduct
            // 
            // 
            // 
            // 
            this.labProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labProduct.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labProduct.Location = new System.Drawing.Point(11, 12);
            this.labProduct.Name = "labProduct";
            this.labProduct.Size = new System.Drawing.Size(256, 23);
            this.labProduct.TabIndex = 0;
            this.labProduct.Tag = "Plugin.ParameterSetting.labProduct";
            this.labProduct.Text = "产品型号管理";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 46);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1071, 3);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.ListProducts);
            this.panelEx3.Controls.Add(this.splitter3);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 49);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(241, 731);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 9;
            this.panelEx3.Text = "panelEx3";
            // 
            // ListProducts
            // 
            this.ListProducts.AutoScroll = true;
            // 
            // 
            // 
            this.ListProducts.BackgroundStyle.Class = "ListBoxAdv";
            this.ListProducts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ListProducts.CheckStateMember = null;
            this.ListProducts.ContainerControlProcessDialogKey = true;
            this.ListProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListProducts.DragDropSupport = true;
            this.ListProducts.ItemHeight = 60;
            this.ListProducts.Items.AddRange(new DevComponents.DotNetBar.ListBoxItem[] {
            this.listBoxItem1,
            this.listBoxItem2});
            this.ListProducts.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ListProducts.Location = new System.Drawing.Point(0, 49);
            this.ListProducts.Name = "ListProducts";
            this.ListProducts.Size = new System.Drawing.Size(241, 682);
            this.ListProducts.TabIndex = 11;
            this.ListProducts.Text = "listBoxAdv1";
            this.ListProducts.ItemClick += new System.EventHandler(this.ListProducts_ItemClick);
            // 
            // listBoxItem1
            // 
            this.listBoxItem1.IsSelected = true;
            this.listBoxItem1.Name = "listBoxItem1";
            this.listBoxItem1.Text = "Item 1";
            // 
            // listBoxItem2
            // 
            this.listBoxItem2.Name = "listBoxItem2";
            this.listBoxItem2.Text = "Item 2";
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Enabled = false;
            this.splitter3.Location = new System.Drawing.Point(0, 46);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(241, 3);
            this.splitter3.TabIndex = 5;
            this.splitter3.TabStop = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.panel4);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(241, 46);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtnNewDO);
            this.panel4.Controls.Add(this.BtnDelete);
            this.panel4.Controls.Add(this.BtnEdt);
            this.panel4.Controls.Add(this.BtnOutput);
            this.panel4.Controls.Add(this.BtnInput);
            this.panel4.Location = new System.Drawing.Point(3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(235, 42);
            this.panel4.TabIndex = 22;
            // 
            // BtnNewDO
            // 
            this.BtnNewDO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnNewDO.BackColor = System.Drawing.SystemColors.Control;
            this.BtnNewDO.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnNewDO.Location = new System.Drawing.Point(5, 0);
            this.BtnNewDO.Name = "BtnNewDO";
            this.BtnNewDO.Size = new System.Drawing.Size(42, 42);
            this.BtnNewDO.TabIndex = 31;
            this.BtnNewDO.Tag = "Plugin.ParameterSetting.BtnNewDO";
            this.BtnNewDO.Text = "+";
            this.BtnNewDO.Tooltip = "添加测试项";
            this.BtnNewDO.Click += new System.EventHandler(this.BtnNewDO_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.BtnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnDelete.Location = new System.Drawing.Point(51, 0);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(42, 42);
            this.BtnDelete.TabIndex = 30;
            this.BtnDelete.Tag = "Plugin.ParameterSetting.BtnDeleteDO";
            this.BtnDelete.Text = "-";
            this.BtnDelete.Tooltip = "删除测试项";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnEdt
            // 
            this.BtnEdt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnEdt.BackColor = System.Drawing.SystemColors.Control;
            this.BtnEdt.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnEdt.Image = ((System.Drawing.Image)(resources.GetObject("BtnEdt.Image")));
            this.BtnEdt.Location = new System.Drawing.Point(97, 0);
            this.BtnEdt.Name = "BtnEdt";
            this.BtnEdt.Size = new System.Drawing.Size(42, 42);
            this.BtnEdt.TabIndex = 24;
            this.BtnEdt.Tag = "Plugin.ParameterSetting.BtnSetting";
            this.BtnEdt.Tooltip = "测试项编辑";
            this.BtnEdt.Click += new System.EventHandler(this.BtnEdt_Click);
            // 
            // BtnOutput
            // 
            this.BtnOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOutput.BackColor = System.Drawing.SystemColors.Control;
            this.BtnOutput.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnOutput.Enabled = false;
            this.BtnOutput.Image = ((System.Drawing.Image)(resources.GetObject("BtnOutput.Image")));
            this.BtnOutput.Location = new System.Drawing.Point(143, 0);
            this.BtnOutput.Name = "BtnOutput";
            this.BtnOutput.Size = new System.Drawing.Size(42, 42);
            this.BtnOutput.TabIndex = 29;
            this.BtnOutput.Tooltip = "导出";
            // 
            // BtnInput
            // 
            this.BtnInput.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnInput.BackColor = System.Drawing.SystemColors.Control;
            this.BtnInput.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnInput.Enabled = false;
            this.BtnInput.Image = ((System.Drawing.Image)(resources.GetObject("BtnInput.Image")));
            this.BtnInput.Location = new System.Drawing.Point(189, 0);
            this.BtnInput.Name = "BtnInput";
            this.BtnInput.Size = new System.Drawing.Size(42, 42);
            this.BtnInput.TabIndex = 28;
            this.BtnInput.Tooltip = "导入";
            // 
            // splitter2
            // 
            this.splitter2.Enabled = false;
            this.splitter2.Location = new System.Drawing.Point(241, 49);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 731);
            this.splitter2.TabIndex = 13;
            this.splitter2.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.SGParams);
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(244, 49);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(827, 731);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 14;
            this.panelEx2.Text = "panelEx2";
            // 
            // SGParams
            // 
            this.SGParams.BackColor = System.Drawing.SystemColors.Control;
            this.SGParams.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.SGParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SGParams.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SGParams.ForeColor = System.Drawing.Color.Black;
            this.SGParams.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.SGParams.Location = new System.Drawing.Point(0, 46);
            this.SGParams.Name = "SGParams";
            this.SGParams.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.SGParams.PrimaryGrid.DefaultRowHeight = 42;
            this.SGParams.Size = new System.Drawing.Size(827, 685);
            this.SGParams.TabIndex = 11;
            this.SGParams.Text = "superGridControl1";
            this.SGParams.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.SGParams_CellValueChanged);
            // 
            // gridColumn7
            // 
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.FillWeight = 120;
            this.gridColumn7.HeaderText = "设置项名称";
            this.gridColumn7.MinimumWidth = 120;
            this.gridColumn7.Name = "ParmName";
            this.gridColumn7.Tag = "Plugin.ParameterSetting.SGParamsParmName";
            // 
            // gridColumn8
            // 
            this.gridColumn8.HeaderText = "设置值";
            this.gridColumn8.Name = "Value";
            this.gridColumn8.Tag = "Plugin.ParameterSetting.SGParamsValue";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.FillWeight = 50;
            this.gridColumn9.HeaderText = "单位";
            this.gridColumn9.Name = "Unit";
            this.gridColumn9.Tag = "Plugin.ParameterSetting.SGParamsUnit";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.HeaderText = "描述";
            this.gridColumn1.Name = "Desc";
            this.gridColumn1.Tag = "Plugin.ParameterSetting.SGParamsDesc";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panel3);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(827, 46);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.BtnNewParm);
            this.panel3.Controls.Add(this.BtnDelParm);
            this.panel3.Controls.Add(this.BtnEditParm);
            this.panel3.Controls.Add(this.BtnExportParm);
            this.panel3.Controls.Add(this.BtnImportParm);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(553, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(274, 46);
            this.panel3.TabIndex = 22;
            // 
            // BtnNewParm
            // 
            this.BtnNewParm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnNewParm.BackColor = System.Drawing.SystemColors.Control;
            this.BtnNewParm.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnNewParm.Location = new System.Drawing.Point(4, 2);
            this.BtnNewParm.Name = "BtnNewParm";
            this.BtnNewParm.Size = new System.Drawing.Size(42, 42);
            this.BtnNewParm.TabIndex = 31;
            this.BtnNewParm.Tag = "Plugin.ParameterSetting.BtnNewDO";
            this.BtnNewParm.Text = "+";
            this.BtnNewParm.Tooltip = "添加设置项";
            this.BtnNewParm.Click += new System.EventHandler(this.BtnNewParm_Click);
            // 
            // BtnDelParm
            // 
            this.BtnDelParm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDelParm.BackColor = System.Drawing.SystemColors.Control;
            this.BtnDelParm.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnDelParm.Location = new System.Drawing.Point(56, 2);
            this.BtnDelParm.Name = "BtnDelParm";
            this.BtnDelParm.Size = new System.Drawing.Size(42, 42);
            this.BtnDelParm.TabIndex = 30;
            this.BtnDelParm.Tag = "Plugin.ParameterSetting.BtnDeleteDO";
            this.BtnDelParm.Text = "-";
            this.BtnDelParm.Tooltip = "删除设置项";
            this.BtnDelParm.Click += new System.EventHandler(this.BtnDelParm_Click);
            // 
            // BtnEditParm
            // 
            this.BtnEditParm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnEditParm.BackColor = System.Drawing.SystemColors.Control;
            this.BtnEditParm.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnEditParm.Image = ((System.Drawing.Image)(resources.GetObject("BtnEditParm.Image")));
            this.BtnEditParm.Location = new System.Drawing.Point(108, 2);
            this.BtnEditParm.Name = "BtnEditParm";
            this.BtnEditParm.Size = new System.Drawing.Size(42, 42);
            this.BtnEditParm.TabIndex = 24;
            this.BtnEditParm.Tooltip = "编辑设置项";
            this.BtnEditParm.Click += new System.EventHandler(this.BtnEditParm_Click);
            // 
            // BtnExportParm
            // 
            this.BtnExportParm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExportParm.BackColor = System.Drawing.SystemColors.Control;
            this.BtnExportParm.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnExportParm.Enabled = false;
            this.BtnExportParm.Image = ((System.Drawing.Image)(resources.GetObject("BtnExportParm.Image")));
            this.BtnExportParm.Location = new System.Drawing.Point(160, 2);
            this.BtnExportParm.Name = "BtnExportParm";
            this.BtnExportParm.Size = new System.Drawing.Size(42, 42);
            this.BtnExportParm.TabIndex = 29;
            this.BtnExportParm.Tooltip = "导出";
            // 
            // BtnImportParm
            // 
            this.BtnImportParm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnImportParm.BackColor = System.Drawing.SystemColors.Control;
            this.BtnImportParm.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnImportParm.Enabled = false;
            this.BtnImportParm.Image = ((System.Drawing.Image)(resources.GetObject("BtnImportParm.Image")));
            this.BtnImportParm.Location = new System.Drawing.Point(212, 2);
            this.BtnImportParm.Name = "BtnImportParm";
            this.BtnImportParm.Size = new System.Drawing.Size(42, 42);
            this.BtnImportParm.TabIndex = 28;
            this.BtnImportParm.Tooltip = "导入";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.OfficeMobile2014;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.SystemColors.Control, System.Drawing.Color.Black);
            // 
            // touchKeyboard1
            // 
            this.touchKeyboard1.FloatingLocation = new System.Drawing.Point(0, 0);
            this.touchKeyboard1.Location = new System.Drawing.Point(0, 0);
            this.touchKeyboard1.Text = "";
            // 
            // Form_Products
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 780);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Products";
            this.Text = "Form_Products";
            this.Load += new System.EventHandler(this.Form_Products_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Splitter splitter2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labProduct;
        private DevComponents.DotNetBar.ListBoxAdv ListProducts;
        private DevComponents.DotNetBar.ListBoxItem listBoxItem1;
        private DevComponents.DotNetBar.ListBoxItem listBoxItem2;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SGParams;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX BtnNewDO;
        private DevComponents.DotNetBar.ButtonX BtnDelete;
        private DevComponents.DotNetBar.ButtonX BtnEdt;
        private DevComponents.DotNetBar.ButtonX BtnOutput;
        private DevComponents.DotNetBar.ButtonX BtnInput;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.ButtonX BtnNewParm;
        private DevComponents.DotNetBar.ButtonX BtnDelParm;
        private DevComponents.DotNetBar.ButtonX BtnEditParm;
        private DevComponents.DotNetBar.ButtonX BtnExportParm;
        private DevComponents.DotNetBar.ButtonX BtnImportParm;
        private DevComponents.DotNetBar.Keyboard.TouchKeyboard touchKeyboard1;
        private System.Windows.Forms.Splitter splitter3;
    }
}
