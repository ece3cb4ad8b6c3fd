namespace Plugin.ParameterSetting
{
    partial class Form_ParamEdit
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
            this.CmbItemType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.TBDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TBItemName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.TBValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.BtnOK = new DevComponents.DotNetBar.ButtonX();
            this.TBUnit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lbSource = new DevComponents.DotNetBar.LabelX();
            this.TBSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.tbShowName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // CmbItemType
            // 
            this.CmbItemType.DisplayMember = "Text";
            this.CmbItemType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbItemType.ForeColor = System.Drawing.Color.Black;
            this.CmbItemType.FormattingEnabled = true;
            this.CmbItemType.ItemHeight = 15;
            this.CmbItemType.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.CmbItemType.Location = new System.Drawing.Point(119, 110);
            this.CmbItemType.Name = "CmbItemType";
            this.CmbItemType.Size = new System.Drawing.Size(163, 21);
            this.CmbItemType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.CmbItemType.TabIndex = 11;
            this.CmbItemType.Text = "Number";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Number";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "String";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Bool";
            // 
            // TBDesc
            // 
            this.TBDesc.BackColor = System.Drawing.Color.White;
            this.TBDesc.Border.Class = "TextBoxBorder";
            this.TBDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBDesc.DisabledBackColor = System.Drawing.Color.White;
            this.TBDesc.ForeColor = System.Drawing.Color.Black;
            this.TBDesc.Location = new System.Drawing.Point(119, 70);
            this.TBDesc.Name = "TBDesc";
            this.TBDesc.PreventEnterBeep = true;
            this.TBDesc.Size = new System.Drawing.Size(163, 21);
            this.TBDesc.TabIndex = 8;
            // 
            // TBItemName
            // 
            this.TBItemName.BackColor = System.Drawing.Color.White;
            this.TBItemName.Border.Class = "TextBoxBorder";
            this.TBItemName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBItemName.DisabledBackColor = System.Drawing.Color.White;
            this.TBItemName.ForeColor = System.Drawing.Color.Black;
            this.TBItemName.Location = new System.Drawing.Point(119, 32);
            this.TBItemName.Name = "TBItemName";
            this.TBItemName.PreventEnterBeep = true;
            this.TBItemName.Size = new System.Drawing.Size(163, 21);
            this.TBItemName.TabIndex = 9;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(30, 158);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(101, 23);
            this.labelX4.TabIndex = 4;
            this.labelX4.Tag = "Plugin.ParameterSetting.SGParamsDesc";
            this.labelX4.Text = "设置项描述:";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(30, 243);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(103, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Tag = "Plugin.ParameterSetting.SGParamsUnit";
            this.labelX3.Text = "设置项单位:";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(30, 31);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(101, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Tag = "Plugin.ParameterSetting.SGParamsParmName";
            this.labelX1.Text = "设置项名称:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(30, 201);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(101, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Tag = "Plugin.ParameterSetting.SGParamsValue";
            this.labelX2.Text = "设置值:";
            // 
            // TBValue
            // 
            this.TBValue.BackColor = System.Drawing.Color.White;
            this.TBValue.Border.Class = "TextBoxBorder";
            this.TBValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBValue.DisabledBackColor = System.Drawing.Color.White;
            this.TBValue.ForeColor = System.Drawing.Color.Black;
            this.TBValue.Location = new System.Drawing.Point(119, 202);
            this.TBValue.Name = "TBValue";
            this.TBValue.PreventEnterBeep = true;
            this.TBValue.Size = new System.Drawing.Size(163, 21);
            this.TBValue.TabIndex = 8;
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnCancel.Location = new System.Drawing.Point(186, 333);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(96, 42);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.BtnCancel.TabIndex = 12;
            this.BtnCancel.Tag = "Plugin.ParameterSetting.BtnCancel";
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnOK.Location = new System.Drawing.Point(30, 333);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(96, 42);
            this.BtnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.BtnOK.TabIndex = 13;
            this.BtnOK.Tag = "Plugin.ParameterSetting.BtnOK";
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // TBUnit
            // 
            this.TBUnit.BackColor = System.Drawing.Color.White;
            this.TBUnit.Border.Class = "TextBoxBorder";
            this.TBUnit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBUnit.DisabledBackColor = System.Drawing.Color.White;
            this.TBUnit.ForeColor = System.Drawing.Color.Black;
            this.TBUnit.Location = new System.Drawing.Point(119, 244);
            this.TBUnit.Name = "TBUnit";
            this.TBUnit.PreventEnterBeep = true;
            this.TBUnit.Size = new System.Drawing.Size(163, 21);
            this.TBUnit.TabIndex = 8;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(30, 109);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(103, 23);
            this.labelX5.TabIndex = 7;
            this.labelX5.Tag = "Plugin.ParameterSetting.labelX5";
            this.labelX5.Text = "设置项类型:";
            // 
            // lbSource
            // 
            this.lbSource.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSource.Location = new System.Drawing.Point(30, 281);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(103, 23);
            this.lbSource.TabIndex = 14;
            this.lbSource.Tag = "Plugin.ParameterSetting.SGParamsSource";
            this.lbSource.Text = "来源:";
            // 
            // TBSource
            // 
            this.TBSource.DisplayMember = "Text";
            this.TBSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TBSource.ForeColor = System.Drawing.Color.Black;
            this.TBSource.FormattingEnabled = true;
            this.TBSource.ItemHeight = 15;
            this.TBSource.Items.AddRange(new object[] {
            this.comboItem1});
            this.TBSource.Location = new System.Drawing.Point(119, 281);
            this.TBSource.Name = "TBSource";
            this.TBSource.Size = new System.Drawing.Size(163, 21);
            this.TBSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.TBSource.TabIndex = 15;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "DataCore";
            // 
            // tbShowName
            // 
            this.tbShowName.BackColor = System.Drawing.Color.White;
            this.tbShowName.Border.Class = "TextBoxBorder";
            this.tbShowName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbShowName.DisabledBackColor = System.Drawing.Color.White;
            this.tbShowName.ForeColor = System.Drawing.Color.Black;
            this.tbShowName.Location = new System.Drawing.Point(119, 159);
            this.tbShowName.Name = "tbShowName";
            this.tbShowName.PreventEnterBeep = true;
            this.tbShowName.Size = new System.Drawing.Size(163, 21);
            this.tbShowName.TabIndex = 17;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(30, 69);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(83, 23);
            this.labelX6.TabIndex = 16;
            this.labelX6.Tag = "";
            this.labelX6.Text = "显示名称:";
            // 
            // Form_ParamEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 396);
            this.Controls.Add(this.tbShowName);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.TBSource);
            this.Controls.Add(this.lbSource);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.CmbItemType);
            this.Controls.Add(this.TBUnit);
            this.Controls.Add(this.TBValue);
            this.Controls.Add(this.TBDesc);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.TBItemName);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX1);
            this.MaximizeBox = false;
            this.Name = "Form_ParamEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数编辑";
            this.Load += new System.EventHandler(this.Form_ParamEdit_Load);
            this.ResumeLayout(false);

        }


        #endregion

        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbItemType;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.Controls.TextBoxX TBDesc;
        private DevComponents.DotNetBar.Controls.TextBoxX TBItemName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX TBValue;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.ButtonX BtnOK;
        private DevComponents.DotNetBar.Controls.TextBoxX TBUnit;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX lbSource;
        private DevComponents.DotNetBar.Controls.ComboBoxEx TBSource;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbShowName;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
