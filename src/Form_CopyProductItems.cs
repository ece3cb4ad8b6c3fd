/*
 * Three modal dialogs that take their labels from the shared language resource table and hand a
 * chosen or typed name back to the caller through public members. Form_CopyProductItems shows the
 * current product from ProductInfo next to a list bound to a ProductManager, asks for Yes/No
 * confirmation, and returns the picked name in CopyProductName. Form_ADD takes a new product name,
 * refuses blank or already listed names, and returns it in ProductName. Form_CopyPro fills a combo
 * box from ModelList and returns the chosen text in CurModel. Callers set the input members before
 * showing a form and read the outputs once DialogResult is OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ParameterHelper;
using System.Drawing;

namespace Plugin.ParameterSetting
{
    public class Form_CopyProductItems : Form
    {
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX TBProduct;
        private ButtonX BtnOK;
        private ButtonX BtnCancel;
        private GroupBox gProductionList;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cBProducts;
        /// <summary>
        /// Output: set to the combo box text only when the user confirms with Yes; it stays null on
        /// Cancel or No.
        /// </summary>
        public string CopyProductName = null;
        /// <summary>
        /// Goes into the confirmation message as its second format argument; it is null if the
        /// caller never sets it.
        /// </summary>
        public string CopyTypeName { get; set; } = null;
        List<Product> products = new List<Product>();
        /// <summary>
        /// A new ProductManager is made for each dialog, and its Products collection becomes the
        /// combo box data source on load.
        /// </summary>
        public ParameterHelper.ProductManager productManager = new ParameterHelper.ProductManager();
        /// <summary>
        /// Backing value of ProductInfo; if it is null at load, the text box and the product list
        /// both stay empty.
        /// </summary>
        private Product product = null;
        /// <summary>
        /// container
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Creator
        /// </summary>
        public Form_CopyProductItems()
        {
            // InitializeComponent must run before INTLanguage, because INTLanguage reads each
            // control's Tag as its resource key.
            InitializeComponent();
        }
        /// <summary>
        /// 产品信息赋值
        /// </summary>
        public Product ProductInfo
        {
            set
            {
                product = value;
            }
            get
            {
                return product;
            }
        }
        #region 语言
        /// <summary>
        /// 语言
        /// </summary>
        public void INTLanguage()
        {
            // Each control's Tag, set in InitializeComponent, is the key into the resource table.
            // A failed lookup is rethrown as a new Exception that carries only the message, so the
            // original type and stack trace are lost.
            try
            {
                BtnOK.Text = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", BtnOK.Tag)];
                BtnCancel.Text = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", BtnCancel.Tag)];

                labelX1.Text = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", labelX1.Tag)];

                gProductionList.Text = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", gProductionList.Tag)];
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// 窗口加载资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_CopyProductItems_Load(object sender, EventArgs e)
        {
            // This call sits outside the try below, so a language lookup failure escapes the Load
            // handler instead of being shown in the message box.
            INTLanguage();
            try
            {
                if (product != null)
                {
                    TBProduct.Text = product.Name;
                    // Binding happens only when a product is set. DisplayMember "Name" makes each
                    // item show its Name, and that Name is also what cBProducts.Text returns on
                    // OK.
                    cBProducts.DataSource = productManager.Products;
                    cBProducts.DisplayMember = "Name";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg44"] + ex.Message);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
               
                // The format arguments are, in order, the selected product name, CopyTypeName and
                // the current product name. Button2 makes No the default, so pressing Enter does
                // not start a copy.
                DialogResult d = MessageBox.Show(string.Format(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg57"], cBProducts.Text, this.CopyTypeName, TBProduct.Text),
                    MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg58"], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                switch (d)
                {
                    case DialogResult.Yes:
                        // Nothing checks that a product is selected, so an empty list gives an
                        // empty string here. Setting DialogResult closes a form shown with
                        // ShowDialog.
                        CopyProductName = cBProducts.Text;
                        //把选中的名字当作结果返回
                        DialogResult = DialogResult.OK;
                        break;
                    case DialogResult.No:
                        // No leaves the dialog open so the user can pick another product.
                        return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg44"] + ex.Message);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 窗体设计
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.TBProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BtnOK = new DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.gProductionList = new System.Windows.Forms.GroupBox();
            this.cBProducts = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.gProductionList.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(40, 42);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(89, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Tag = "Plugin.ParameterSetting.labelXP";
            this.labelX1.Text = "产品型号";
            // 
            // TBProduct
            // 
            // 
            // 
            // 
            this.TBProduct.BackColor = System.Drawing.Color.White;
            this.TBProduct.Border.Class = "TextBoxBorder";
            this.TBProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBProduct.DisabledBackColor = System.Drawing.Color.White;
            this.TBProduct.Enabled = false;
            this.TBProduct.ForeColor = System.Drawing.Color.Black;
            this.TBProduct.Location = new System.Drawing.Point(113, 42);
            this.TBProduct.Name = "TBProduct";
            // 
            // 
            // 
            this.TBProduct.PreventEnterBeep = true;
            this.TBProduct.Size = new System.Drawing.Size(155, 21);
            this.TBProduct.TabIndex = 0;
            // 
            // BtnOK
            // 
            this.BtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnOK.Location = new System.Drawing.Point(40, 234);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 42);
            this.BtnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Tag = "Plugin.ParameterSetting.BtnOK";
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCancel.Location = new System.Drawing.Point(183, 234);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 42);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Tag = "Plugin.ParameterSetting.BtnCancel";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // gProductionList
            // 
            this.gProductionList.Controls.Add(this.cBProducts);
            this.gProductionList.Location = new System.Drawing.Point(40, 112);
            this.gProductionList.Name = "gProductionList";
            this.gProductionList.Size = new System.Drawing.Size(238, 51);
            this.gProductionList.TabIndex = 4;
            this.gProductionList.TabStop = false;
            this.gProductionList.Tag = "Plugin.ParameterSetting.gProductionList";
            this.gProductionList.Text = "请选择其他产品";
            // 
            // cBProducts
            // 
            this.cBProducts.DisplayMember = "Text";
            this.cBProducts.DrawMode = DrawMode.OwnerDrawFixed;
            this.cBProducts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBProducts.ForeColor = System.Drawing.Color.Black;
            this.cBProducts.FormattingEnabled = true;
            this.cBProducts.ItemHeight = 16;
            this.cBProducts.Location = new System.Drawing.Point(6, 20);
            this.cBProducts.Name = "cBProducts";
            this.cBProducts.Size = new System.Drawing.Size(222, 22);
            this.cBProducts.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cBProducts.TabIndex = 0;
            // 
            // Form_CopyProductItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 288);
            this.Controls.Add(this.gProductionList);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.TBProduct);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_CopyProductItems";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "复制产品";
            this.Load += new System.EventHandler(this.Form_CopyProductItems_Load);
            this.gProductionList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }





    #region 新建产品
    /// <summary>
    /// Dialog for entering a new product name. ProductName is both the prefilled text and the
    /// trimmed result, and IMultiLanguage lets the host relabel the dialog through Setlanguage.
    /// </summary>
    public class Form_ADD : System.Windows.Forms.Form, MultiLanguage.IMultiLanguage
    {
        private DevComponents.DotNetBar.Controls.TextBoxX lbProduct;
        private DevComponents.DotNetBar.LabelX labelXP;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.ButtonX BtnOK;


        public void Setlanguage()
        {
            INTLanguage();
        }
        public void INTLanguage()
        {
            try
            {
                 // Only the label is translated here; the button texts keep the values set in
                 // InitializeComponent.
                 labelXP.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg74"];
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 产品列表
        /// </summary>
        public List<string> ProductList { get; set; } = null;
        public string ProductName { get; set; } = "";

        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 窗体
        /// </summary>
        public Form_ADD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_ADD_Load(object sender, EventArgs e)
        {
            // The caller's ProductName fills the editable text box before the labels are applied.
            lbProduct.Text = ProductName;
            INTLanguage();
        }
        /// <summary>
        /// 按钮ok对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as blank: "  " trims to "" and is refused, and focus
            // returns to the box.
            if (lbProduct.Text.Trim() == "")
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg90"]);
                lbProduct.Focus();
            }
            else
            {
                // Acceptance happens only inside this branch. With ProductList null, a non-blank
                // name is neither checked nor accepted and the dialog stays open. An empty list
                // accepts any non-blank name.
                if (ProductList != null)
                {
                    foreach (string str in ProductList)
                    {
                        // The match against the trimmed text is exact and case-sensitive: with
                        // "A1" listed, " A1 " is refused but "a1" passes.
                        if (str == lbProduct.Text.Trim())
                        {
                            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg91"]);
                            lbProduct.Focus();
                            return;
                        }
                    }
                    // The trimmed text is stored, so " B2 " comes back as "B2".
                    ProductName = lbProduct.Text.Trim();
                    DialogResult = DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// 按钮取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult; ShowDialog then reports Cancel.
            this.Close();
        }
        /// <summary>
        /// 撤销各部件
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 窗体设计
        /// </summary>
        private void InitializeComponent()
        {
            this.lbProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXP = new DevComponents.DotNetBar.LabelX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.BtnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbProduct
            // 
            // 
            // 
            // 
            this.lbProduct.BackColor = System.Drawing.Color.White;
            this.lbProduct.Border.Class = "TextBoxBorder";
            this.lbProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProduct.DisabledBackColor = System.Drawing.Color.White;
            this.lbProduct.ForeColor = System.Drawing.Color.Black;
            this.lbProduct.Location = new System.Drawing.Point(129, 88);
            this.lbProduct.Name = "lbProduct";
            // 
            // 
            // 
            this.lbProduct.PreventEnterBeep = true;
            this.lbProduct.Size = new System.Drawing.Size(140, 21);
            this.lbProduct.TabIndex = 3;
            // 
            // labelXP
            // 
            this.labelXP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXP.Location = new System.Drawing.Point(44, 88);
            this.labelXP.Name = "labelXP";
            this.labelXP.Size = new System.Drawing.Size(120, 23);
            this.labelXP.TabIndex = 2;
            this.labelXP.Tag = "Plugin.ParameterSetting.labelXP";
            this.labelXP.Text = "产品型号：";
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCancel.Location = new System.Drawing.Point(189, 170);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 42);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Tag = "Plugin.ParameterSetting.BtnCancel";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnOK.Location = new System.Drawing.Point(47, 170);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 42);
            this.BtnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnOK.TabIndex = 5;
            this.BtnOK.Tag = "Plugin.ParameterSetting.BtnOK";
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // Form_ADD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 288);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.lbProduct);
            this.Controls.Add(this.labelXP);
            this.Name = "Form_ADD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_ADD";
            this.Load += new System.EventHandler(this.Form_ADD_Load);
            this.ResumeLayout(false);

        }
    }
    #endregion

    /// <summary>
    /// 复制机型界面
    /// </summary>
    public class Form_CopyPro : System.Windows.Forms.Form
    {
        /// <summary>
        /// Input and output: shown read-only in tbModel on load, then overwritten with the combo
        /// box text when the user confirms.
        /// </summary>
        public string CurModel { get; set; } = string.Empty;
        /// <summary>
        /// 产品型号列表
        /// </summary>
        public List<string> ModelList { get; set; } = null;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbModel;
        private HslControls.HslButton HBSure;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private HslControls.HslButton HBCancel;

        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 自动生成
        /// </summary>
        public Form_CopyPro()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 语言
        /// </summary>
        public void INTLanguage()
        {
            try
            {
                // These are fixed resource keys, not control Tags, so renaming a Tag in the
                // designer has no effect here.
                label1.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg74"];
                groupBox1.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg112"];
                HBSure.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.BtnOK"];
                HBCancel.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.BtnCancel"];
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 加载界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_CopyPro_Load(object sender, EventArgs e)
        {
            //初始化语言
            INTLanguage();
            //型号显示
            tbModel.Text = CurModel;
            // With ModelList null, the combo box keeps whatever items it already has. Otherwise it
            // is cleared first, so loading again does not duplicate entries.
            if (ModelList != null)
            {
                comboBoxEx1.Items.Clear();
                foreach (string str in ModelList)
                {
                    comboBoxEx1.Items.Add(str);
                }
            }
        }
        /// <summary>
        /// 按钮点击确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HBSure_Click(object sender, EventArgs e)
        {
            // The combo box style is not set to DropDownList, so this holds whatever the user
            // typed or picked. It is not checked against ModelList and may be empty.
            CurModel = comboBoxEx1.Text;
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 点击取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HBCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 窗体设计
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbModel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HBSure = new HslControls.HslButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.HBCancel = new HslControls.HslButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "产品型号:";
            // 
            // tbModel
            // 
            // 
            // 
            // 
            this.tbModel.BackColor = System.Drawing.Color.White;
            this.tbModel.Border.Class = "TextBoxBorder";
            this.tbModel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbModel.DisabledBackColor = System.Drawing.Color.White;
            this.tbModel.Enabled = false;
            this.tbModel.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbModel.ForeColor = System.Drawing.Color.Black;
            this.tbModel.Location = new System.Drawing.Point(140, 60);
            this.tbModel.Name = "tbModel";
            // 
            // 
            // 
            this.tbModel.PreventEnterBeep = true;
            this.tbModel.Size = new System.Drawing.Size(147, 27);
            this.tbModel.TabIndex = 2;
            this.tbModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HBSure
            // 
            this.HBSure.CustomerInformation = null;
            this.HBSure.Location = new System.Drawing.Point(61, 234);
            this.HBSure.Name = "HBSure";
            this.HBSure.Size = new System.Drawing.Size(86, 41);
            this.HBSure.TabIndex = 5;
            this.HBSure.Text = "确认";
            this.HBSure.Click += new System.EventHandler(this.HBSure_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxEx1);
            this.groupBox1.Location = new System.Drawing.Point(55, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(245, 75);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请选择其他型号";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(6, 32);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(226, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx1.TabIndex = 0;
            // 
            // HBCancel
            // 
            this.HBCancel.CustomerInformation = null;
            this.HBCancel.Location = new System.Drawing.Point(201, 234);
            this.HBCancel.Name = "HBCancel";
            this.HBCancel.Size = new System.Drawing.Size(86, 41);
            this.HBCancel.TabIndex = 5;
            this.HBCancel.Text = "取消";
            this.HBCancel.Click += new System.EventHandler(this.HBCancel_Click);
            // 
            // Form_CopyPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 330);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.HBCancel);
            this.Controls.Add(this.HBSure);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.label1);
            this.Name = "Form_CopyPro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_CopyPro";
            this.Load += new System.EventHandler(this.Form_CopyPro_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
