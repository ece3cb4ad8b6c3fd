using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Plugin.ParameterSetting
{
    partial class Form_NewProduct
    {
        private DevComponents.DotNetBar.LabelX labelXP;
        private DevComponents.DotNetBar.Controls.TextBoxX TBProduct;
        private DevComponents.DotNetBar.Controls.CheckBoxX isCopyProduct;
        private System.Windows.Forms.GroupBox gPProductionList;
        private System.Windows.Forms.Panel panelCopyProduct;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cBProducts;
        private DevComponents.DotNetBar.ButtonX BtnOK;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.Controls.CheckBoxX CBMaster;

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
            this.labelXP = new DevComponents.DotNetBar.LabelX();
            this.TBProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.isCopyProduct = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gPProductionList = new System.Windows.Forms.GroupBox();
            this.cBProducts = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelCopyProduct = new System.Windows.Forms.Panel();
            this.BtnOK = new DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.CBMaster = new DevComponents.DotNetBar.Controls.CheckBoxX();

            this.gPProductionList.SuspendLayout();
            this.panelCopyProduct.SuspendLayout();

            this.SuspendLayout();

            this.labelXP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXP.Location = new System.Drawing.Point(37, 36);
            this.labelXP.Name = "labelXP";
            this.labelXP.Size = new System.Drawing.Size(120, 23);
            this.labelXP.TabIndex = 0;
            this.labelXP.Tag = "Plugin.ParameterSetting.labelXP";
            this.labelXP.Text = "产品型号：";

            this.TBProduct.BackColor = System.Drawing.Color.White;
            this.TBProduct.Border.Class = "TextBoxBorder";
            this.TBProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TBProduct.DisabledBackColor = System.Drawing.Color.White;
            this.TBProduct.ForeColor = System.Drawing.Color.Black;
            this.TBProduct.Location = new System.Drawing.Point(111, 36);
            this.TBProduct.Name = "TBProduct";
            this.TBProduct.PreventEnterBeep = true;
            this.TBProduct.Size = new System.Drawing.Size(140, 21);
            this.TBProduct.TabIndex = 1;

            this.isCopyProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isCopyProduct.CheckSignSize = new System.Drawing.Size(20, 20);
            this.isCopyProduct.Location = new System.Drawing.Point(3, 3);
            this.isCopyProduct.Name = "isCopyProduct";
            this.isCopyProduct.Size = new System.Drawing.Size(246, 23);
            this.isCopyProduct.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.isCopyProduct.TabIndex = 3;
            this.isCopyProduct.Tag = "Plugin.ParameterSetting.isCopyProduct";
            this.isCopyProduct.Text = "是否复制产品参数";
            this.isCopyProduct.CheckedChanged += new System.EventHandler(this.IsCopyProduct_CheckedChanged);

            this.gPProductionList.Controls.Add(this.cBProducts);
            this.gPProductionList.Location = new System.Drawing.Point(3, 38);
            this.gPProductionList.Name = "gPProductionList";
            this.gPProductionList.Size = new System.Drawing.Size(246, 46);
            this.gPProductionList.TabIndex = 4;
            this.gPProductionList.TabStop = false;
            this.gPProductionList.Tag = "Plugin.ParameterSetting.gPProductionList";
            this.gPProductionList.Text = "请选择已有产品";
            this.gPProductionList.Visible = false;

            this.cBProducts.DisplayMember = "Text";
            this.cBProducts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cBProducts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBProducts.ForeColor = System.Drawing.Color.Black;
            this.cBProducts.FormattingEnabled = true;
            this.cBProducts.ItemHeight = 16;
            this.cBProducts.Location = new System.Drawing.Point(6, 20);
            this.cBProducts.Name = "cBProducts";
            this.cBProducts.Size = new System.Drawing.Size(201, 22);
            this.cBProducts.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cBProducts.TabIndex = 0;

            this.panelCopyProduct.Controls.Add(this.isCopyProduct);
            this.panelCopyProduct.Controls.Add(this.gPProductionList);
            this.panelCopyProduct.Location = new System.Drawing.Point(37, 123);
            this.panelCopyProduct.Name = "panelCopyProduct";
            this.panelCopyProduct.Size = new System.Drawing.Size(252, 100);
            this.panelCopyProduct.TabIndex = 5;
            this.panelCopyProduct.Visible = false;

            this.BtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.BtnOK.Location = new System.Drawing.Point(40, 245);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 42);
            this.BtnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Tag = "Plugin.ParameterSetting.BtnOK";
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);

            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.BtnCancel.Location = new System.Drawing.Point(183, 245);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 42);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Tag = "Plugin.ParameterSetting.BtnCancel";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);


            this.CBMaster.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CBMaster.CheckSignSize = new System.Drawing.Size(20, 20);
            this.CBMaster.Location = new System.Drawing.Point(40, 76);
            this.CBMaster.Name = "CBMaster";
            this.CBMaster.Size = new System.Drawing.Size(246, 23);
            this.CBMaster.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.CBMaster.TabIndex = 3;
            this.CBMaster.Tag = "";
            this.CBMaster.Text = "是否Master参数";
            this.CBMaster.CheckedChanged += new System.EventHandler(this.CBMaster_CheckedChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 301);

            this.Controls.Add(this.CBMaster);
            this.Controls.Add(this.panelCopyProduct);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.TBProduct);
            this.Controls.Add(this.labelXP);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增产品";
            this.Name = "Form_NewProduct";
            this.Load += new System.EventHandler(this.Form_NewProduct_Load);

            this.gPProductionList.ResumeLayout(false);
            this.panelCopyProduct.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
