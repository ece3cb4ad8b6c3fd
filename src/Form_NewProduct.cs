/*
 * Runs a modal dialog that collects a new or renamed product name, with an optional existing
 * product to copy parameters from and a master flag. On Load, a product passed in through
 * ProductInfo puts the dialog in edit mode: its name is shown and the master checkbox is fixed to
 * IsMaster. With no product set, the product list is bound to productManager.Products and the copy
 * panel is shown. OK rejects empty or already-used names, replaces ProductInfo with a new Product
 * and sets DialogResult. The results are left in ProductInfo, CopyProductName and IsMaster.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MultiLanguage;
using ParameterHelper;

namespace Plugin.ParameterSetting
{
    public partial class Form_NewProduct : Form
    {
        /// <summary>
        /// Stays null unless OK succeeds with the copy box checked; then it holds the combo box's
        /// displayed text, which is the chosen product's Name.
        /// </summary>
        public string CopyProductName = null;
        public string ProductmenuName { get; set; } = string.Empty;
        public bool IsMaster { get; set; } = false;
        /// <summary>
        /// Backing field for ProductInfo; null means new-product mode, and OK always replaces it
        /// with a fresh instance.
        /// </summary>
        private ParameterHelper.Product product = null;
        public Form_NewProduct()
        {
            InitializeComponent();
        }
        public Product ProductInfo
        {
            get
            {
                return product;
            }
            set
            {
                product = value;
            }
        }
        private String parmRootFolder = ".\\Config\\ProductionSetting\\Parameter\\";
        List<Product> products = new List<Product>();
        /// <summary>
        /// Serves both as the combo box data source and as the list for the duplicate-name check;
        /// being public, it can be replaced before Load runs.
        /// </summary>
        public ProductManager productManager = new ParameterHelper.ProductManager();
        /// <summary>
        /// Replaces each listed control's text with the resource keyed by its Tag; CBMaster and
        /// TBProduct are not translated. Any lookup exception is rethrown with only its message,
        /// and since Load calls this outside its try block, it escapes the Load handler.
        /// </summary>
        public void INTLanguage()
        {
            try
            {
                this.labelXP.Text = LanguageHelper.Instance.resources[string.Format("{0}", this.labelXP.Tag)];
                this.BtnOK.Text = LanguageHelper.Instance.resources[string.Format("{0}", this.BtnOK.Tag)];
                this.BtnCancel.Text = LanguageHelper.Instance.resources[string.Format("{0}", this.BtnCancel.Tag)];
                this.isCopyProduct.Text = LanguageHelper.Instance.resources[string.Format("{0}", this.isCopyProduct.Tag)];
                this.gPProductionList.Text = LanguageHelper.Instance.resources[string.Format("{0}", this.gPProductionList.Tag)];
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        private void Form_NewProduct_Load(object sender, EventArgs e)
        {
            INTLanguage();
            try
            {
                if (product != null)
                {
                    // Setting Checked raises CBMaster_CheckedChanged, which writes the same value
                    // back into IsMaster.
                    CBMaster.Checked = IsMaster;
                    this.CBMaster.Enabled = false;
                    TBProduct.Text = product.Name;
                }
                else
                {
                    // DisplayMember is set to Name here, replacing the designer's Text, so the
                    // list shows product names.
                    this.cBProducts.DataSource = productManager.Products;
                    this.cBProducts.DisplayMember = "Name";
                    panelCopyProduct.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg44"] + ex.Message);
            }
        }


        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (TBProduct.Text == string.Empty)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg45"]);
                    return;
                }
                // The comparison is exact and case-sensitive, so "ABC" blocks "ABC" but not "abc".
                int i = productManager.Products.FindIndex(dut => dut.Name == TBProduct.Text);
                if (i >= 0)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg46"]);
                    return;
                }
                // The ID comes from the product passed in, or null in new mode, so an edited
                // product keeps its ID under the new name.
                product = new Product()
                {
                    ID = product?.ID,
                    Name = TBProduct.Text,
                };
                if (isCopyProduct.Checked)
                {
                    CopyProductName = cBProducts.Text;
                }
                // Setting DialogResult on a modal form closes it, so the dialog ends here without
                // calling Close.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg47"] + ex.Message);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg44"] + ex.Message);
            }
        }
        private void IsCopyProduct_CheckedChanged(object sender, EventArgs e)
        {

            // The product picker is visible only while copying is requested, and its panel is
            // shown only in new mode.
            if (isCopyProduct.Checked)
            {
                gPProductionList.Visible = true;
            }
            else
            {
                gPProductionList.Visible = false;
            }
        }
        private void Testmsg()
        {
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg44"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg45"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg46"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg47"]);
        }

        /// <summary>
        /// Keeps IsMaster matching the checkbox, including the change Load makes in edit mode.
        /// </summary>
        private void CBMaster_CheckedChanged(object sender, EventArgs e)
        {
            IsMaster = CBMaster.Checked;
        }
    }
}
