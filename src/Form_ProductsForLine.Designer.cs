namespace Plugin.ParameterSetting
{
    partial class Form_ProductsForLine
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ProductsForLine));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.PanelSet = new System.Windows.Forms.Panel();
            this.comLine = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labProduct = new DevComponents.DotNetBar.LabelX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.ListStation = new DevComponents.DotNetBar.ListBoxAdv();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.listProducts = new DevComponents.DotNetBar.ListBoxAdv();
            this.listBoxItem3 = new DevComponents.DotNetBar.ListBoxItem();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.PanelProductPlay = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtnCopyPro = new DevComponents.DotNetBar.ButtonX();
            this.BtnEditPro = new DevComponents.DotNetBar.ButtonX();
            this.BtnAddProduct = new DevComponents.DotNetBar.ButtonX();
            this.BtnDelProduct = new DevComponents.DotNetBar.ButtonX();
            this.Panel = new System.Windows.Forms.Panel();
            this.btnCopyRecipeItemsAll = new DevComponents.DotNetBar.ButtonX();
            this.BtnNewDO = new DevComponents.DotNetBar.ButtonX();
            this.BtnDelete = new DevComponents.DotNetBar.ButtonX();
            this.BtnEdt = new DevComponents.DotNetBar.ButtonX();
            this.BtnDown = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.SGParams = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.SGRecord = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.BtnExpRecord = new DevComponents.DotNetBar.ButtonX();
            this.panelParmPlay = new DevComponents.DotNetBar.PanelEx();
            this.tBParamName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.BtnQRecord = new DevComponents.DotNetBar.ButtonX();
            this.BtnNewParm = new DevComponents.DotNetBar.ButtonX();
            this.BtnDelParm = new DevComponents.DotNetBar.ButtonX();
            this.BtnEditParm = new DevComponents.DotNetBar.ButtonX();
            this.BtnExportParm = new DevComponents.DotNetBar.ButtonX();
            this.BtnImportParm = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEx1.SuspendLayout();
            this.PanelSet.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.PanelProductPlay.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Panel.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelEx10.SuspendLayout();
            this.panelParmPlay.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.PanelSet);
            this.panelEx1.Controls.Add(this.labProduct);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1320, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // PanelSet
            // 
            this.PanelSet.Controls.Add(this.comLine);
            this.PanelSet.Controls.Add(this.labelX3);
            this.PanelSet.Location = new System.Drawing.Point(356, 3);
            this.PanelSet.Name = "PanelSet";
            this.PanelSet.Size = new System.Drawing.Size(237, 40);
            this.PanelSet.TabIndex = 29;
            this.PanelSet.Visible = false;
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
            // labProduct
            // 
            this.labProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labProduct.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labProduct.Location = new System.Drawing.Point(11, 12);
            this.labProduct.Name = "labProduct";
            this.labProduct.Size = new System.Drawing.Size(249, 23);
            this.labProduct.TabIndex = 0;
            this.labProduct.Tag = "Plugin.ParameterSetting.labProduct";
            this.labProduct.Text = "产品型号管理";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.Location = new System.Drawing.Point(7, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(135, 22);
            this.checkBox1.TabIndex = 25;
            this.checkBox1.Text = "是否整线换型";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.tableLayoutPanel1);
            this.panelEx3.Controls.Add(this.PanelProductPlay);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(380, 726);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelEx4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 680F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(380, 680);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelEx6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(193, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(184, 674);
            this.panel2.TabIndex = 0;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.panelEx7);
            this.panelEx6.Controls.Add(this.labelX2);
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(184, 674);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 24;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.ListStation);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(0, 30);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(184, 644);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 24;
            // 
            // ListStation
            // 
            this.ListStation.AutoScroll = true;
            this.ListStation.BackgroundStyle.Class = "ListBoxAdv";
            this.ListStation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ListStation.ContainerControlProcessDialogKey = true;
            this.ListStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListStation.DragDropSupport = true;
            this.ListStation.ItemHeight = 50;
            this.ListStation.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            this.ListStation.Location = new System.Drawing.Point(0, 0);
            this.ListStation.Name = "ListStation";
            this.ListStation.Size = new System.Drawing.Size(184, 644);
            this.ListStation.TabIndex = 11;
            this.ListStation.Text = "listBoxAdv1";
            this.ListStation.ItemClick += new System.EventHandler(this.ListStation_ItemClick);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(184, 30);
            this.labelX2.TabIndex = 23;
            this.labelX2.Tag = "";
            this.labelX2.Text = "工站";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.panelEx5);
            this.panelEx4.Controls.Add(this.labelX4);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(3, 3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(184, 674);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.listProducts);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 30);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(184, 644);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 24;
            // 
            // listProducts
            // 
            this.listProducts.AutoScroll = true;
            this.listProducts.BackgroundStyle.Class = "ListBoxAdv";
            this.listProducts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listProducts.ContainerControlProcessDialogKey = true;
            this.listProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listProducts.DragDropSupport = true;
            this.listProducts.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listProducts.ItemHeight = 60;
            this.listProducts.Items.Add(this.listBoxItem3);
            this.listProducts.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            this.listProducts.Location = new System.Drawing.Point(0, 0);
            this.listProducts.Name = "listProducts";
            this.listProducts.Size = new System.Drawing.Size(184, 644);
            this.listProducts.TabIndex = 7;
            this.listProducts.Text = "listBoxAdv1";
            this.listProducts.ItemClick += new System.EventHandler(this.ListProducts_ItemClick);
            // 
            // listBoxItem3
            // 
            this.listBoxItem3.IsSelected = true;
            this.listBoxItem3.Name = "listBoxItem3";
            this.listBoxItem3.Text = "Item 1";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(184, 30);
            this.labelX4.TabIndex = 23;
            this.labelX4.Tag = "";
            this.labelX4.Text = "产品型号";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelProductPlay
            // 
            this.PanelProductPlay.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelProductPlay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelProductPlay.Controls.Add(this.panel4);
            this.PanelProductPlay.Controls.Add(this.Panel);
            this.PanelProductPlay.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelProductPlay.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelProductPlay.Location = new System.Drawing.Point(0, 0);
            this.PanelProductPlay.Name = "PanelProductPlay";
            this.PanelProductPlay.Size = new System.Drawing.Size(380, 46);
            this.PanelProductPlay.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelProductPlay.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelProductPlay.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelProductPlay.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelProductPlay.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelProductPlay.Style.GradientAngle = 90;
            this.PanelProductPlay.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtnCopyPro);
            this.panel4.Controls.Add(this.BtnEditPro);
            this.panel4.Controls.Add(this.BtnAddProduct);
            this.panel4.Controls.Add(this.BtnDelProduct);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(188, 46);
            this.panel4.TabIndex = 23;
            // 
            // BtnCopyPro
            // 
            this.BtnCopyPro.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCopyPro.BackColor = System.Drawing.SystemColors.Control;
            this.BtnCopyPro.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnCopyPro.Location = new System.Drawing.Point(142, 2);
            this.BtnCopyPro.Name = "BtnCopyPro";
            this.BtnCopyPro.Size = new System.Drawing.Size(42, 42);
            this.BtnCopyPro.Symbol = "\uf0c5";
            this.BtnCopyPro.TabIndex = 34;
            this.BtnCopyPro.Tag = "";
            this.BtnCopyPro.Tooltip = "复制产品配方";
            this.BtnCopyPro.Click += new System.EventHandler(this.BtnCopy_Click);
            // 
            // BtnEditPro
            // 
            this.BtnEditPro.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnEditPro.BackColor = System.Drawing.SystemColors.Control;
            this.BtnEditPro.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnEditPro.Image = ((System.Drawing.Image)(resources.GetObject("BtnEditPro.Image")));
            this.BtnEditPro.Location = new System.Drawing.Point(97, 2);
            this.BtnEditPro.Name = "BtnEditPro";
            this.BtnEditPro.Size = new System.Drawing.Size(42, 42);
            this.BtnEditPro.TabIndex = 32;
            this.BtnEditPro.Tag = "";
            this.BtnEditPro.Tooltip = "编辑型号";
            this.BtnEditPro.Click += new System.EventHandler(this.BtnEditPro_Click);
            // 
            // BtnAddProduct
            // 
            this.BtnAddProduct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnAddProduct.BackColor = System.Drawing.SystemColors.Control;
            this.BtnAddProduct.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnAddProduct.Location = new System.Drawing.Point(3, 2);
            this.BtnAddProduct.Name = "BtnAddProduct";
            this.BtnAddProduct.Size = new System.Drawing.Size(42, 42);
            this.BtnAddProduct.TabIndex = 31;
            this.BtnAddProduct.Tag = "";
            this.BtnAddProduct.Text = "+";
            this.BtnAddProduct.Click += new System.EventHandler(this.BtnAddProduct_Click);
            // 
            // BtnDelProduct
            // 
            this.BtnDelProduct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDelProduct.BackColor = System.Drawing.SystemColors.Control;
            this.BtnDelProduct.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnDelProduct.Location = new System.Drawing.Point(50, 2);
            this.BtnDelProduct.Name = "BtnDelProduct";
            this.BtnDelProduct.Size = new System.Drawing.Size(42, 42);
            this.BtnDelProduct.TabIndex = 30;
            this.BtnDelProduct.Tag = "";
            this.BtnDelProduct.Text = "-";
            this.BtnDelProduct.Click += new System.EventHandler(this.BtnDelProduct_Click);
            // 
            // Panel
            // 
            this.Panel.Controls.Add(this.btnCopyRecipeItemsAll);
            this.Panel.Controls.Add(this.BtnNewDO);
            this.Panel.Controls.Add(this.BtnDelete);
            this.Panel.Controls.Add(this.BtnEdt);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel.Location = new System.Drawing.Point(190, 0);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(190, 46);
            this.Panel.TabIndex = 22;
            // 
            // btnCopyRecipeItemsAll
            // 
            this.btnCopyRecipeItemsAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCopyRecipeItemsAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopyRecipeItemsAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCopyRecipeItemsAll.Location = new System.Drawing.Point(144, 2);
            this.btnCopyRecipeItemsAll.Name = "btnCopyRecipeItemsAll";
            this.btnCopyRecipeItemsAll.Size = new System.Drawing.Size(42, 42);
            this.btnCopyRecipeItemsAll.Symbol = "\uf0c5";
            this.btnCopyRecipeItemsAll.TabIndex = 33;
            this.btnCopyRecipeItemsAll.Tag = "Plugin.ParameterSetting.btnCopyRecipeItemsAll";
            this.btnCopyRecipeItemsAll.Tooltip = "复制工站配方";
            this.btnCopyRecipeItemsAll.Click += new System.EventHandler(this.BtnCopyRecipeItemsAll_Click);
            // 
            // BtnNewDO
            // 
            this.BtnNewDO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnNewDO.BackColor = System.Drawing.SystemColors.Control;
            this.BtnNewDO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnNewDO.Location = new System.Drawing.Point(6, 2);
            this.BtnNewDO.Name = "BtnNewDO";
            this.BtnNewDO.Size = new System.Drawing.Size(42, 42);
            this.BtnNewDO.TabIndex = 31;
            this.BtnNewDO.Tag = "";
            this.BtnNewDO.Text = "+";
            this.BtnNewDO.Click += new System.EventHandler(this.BtnNewDO_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.BtnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnDelete.Location = new System.Drawing.Point(52, 2);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(42, 42);
            this.BtnDelete.TabIndex = 30;
            this.BtnDelete.Tag = "";
            this.BtnDelete.Text = "-";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnEdt
            // 
            this.BtnEdt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnEdt.BackColor = System.Drawing.SystemColors.Control;
            this.BtnEdt.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnEdt.Image = ((System.Drawing.Image)(resources.GetObject("BtnEdt.Image")));
            this.BtnEdt.Location = new System.Drawing.Point(98, 2);
            this.BtnEdt.Name = "BtnEdt";
            this.BtnEdt.Size = new System.Drawing.Size(42, 42);
            this.BtnEdt.TabIndex = 24;
            this.BtnEdt.Tag = "Plugin.ParameterSetting.BtnSetting";
            this.BtnEdt.Tooltip = "测试项编辑";
            this.BtnEdt.Click += new System.EventHandler(this.BtnEdt_Click);
            // 
            // BtnDown
            // 
            this.BtnDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDown.BackColor = System.Drawing.SystemColors.Control;
            this.BtnDown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnDown.Image = ((System.Drawing.Image)(resources.GetObject("BtnDown.Image")));
            this.BtnDown.Location = new System.Drawing.Point(369, 2);
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Size = new System.Drawing.Size(42, 42);
            this.BtnDown.Symbol = "58052";
            this.BtnDown.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.BtnDown.TabIndex = 28;
            this.BtnDown.Tooltip = "下载";
            this.BtnDown.Click += new System.EventHandler(this.BtnDown_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx9);
            this.panelEx2.Controls.Add(this.panelEx8);
            this.panelEx2.Controls.Add(this.panelParmPlay);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(380, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(940, 726);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 14;
            this.panelEx2.Text = "panelEx2";
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.SGParams);
            this.panelEx9.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(0, 46);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(940, 485);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 25;
            // 
            // SGParams
            // 
            this.SGParams.BackColor = System.Drawing.SystemColors.Control;
            this.SGParams.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.SGParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SGParams.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SGParams.ForeColor = System.Drawing.Color.Black;
            this.SGParams.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            this.SGParams.Location = new System.Drawing.Point(0, 0);
            this.SGParams.Name = "SGParams";
            this.SGParams.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.SGParams.PrimaryGrid.DefaultRowHeight = 42;
            this.SGParams.PrimaryGrid.MultiSelect = false;
            this.SGParams.PrimaryGrid.RowDoubleClickBehavior = DevComponents.DotNetBar.SuperGrid.RowDoubleClickBehavior.ExpandCollapse;
            this.SGParams.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.SGParams.PrimaryGrid.ShowRowHeaders = false;
            this.SGParams.PrimaryGrid.ShowTreeButtons = true;
            this.SGParams.PrimaryGrid.ShowTreeLines = true;
            this.SGParams.PrimaryGrid.UseAlternateRowStyle = true;
            this.SGParams.Size = new System.Drawing.Size(940, 485);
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
            this.gridColumn7.Width = 220;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.HeaderText = "显示名称";
            this.gridColumn4.Name = "ShowName";
            this.gridColumn4.Tag = "Plugin.ParameterSetting.SGShowName";
            // 
            // gridColumn8
            // 
            this.gridColumn8.FillWeight = 80;
            this.gridColumn8.HeaderText = "设置值";
            this.gridColumn8.Name = "Value";
            this.gridColumn8.Tag = "Plugin.ParameterSetting.SGParamsValue";
            this.gridColumn8.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.HeaderText = "描述";
            this.gridColumn1.Name = "Desc";
            this.gridColumn1.Tag = "Plugin.ParameterSetting.SGParamsDesc";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.FillWeight = 50;
            this.gridColumn9.HeaderText = "单位";
            this.gridColumn9.Name = "Unit";
            this.gridColumn9.Tag = "Plugin.ParameterSetting.SGParamsUnit";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.FillWeight = 50;
            this.gridColumn2.HeaderText = "来源";
            this.gridColumn2.Name = "Source";
            this.gridColumn2.Tag = "Plugin.ParameterSetting.SGParamsSource";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.Name = "ID";
            this.gridColumn3.Visible = false;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.panelEx11);
            this.panelEx8.Controls.Add(this.panelEx10);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx8.Location = new System.Drawing.Point(0, 531);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(940, 195);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 21;
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.SGRecord);
            this.panelEx11.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx11.Location = new System.Drawing.Point(0, 0);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(894, 195);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 20;
            this.panelEx11.Text = "panelEx11";
            // 
            // SGRecord
            // 
            this.SGRecord.BackColor = System.Drawing.Color.White;
            this.SGRecord.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.SGRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SGRecord.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SGRecord.ForeColor = System.Drawing.Color.Black;
            this.SGRecord.LicenseKey = "DOTNETBAR-LICENSE-KEY";
            this.SGRecord.Location = new System.Drawing.Point(0, 0);
            this.SGRecord.Name = "SGRecord";
            this.SGRecord.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.SGRecord.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.SGRecord.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.SGRecord.PrimaryGrid.DefaultRowHeight = 36;
            this.SGRecord.PrimaryGrid.EnableRowFiltering = true;
            this.SGRecord.PrimaryGrid.MultiSelect = false;
            this.SGRecord.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.SGRecord.PrimaryGrid.ShowRowHeaders = false;
            this.SGRecord.Size = new System.Drawing.Size(894, 195);
            this.SGRecord.TabIndex = 15;
            this.SGRecord.Text = "superGridControl1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.HeaderText = "设置项名称";
            this.gridColumn5.Name = "eName";
            this.gridColumn5.Tag = "Plugin.ParameterSetting.SGParamsParmName";
            this.gridColumn5.Width = 180;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn6.HeaderText = "变更信息";
            this.gridColumn6.Name = "eInfo";
            this.gridColumn6.Tag = "Plugin.ParameterSetting.SGEditInfo";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AllowEdit = false;
            this.gridColumn10.FillWeight = 120;
            this.gridColumn10.HeaderText = "变更时间";
            this.gridColumn10.Name = "eTime";
            this.gridColumn10.Tag = "Plugin.ParameterSetting.SGEditTime";
            this.gridColumn10.Width = 120;
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.BtnExpRecord);
            this.panelEx10.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx10.Location = new System.Drawing.Point(894, 0);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(46, 195);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 16;
            // 
            // BtnExpRecord
            // 
            this.BtnExpRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExpRecord.BackColor = System.Drawing.SystemColors.Control;
            this.BtnExpRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnExpRecord.Image = ((System.Drawing.Image)(resources.GetObject("BtnExpRecord.Image")));
            this.BtnExpRecord.Location = new System.Drawing.Point(2, 34);
            this.BtnExpRecord.Name = "BtnExpRecord";
            this.BtnExpRecord.Size = new System.Drawing.Size(42, 42);
            this.BtnExpRecord.TabIndex = 30;
            this.BtnExpRecord.Tooltip = "导出变更记录";
            this.BtnExpRecord.Click += new System.EventHandler(this.BtnExpRecord_Click);
            // 
            // panelParmPlay
            // 
            this.panelParmPlay.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelParmPlay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelParmPlay.Controls.Add(this.tBParamName);
            this.panelParmPlay.Controls.Add(this.checkBox2);
            this.panelParmPlay.Controls.Add(this.checkBox1);
            this.panelParmPlay.Controls.Add(this.panel3);
            this.panelParmPlay.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelParmPlay.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelParmPlay.Location = new System.Drawing.Point(0, 0);
            this.panelParmPlay.Name = "panelParmPlay";
            this.panelParmPlay.Size = new System.Drawing.Size(940, 46);
            this.panelParmPlay.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelParmPlay.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelParmPlay.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelParmPlay.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelParmPlay.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelParmPlay.Style.GradientAngle = 90;
            this.panelParmPlay.TabIndex = 5;
            // 
            // tBParamName
            // 
            this.tBParamName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tBParamName.BackColor = System.Drawing.Color.White;
            this.tBParamName.Border.Class = "TextBoxBorder";
            this.tBParamName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tBParamName.DisabledBackColor = System.Drawing.Color.White;
            this.tBParamName.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBParamName.ForeColor = System.Drawing.Color.Black;
            this.tBParamName.Location = new System.Drawing.Point(346, 10);
            this.tBParamName.Name = "tBParamName";
            this.tBParamName.PreventEnterBeep = true;
            this.tBParamName.Size = new System.Drawing.Size(167, 27);
            this.tBParamName.TabIndex = 31;
            this.tBParamName.WatermarkText = "输入设置项名称";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox2.Location = new System.Drawing.Point(153, 12);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(153, 22);
            this.checkBox2.TabIndex = 25;
            this.checkBox2.Text = "是否单工站下载";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.CheckBox2_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnQuery);
            this.panel3.Controls.Add(this.BtnQRecord);
            this.panel3.Controls.Add(this.BtnNewParm);
            this.panel3.Controls.Add(this.BtnDelParm);
            this.panel3.Controls.Add(this.BtnDown);
            this.panel3.Controls.Add(this.BtnEditParm);
            this.panel3.Controls.Add(this.BtnExportParm);
            this.panel3.Controls.Add(this.BtnImportParm);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(520, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(420, 46);
            this.panel3.TabIndex = 22;
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(5, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(42, 42);
            this.btnQuery.TabIndex = 32;
            this.btnQuery.Tag = "";
            this.btnQuery.Tooltip = "查询";
            this.btnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // BtnQRecord
            // 
            this.BtnQRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnQRecord.BackColor = System.Drawing.SystemColors.Control;
            this.BtnQRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnQRecord.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnQRecord.Image = ((System.Drawing.Image)(resources.GetObject("BtnQRecord.Image")));
            this.BtnQRecord.Location = new System.Drawing.Point(57, 2);
            this.BtnQRecord.Name = "BtnQRecord";
            this.BtnQRecord.Size = new System.Drawing.Size(42, 42);
            this.BtnQRecord.TabIndex = 32;
            this.BtnQRecord.Tag = "";
            this.BtnQRecord.Tooltip = "查询";
            this.BtnQRecord.Click += new System.EventHandler(this.BtnQRecord_Click);
            // 
            // BtnNewParm
            // 
            this.BtnNewParm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnNewParm.BackColor = System.Drawing.SystemColors.Control;
            this.BtnNewParm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnNewParm.Location = new System.Drawing.Point(109, 2);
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
            this.BtnDelParm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnDelParm.Location = new System.Drawing.Point(161, 2);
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
            this.BtnEditParm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnEditParm.Image = ((System.Drawing.Image)(resources.GetObject("BtnEditParm.Image")));
            this.BtnEditParm.Location = new System.Drawing.Point(213, 2);
            this.BtnEditParm.Name = "BtnEditParm";
            this.BtnEditParm.Size = new System.Drawing.Size(42, 42);
            this.BtnEditParm.TabIndex = 24;
            this.BtnEditParm.Tag = "";
            this.BtnEditParm.Tooltip = "编辑设置项";
            this.BtnEditParm.Click += new System.EventHandler(this.BtnEditParm_Click);
            // 
            // BtnExportParm
            // 
            this.BtnExportParm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExportParm.BackColor = System.Drawing.SystemColors.Control;
            this.BtnExportParm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnExportParm.Image = ((System.Drawing.Image)(resources.GetObject("BtnExportParm.Image")));
            this.BtnExportParm.Location = new System.Drawing.Point(265, 2);
            this.BtnExportParm.Name = "BtnExportParm";
            this.BtnExportParm.Size = new System.Drawing.Size(42, 42);
            this.BtnExportParm.TabIndex = 29;
            this.BtnExportParm.Tooltip = "导出";
            this.BtnExportParm.Click += new System.EventHandler(this.BtnExportParm_Click);
            // 
            // BtnImportParm
            // 
            this.BtnImportParm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnImportParm.BackColor = System.Drawing.SystemColors.Control;
            this.BtnImportParm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnImportParm.Image = ((System.Drawing.Image)(resources.GetObject("BtnImportParm.Image")));
            this.BtnImportParm.Location = new System.Drawing.Point(317, 2);
            this.BtnImportParm.Name = "BtnImportParm";
            this.BtnImportParm.Size = new System.Drawing.Size(42, 42);
            this.BtnImportParm.TabIndex = 28;
            this.BtnImportParm.Tooltip = "导入";
            this.BtnImportParm.Click += new System.EventHandler(this.BtnImportParm_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelEx2);
            this.panel1.Controls.Add(this.panelEx3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1320, 726);
            this.panel1.TabIndex = 29;
            // 
            // Form_ProductsForLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Plugin.ParameterSetting.Properties.Resources.wait;
            this.ClientSize = new System.Drawing.Size(1320, 772);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Products";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_Products";
            this.Load += new System.EventHandler(this.Form_ProductsForLine_Load);
            this.panelEx1.ResumeLayout(false);
            this.PanelSet.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.PanelProductPlay.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.Panel.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelEx10.ResumeLayout(false);
            this.panelParmPlay.ResumeLayout(false);
            this.panelParmPlay.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx PanelProductPlay;
        private DevComponents.DotNetBar.LabelX labProduct;
        private DevComponents.DotNetBar.ListBoxAdv ListStation;
        private DevComponents.DotNetBar.PanelEx panelParmPlay;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SGParams;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private System.Windows.Forms.Panel Panel;
        private DevComponents.DotNetBar.ButtonX BtnNewDO;
        private DevComponents.DotNetBar.ButtonX BtnDelete;
        private DevComponents.DotNetBar.ButtonX BtnEdt;
        private DevComponents.DotNetBar.ButtonX BtnDown;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnCopyRecipeItemsAll;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comLine;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel PanelSet;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.ButtonX BtnNewParm;
        private DevComponents.DotNetBar.ButtonX BtnDelParm;
        private DevComponents.DotNetBar.ButtonX BtnEditParm;
        private DevComponents.DotNetBar.ButtonX BtnExportParm;
        private DevComponents.DotNetBar.ButtonX BtnImportParm;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.ListBoxAdv listProducts;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.ListBoxItem listBoxItem3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX BtnAddProduct;
        private DevComponents.DotNetBar.ButtonX BtnDelProduct;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.Controls.TextBoxX tBParamName;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.ButtonX BtnQRecord;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SGRecord;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.ButtonX BtnExpRecord;
        private DevComponents.DotNetBar.ButtonX BtnEditPro;
        private DevComponents.DotNetBar.ButtonX BtnCopyPro;
    }
}
