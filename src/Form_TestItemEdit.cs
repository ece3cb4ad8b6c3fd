using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using MultiLanguage;
using ParameterHelper;

namespace Plugin.ParameterSetting
{
    /// <summary>
    /// Dialog for adding or editing one test item; results are read back through TestItemInfo.
    /// </summary>
    public class Form_TestItemEdit : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.LabelX labelXN;
        private DevComponents.DotNetBar.Controls.TextBoxX TBItemName;
        private DevComponents.DotNetBar.LabelX labelXE;
        private DevComponents.DotNetBar.Controls.CheckBoxX CBEnable;
        private DevComponents.DotNetBar.LabelX labelXT;
        private DevComponents.DotNetBar.LabelX labelXL;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbItemType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelXU;
        private DevComponents.DotNetBar.Controls.TextBoxX TBOffset;
        private DevComponents.DotNetBar.LabelX labelXC;
        private DevComponents.DotNetBar.ButtonX BtnOK;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX TBLimitUp;
        private DevComponents.DotNetBar.Controls.TextBoxX TBLimitDn;
        private DevComponents.DotNetBar.Controls.TextBoxX TBItemValue;
        private DevComponents.DotNetBar.LabelX labelXS;
        private DevComponents.DotNetBar.Controls.ComboBoxEx TBSource;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX lbSource;

        public string ProdcurrentName { get; set; } = string.Empty;
        public string TestmenuName { get; set; } = string.Empty; 
        /// <summary>
        /// 1 means add, per the check in BtnOK_Click.
        /// </summary>
        private int mode = 0;
        ParameterHelper.TestItem testItem = new ParameterHelper.TestItem();
        TestItemManager itemManager = null;
        ProductManager productManager = new ProductManager();
        string testItemFolder = ".\\Config\\ProductionSetting\\TestItem\\";
        private System.ComponentModel.IContainer components = null;
        public Form_TestItemEdit(int Mode)
        {
            this.InitializeComponent();
            mode = Mode;

        }
        /// <summary>
        /// The caller sets this before showing the form; BtnOK_Click edits the same object in
        /// place.
        /// </summary>
        public TestItem TestItemInfo
        {
            set { this.testItem = value; }
            get { return this.testItem; }
        }

