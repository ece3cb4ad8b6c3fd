namespace Plugin.ParameterSetting
{
    partial class Form_ParamSetting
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ParamSetting));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.PanelSet = new System.Windows.Forms.Panel();
            this.comWorkStation = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comLine = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtnNewDO = new DevComponents.DotNetBar.ButtonX();
            this.BtnDeleteDO = new DevComponents.DotNetBar.ButtonX();
            this.BtnSetting = new DevComponents.DotNetBar.ButtonX();
            this.BtnExport = new DevComponents.DotNetBar.ButtonX();
            this.BtnImport = new DevComponents.DotNetBar.ButtonX();
            this.labParam = new DevComponents.DotNetBar.LabelX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.SGParams = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1.SuspendLayout();
            this.PanelSet.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.PanelSet);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.labParam);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1067, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            // 
            // PanelSet
            // 
            this.PanelSet.Controls.Add(this.comWorkStation);
            this.PanelSet.Controls.Add(this.labelX1);
            this.PanelSet.Controls.Add(this.comLine);
            this.PanelSet.Controls.Add(this.labelX3);
            this.PanelSet.Location = new System.Drawing.Point(159, 2);
            this.PanelSet.Name = "PanelSet";
            this.PanelSet.Size = new System.Drawing.Size(458, 40);
            this.PanelSet.TabIndex = 30;
            this.PanelSet.Visible = false;
            // 
            // comWorkStation
            // 
            this.comWorkStation.DisplayMember = "Text";
            this.comWorkStation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.BtnNewDO);
            this.panel2.Controls.Add(this.BtnDeleteDO);
            this.panel2.Controls.Add(this.BtnSetting);
            this.panel2.Controls.Add(this.BtnExport);
            this.panel2.Controls.Add(this.BtnImport);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(781, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(286, 46);
            this.panel2.TabIndex = 21;
            // 
            // BtnNewDO
            // 
            this.BtnNewDO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnNewDO.BackColor = System.Drawing.SystemColors.Control;
            this.BtnNewDO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnNewDO.Location = new System.Drawing.Point(7, 2);
            this.BtnNewDO.Name = "BtnNewDO";
            this.BtnNewDO.Size = new System.Drawing.Size(42, 42);
            this.BtnNewDO.TabIndex = 31;
            this.BtnNewDO.Tag = "Plugin.ParameterSetting.BtnNewDO";
            this.BtnNewDO.Text = "+";
            this.BtnNewDO.Tooltip = "添加设置项";
            this.BtnNewDO.Click += new System.EventHandler(this.BtnNewDO_Click);
            // 
            // BtnDeleteDO
            // 
            this.BtnDeleteDO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnDeleteDO.BackColor = System.Drawing.SystemColors.Control;
            this.BtnDeleteDO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnDeleteDO.Location = new System.Drawing.Point(63, 2);
            this.BtnDeleteDO.Name = "BtnDeleteDO";
            this.BtnDeleteDO.Size = new System.Drawing.Size(42, 42);
            this.BtnDeleteDO.TabIndex = 30;
            this.BtnDeleteDO.Tag = "Plugin.ParameterSetting.BtnDeleteDO";
            this.BtnDeleteDO.Text = "-";
            this.BtnDeleteDO.Tooltip = "删除设置项";
            this.BtnDeleteDO.Click += new System.EventHandler(this.BtnDeleteDO_Click);
            // 
            // BtnSetting
            // 
            this.BtnSetting.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSetting.BackColor = System.Drawing.SystemColors.Control;
            this.BtnSetting.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSetting.Image = ((System.Drawing.Image)(resources.GetObject("BtnSetting.Image")));
            this.BtnSetting.Location = new System.Drawing.Point(119, 2);
            this.BtnSetting.Name = "BtnSetting";
            this.BtnSetting.Size = new System.Drawing.Size(42, 42);
            this.BtnSetting.TabIndex = 24;
            this.BtnSetting.Tag = "Plugin.ParameterSetting.BtnSetting";
            this.BtnSetting.Tooltip = "编辑设置项";
            this.BtnSetting.Click += new System.EventHandler(this.BtnSetting_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExport.BackColor = System.Drawing.SystemColors.Control;
            this.BtnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnExport.Image = ((System.Drawing.Image)(resources.GetObject("BtnExport.Image")));
            this.BtnExport.Location = new System.Drawing.Point(175, 2);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(42, 42);
            this.BtnExport.TabIndex = 29;
            this.BtnExport.Tag = "Plugin.ParameterSetting.BtnExport";
            this.BtnExport.Tooltip = "导出";
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // BtnImport
            // 
            this.BtnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnImport.BackColor = System.Drawing.SystemColors.Control;
            this.BtnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnImport.Image = ((System.Drawing.Image)(resources.GetObject("BtnImport.Image")));
            this.BtnImport.Location = new System.Drawing.Point(231, 2);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(42, 42);
            this.BtnImport.TabIndex = 28;
            this.BtnImport.Tag = "Plugin.ParameterSetting.BtnImport";
            this.BtnImport.Tooltip = "导入";
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // labParam
            // 
            this.labParam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labParam.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labParam.Location = new System.Drawing.Point(11, 13);
            this.labParam.Name = "labParam";
            this.labParam.Size = new System.Drawing.Size(199, 23);
            this.labParam.TabIndex = 0;
            this.labParam.Tag = "Plugin.ParameterSetting.labParam";
            this.labParam.Text = "参数管理";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(0, 46);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1067, 3);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // SGParams
            // 
            this.SGParams.BackColor = System.Drawing.SystemColors.Control;
            this.SGParams.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.SGParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SGParams.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SGParams.ForeColor = System.Drawing.Color.Black;
            this.SGParams.LicenseKey = "YOUR-LICENSE-KEY";
            this.SGParams.Location = new System.Drawing.Point(0, 49);
            this.SGParams.Name = "SGParams";
            this.SGParams.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.SGParams.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.SGParams.PrimaryGrid.DefaultRowHeight = 42;
            this.SGParams.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.SGParams.Size = new System.Drawing.Size(1067, 731);
            this.SGParams.TabIndex = 10;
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
            this.gridColumn2.FillWeight = 50;
            this.gridColumn2.HeaderText = "来源";
            this.gridColumn2.Name = "Source";
            this.gridColumn2.Tag = "Plugin.ParameterSetting.SGParamsSource";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "ID";
            this.gridColumn3.Visible = false;
            // 
            // Form_ParamSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 780);
            this.Controls.Add(this.SGParams);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_ParamSetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormParamSetting_Load);
            this.panelEx1.ResumeLayout(false);
            this.PanelSet.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labParam;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SGParams;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX BtnNewDO;
        private DevComponents.DotNetBar.ButtonX BtnDeleteDO;
        private DevComponents.DotNetBar.ButtonX BtnSetting;
        private DevComponents.DotNetBar.ButtonX BtnExport;
        private DevComponents.DotNetBar.ButtonX BtnImport;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private System.Windows.Forms.Panel PanelSet;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comWorkStation;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comLine;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
    }
}