        public  void Setlanguage()
        {
            INTLanguage();   

        }
        public void INTLanguage()
        {
             try
            {
                // Each control's Tag holds its resource key; renaming a Tag needs a matching key
                // in the language resources.
                this.labelXN.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.labelXN.Tag)];
                this.labelXE.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.labelXE.Tag)];
                this.labelXT.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.labelXT.Tag)];
                this.labelXU.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.labelXU.Tag)];
                this.labelXL.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.labelXL.Tag)];
                this.labelXS.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.labelXS.Tag)];
                this.labelXC.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.labelXC.Tag)];
                this.BtnOK.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.BtnOK.Tag)];
                this.BtnCancel.Text = LanguageHelper.Instance.resources[String.Format("{0}", this.BtnCancel.Tag)];              
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are lost
                // to the caller.
                throw new Exception(ex.Message);
            }
            
            }
        
        private void Form_TestItemEdit_Load(object sender, EventArgs e)
        {           
            try
            {   INTLanguage();
                // An empty name means a new item, so the controls keep their designer defaults:
                // enabled, type "Number".
                if (this.testItem.Name != string.Empty)
                {
                    this.TBItemName.Text = this.testItem.Name;
                    this.CBEnable.Checked = this.testItem.Enable;
                    this.CmbItemType.Text = this.testItem.TestItemType;
                    this.TBOffset.Text = this.testItem.Offset.ToString();
                    this.TBItemValue.Text = this.testItem.StrValue.ToString();
                    // This test ignores case, but the switch in BtnOK_Click matches case exactly.
                    if (this.CmbItemType.Text.ToLower() == "number")
                    {
                        this.TBLimitDn.Text = this.testItem.LimitDn.ToString();
                        this.TBLimitUp.Text = this.testItem.LimitUp.ToString();
                    }

                }
                // Built only here, after the fields are filled. If this throws, itemManager stays
                // null and an add-mode OK fails inside the outer catch.
                itemManager = new TestItemManager(TestItemFile(TestmenuName,ProdcurrentName));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg31"] + ex.Message);
            }
           
        }
        
        /// <summary>
        /// Example: menu "A", product "B" gives ".\Config\ProductionSetting\TestItem\A_B.setting",
        /// resolved against the process's current directory.
        /// </summary>
        string TestItemFile(string name,string ProductName)
        {
            return testItemFolder + name + "_" + ProductName + ".setting";
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.TBItemName.Text == string.Empty)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg32"]);
                    return;
                }
                // Only mode 1 runs the duplicate-name check; other modes save whatever name is
                // entered.
                if (this.mode == 1)//add
                {
                    // Names are compared exactly, so "Volt" and "volt" count as different items.
                    int x = itemManager.TestItems.FindIndex(item => item.Name == this.TBItemName.Text);
                    if (x >= 0)
                    {
                        System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg68"]);
                        return;
                    }
                }
                
                // These fields are written before the type checks below, so an OK that is rejected
                // still leaves the new name, enable flag and type on the shared TestItem object.
                this.testItem.Name = this.TBItemName.Text;
                this.testItem.Enable = this.CBEnable.Checked;
                this.testItem.TestItemType = this.CmbItemType.Text;

                try
                {
                    // Cases match the combo item texts exactly. Any other typed text falls to
                    // default, which stores neither limits nor a value.
                    switch (this.testItem.TestItemType)
                    {
                        case "Number":
                            if (this.TBLimitUp.Text == string.Empty)
                            {
                                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg53"]);
                                return;
                            }
                            if (this.TBLimitDn.Text == string.Empty)
                            {
                                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg54"]);
                                return;
                            }
                            if (Convert.ToDouble(this.TBLimitDn.Text) <= Convert.ToDouble(this.TBLimitUp.Text))
                            {
                                this.testItem.LimitDn = Convert.ToDouble(this.TBLimitDn.Text);
                                this.testItem.LimitUp = Convert.ToDouble(this.TBLimitUp.Text);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg33"]);
                                return;
                            }
                            // The limits are already stored by this point, so this rejection
                            // leaves them changed on the TestItem.
                            if (this.TBItemValue.Text != string.Empty)
                            {
                                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg64"]);
                                return;
                            }

                            break;


                        // A String item must have both limit fields empty and a non-empty value.
                        case "String":
                            if (this.TBLimitUp.Text != string.Empty || this.TBLimitDn.Text != string.Empty)
                            {
                                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg65"]);
                                return;
                            }
                            if (this.TBItemValue.Text == string.Empty)
                            {
                                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg66"]);
                                return;
                            }
                            // Number items never write StrValue, so any earlier value stays on the
                            // object.
                            this.testItem.StrValue = this.TBItemValue.Text;
                            break;

                        // PASSFAIL uses the same rules as String but shows Msg67 when limits are
                        // filled.
                        case "PASSFAIL":
                            if (this.TBLimitUp.Text != string.Empty || this.TBLimitDn.Text != string.Empty)

                            {
                                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg67"]);
                                return;
                            }
                            if (this.TBItemValue.Text == string.Empty)
                            {
                                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg66"]);
                                return;
                            }
                            this.testItem.StrValue = this.TBItemValue.Text;
                            break;
                        default:
                            break;
                    }

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg34"] + ex.Message);
                    return;
                }

                // This sits outside the inner try, so bad offset text is reported by the outer
                // catch with Msg35 rather than Msg34. Empty text means an offset of 0.
                this.testItem.Offset = this.TBOffset.Text == "" ? 0.00 : Convert.ToDouble(this.TBOffset.Text);
                // Setting DialogResult is what hands OK back to a modal ShowDialog caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg35"] + ex.Message);
            }

        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void Testmsg()
        {
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg31"]);
            DevComponents.DotNetBar.MessageBoxEx.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg32"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg53"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg54"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg33"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg64"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg65"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg66"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg67"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg34"]);
            System.Windows.Forms.MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg35"]);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelXN = new DevComponents.DotNetBar.LabelX();
            this.TBItemName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXE = new DevComponents.DotNetBar.LabelX();
            this.CBEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelXT = new DevComponents.DotNetBar.LabelX();
            this.labelXL = new DevComponents.DotNetBar.LabelX();
            this.CmbItemType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelXU = new DevComponents.DotNetBar.LabelX();
            this.labelXC = new DevComponents.DotNetBar.LabelX();
            this.TBOffset = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BtnOK = new DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.TBLimitUp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TBLimitDn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TBItemValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXS = new DevComponents.DotNetBar.LabelX();
            this.TBSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.lbSource = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelXN
            // 
            // 
            // 
            // 
            this.labelXN.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXN.Location = new System.Drawing.Point(57, 29);
            this.labelXN.Name = "labelXN";
            this.labelXN.Size = new System.Drawing.Size(102, 23);
            this.labelXN.TabIndex = 0;
            this.labelXN.Tag = "Plugin.ParameterSetting.SGTestItemItemName";
            this.labelXN.Text = "测试项名称:";
            // 
            // TBItemName
            // 
            // 
            // 
            // 
            this.TBItemName.BackColor = System.Drawing.Color.White;
            this.TBItemName.Border.Class = "TextBoxBorder";
            this.TBItemName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBItemName.DisabledBackColor = System.Drawing.Color.White;
            this.TBItemName.ForeColor = System.Drawing.Color.Black;
            this.TBItemName.Location = new System.Drawing.Point(164, 30);
            this.TBItemName.Name = "TBItemName";
            this.TBItemName.PreventEnterBeep = true;
            this.TBItemName.Size = new System.Drawing.Size(180, 21);
            this.TBItemName.TabIndex = 1;
            // 
            // labelXE
            // 
            // 
            // 
            // 
            this.labelXE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXE.Location = new System.Drawing.Point(57, 75);
            this.labelXE.Name = "labelXE";
            this.labelXE.Size = new System.Drawing.Size(102, 23);
            this.labelXE.TabIndex = 0;
            this.labelXE.Tag = "Plugin.ParameterSetting.SGTestItemEnable";
            this.labelXE.Text = "测试使能:";
            // 
            // CBEnable
            // 
            // 
            // 
            // 
            this.CBEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CBEnable.Checked = true;
            this.CBEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBEnable.CheckValue = "Y";
            this.CBEnable.Location = new System.Drawing.Point(164, 76);
            this.CBEnable.Name = "CBEnable";
            this.CBEnable.Size = new System.Drawing.Size(88, 21);
            this.CBEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CBEnable.TabIndex = 2;
            // 
            // labelXT
            // 
            // 
            // 
            // 
            this.labelXT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXT.Location = new System.Drawing.Point(57, 120);
            this.labelXT.Name = "labelXT";
            this.labelXT.Size = new System.Drawing.Size(102, 23);
            this.labelXT.TabIndex = 0;
            this.labelXT.Tag = "Plugin.ParameterSetting.SGTestItemType";
            this.labelXT.Text = "测试类型:";
            // 
            // labelXL
            // 
            // 
            // 
            // 
            this.labelXL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXL.Location = new System.Drawing.Point(57, 217);
            this.labelXL.Name = "labelXL";
            this.labelXL.Size = new System.Drawing.Size(102, 23);
            this.labelXL.TabIndex = 0;
            this.labelXL.Tag = "Plugin.ParameterSetting.SGTestItemLimitDn";
            this.labelXL.Text = "测试下限:";
            // 
            // CmbItemType
            // 
            this.CmbItemType.DisplayMember = "Text";
            this.CmbItemType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbItemType.ForeColor = System.Drawing.Color.Black;
            this.CmbItemType.FormattingEnabled = true;
            this.CmbItemType.ItemHeight = 15;
            this.CmbItemType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.CmbItemType.Location = new System.Drawing.Point(164, 121);
            this.CmbItemType.Name = "CmbItemType";
            this.CmbItemType.Size = new System.Drawing.Size(180, 21);
            this.CmbItemType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbItemType.TabIndex = 3;
            this.CmbItemType.Text = "Number";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "PASSFAIL";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Number";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "String";
            // 
            // labelXU
            // 
            // 
            // 
            // 
            this.labelXU.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXU.Location = new System.Drawing.Point(57, 169);
            this.labelXU.Name = "labelXU";
            this.labelXU.Size = new System.Drawing.Size(102, 23);
            this.labelXU.TabIndex = 0;
            this.labelXU.Tag = "Plugin.ParameterSetting.SGTestItemLimitUp";
            this.labelXU.Text = "测试上限:";
            // 
            // labelXC
            // 
            // 
            // 
            // 
            this.labelXC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXC.Location = new System.Drawing.Point(57, 295);
            this.labelXC.Name = "labelXC";
            this.labelXC.Size = new System.Drawing.Size(132, 23);
            this.labelXC.TabIndex = 0;
            this.labelXC.Tag = "Plugin.ParameterSetting.SGTestItemOffset";
            this.labelXC.Text = "补偿值:";
            // 
            // TBOffset
            // 
            // 
            // 
            // 
            this.TBOffset.BackColor = System.Drawing.Color.White;
            this.TBOffset.Border.Class = "TextBoxBorder";
            this.TBOffset.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBOffset.DisabledBackColor = System.Drawing.Color.White;
            this.TBOffset.ForeColor = System.Drawing.Color.Black;
            this.TBOffset.Location = new System.Drawing.Point(164, 296);
            this.TBOffset.Name = "TBOffset";
            this.TBOffset.PreventEnterBeep = true;
            this.TBOffset.Size = new System.Drawing.Size(180, 21);
            this.TBOffset.TabIndex = 1;
            // 
            // BtnOK
            // 
            this.BtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnOK.Location = new System.Drawing.Point(63, 399);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(96, 42);
            this.BtnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Tag = "Plugin.ParameterSetting.BtnOK";
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnCancel.Location = new System.Drawing.Point(248, 399);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(96, 42);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Tag = "Plugin.ParameterSetting.BtnCancel";
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // TBLimitUp
            // 
            // 
            // 
            // 
            this.TBLimitUp.BackColor = System.Drawing.Color.White;
            this.TBLimitUp.Border.Class = "TextBoxBorder";
            this.TBLimitUp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBLimitUp.DisabledBackColor = System.Drawing.Color.White;
            this.TBLimitUp.ForeColor = System.Drawing.Color.Black;
            this.TBLimitUp.Location = new System.Drawing.Point(164, 170);
            this.TBLimitUp.Name = "TBLimitUp";
            this.TBLimitUp.PreventEnterBeep = true;
            this.TBLimitUp.Size = new System.Drawing.Size(180, 21);
            this.TBLimitUp.TabIndex = 9;
            // 
            // TBLimitDn
            // 
            // 
            // 
            // 
            this.TBLimitDn.BackColor = System.Drawing.Color.White;
            this.TBLimitDn.Border.Class = "TextBoxBorder";
            this.TBLimitDn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBLimitDn.DisabledBackColor = System.Drawing.Color.White;
            this.TBLimitDn.ForeColor = System.Drawing.Color.Black;
            this.TBLimitDn.Location = new System.Drawing.Point(164, 218);
            this.TBLimitDn.Name = "TBLimitDn";
            this.TBLimitDn.PreventEnterBeep = true;
            this.TBLimitDn.Size = new System.Drawing.Size(180, 21);
            this.TBLimitDn.TabIndex = 10;
            // 
            // TBItemValue
            // 
            // 
            // 
            // 
            this.TBItemValue.BackColor = System.Drawing.Color.White;
            this.TBItemValue.Border.Class = "TextBoxBorder";
            this.TBItemValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBItemValue.DisabledBackColor = System.Drawing.Color.White;
            this.TBItemValue.ForeColor = System.Drawing.Color.Black;
            this.TBItemValue.Location = new System.Drawing.Point(164, 258);
            this.TBItemValue.Name = "TBItemValue";
            this.TBItemValue.PreventEnterBeep = true;
            this.TBItemValue.Size = new System.Drawing.Size(180, 21);
            this.TBItemValue.TabIndex = 12;
            // 
            // labelXS
            // 
            // 
            // 
            // 
            this.labelXS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXS.Location = new System.Drawing.Point(57, 257);
            this.labelXS.Name = "labelXS";
            this.labelXS.Size = new System.Drawing.Size(102, 23);
            this.labelXS.TabIndex = 11;
            this.labelXS.Tag = "Plugin.ParameterSetting.SGTestItemvalue";
            this.labelXS.Text = "字符串:";
            // 
            // TBSource
            // 
            this.TBSource.DisplayMember = "Text";
            this.TBSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TBSource.FormattingEnabled = true;
            this.TBSource.ItemHeight = 15;
            this.TBSource.Items.AddRange(new object[] {
            this.comboItem4});
            this.TBSource.Location = new System.Drawing.Point(164, 337);
            this.TBSource.Name = "TBSource";
            this.TBSource.Size = new System.Drawing.Size(163, 21);
            this.TBSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TBSource.TabIndex = 17;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "DataCore";
            // 
            // lbSource
            // 
            // 
            // 
            // 
            this.lbSource.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSource.Location = new System.Drawing.Point(57, 337);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(103, 23);
            this.lbSource.TabIndex = 16;
            this.lbSource.Tag = "Plugin.ParameterSetting.SGParamsSource";
            this.lbSource.Text = "来源:";
            // 
            // Form_TestItemEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 484);
            this.Controls.Add(this.TBSource);
            this.Controls.Add(this.lbSource);
            this.Controls.Add(this.TBLimitUp);
            this.Controls.Add(this.TBItemValue);
            this.Controls.Add(this.labelXS);
            this.Controls.Add(this.TBLimitDn);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.CmbItemType);
            this.Controls.Add(this.CBEnable);
            this.Controls.Add(this.TBOffset);
            this.Controls.Add(this.TBItemName);
            this.Controls.Add(this.labelXC);
            this.Controls.Add(this.labelXU);
            this.Controls.Add(this.labelXL);
            this.Controls.Add(this.labelXT);
            this.Controls.Add(this.labelXE);
            this.Controls.Add(this.labelXN);
            this.MaximizeBox = false;
            this.Name = "Form_TestItemEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "测试项编辑";
            this.Load += new System.EventHandler(this.Form_TestItemEdit_Load);
            this.ResumeLayout(false);

        }
    }
}
