/*
 * Shows the line, model and master station passed to the constructor, with texts from the language
 * file; the three boxes are disabled, so the names are shown but cannot be edited. The Load
 * handler sets the texts and fills the boxes. The OK handler connects to the data core at the
 * address kept by DataHelper, asks it for the model change and then disconnects. Whatever happens,
 * OK closes the dialog with DialogResult.OK, and Cancel closes it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace Plugin.ParameterSetting.Master
{
    /// <summary>
    /// Master工站换型界面: shows the line, the model and the master station, and on OK switches the
    /// master station to the model through the data core, shows the result and closes with OK.
    /// </summary>
    public class Form_Master : System.Windows.Forms.Form
    {
        /// <summary>
        /// Start empty and are set once by the constructor; only the Load handler reads them.
        /// </summary>
        private string lineName = string.Empty;
        private string modelName = string.Empty;
        private string masterName = string.Empty;
        private System.Windows.Forms.Label labLine;
        private System.Windows.Forms.Label labModel;
        private System.Windows.Forms.Label labMaster;
        private DevComponents.DotNetBar.Controls.TextBoxX tbLine;
        private DevComponents.DotNetBar.Controls.TextBoxX tbModel;
        private DevComponents.DotNetBar.Controls.TextBoxX tbMaster;
        private HslControls.HslButton HBSure;
        private HslControls.HslButton HBCancel;

        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 产线、产品型号、Master工站
        /// </summary>
        public Form_Master(string line, string model, string masterName)
        {
            // InitializeComponent wires the Load handler, but Load only fires once the form is
            // shown, after the constructor has set the three fields.
            InitializeComponent();
            this.lineName = line;
            this.modelName = model;
            this.masterName = masterName;
        }
        /// <summary>
        /// 语言
        /// </summary>
        public void INTLanguage()
        {
            try
            {
                // A key missing from the language file throws at that line and leaves the later
                // texts at their designer defaults; the catch rethrows a plain Exception with the
                // same message, which then leaves the Load handler.
                this.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.FormMaster"];
                labLine.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.labLine"];
                labModel.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg74"];
                labMaster.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.labMaster"];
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
        private void Form_Master_Load(object sender, EventArgs e)
        {
            //初始化语言
            INTLanguage();
            tbLine.Text = lineName;
            tbModel.Text = modelName;
            tbMaster.Text = masterName;
        }
        /// <summary>
        /// 按钮点击确认: Master工站切换到该型号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HBSure_Click(object sender, EventArgs e)
        {
            try
            {
                SelvoTo.LTSCADAApi api = new SelvoTo.LTSCADAApi();
                string errMsg;
                // A failed connect throws errMsg into the catch below, which shows it and skips
                // the change and DisConnect.
                if (!api.Connect2(DatabaseLib.DataHelper.DataCoreIP, DatabaseLib.DataHelper.DataCorePort, 0, out errMsg, null)) throw new System.Exception(errMsg);

                string errMsg1 = null;
                // The order is line, master station, error text, model, not the constructor's
                // order; errMsg1 holds the text shown when the call returns false.
                if (api.DoDoChangeModel(lineName, masterName, ref errMsg1, modelName))
                {
                    MessageBox.Show(modelName + "-" + masterName + MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg93"]);
                }
                else
                {
                    MessageBox.Show(errMsg1);
                }
                api.DisConnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Reached after success, a refused change or an exception alike, so the caller sees OK
            // in every case; setting DialogResult on a form shown with ShowDialog closes it.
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
            this.labLine = new System.Windows.Forms.Label();
            this.labModel = new System.Windows.Forms.Label();
            this.labMaster = new System.Windows.Forms.Label();
            this.tbLine = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbModel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbMaster = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HBSure = new HslControls.HslButton();
            this.HBCancel = new HslControls.HslButton();
            this.SuspendLayout();
            // 
            // labLine
            // 
            this.labLine.AutoSize = true;
            this.labLine.Location = new System.Drawing.Point(56, 47);
            this.labLine.Name = "labLine";
            this.labLine.Size = new System.Drawing.Size(35, 12);
            this.labLine.TabIndex = 0;
            this.labLine.Text = "产线:";
            // 
            // labModel
            // 
            this.labModel.AutoSize = true;
            this.labModel.Location = new System.Drawing.Point(56, 102);
            this.labModel.Name = "labModel";
            this.labModel.Size = new System.Drawing.Size(59, 12);
            this.labModel.TabIndex = 2;
            this.labModel.Text = "产品型号:";
            // 
            // labMaster
            // 
            this.labMaster.AutoSize = true;
            this.labMaster.Location = new System.Drawing.Point(56, 157);
            this.labMaster.Name = "labMaster";
            this.labMaster.Size = new System.Drawing.Size(71, 12);
            this.labMaster.TabIndex = 4;
            this.labMaster.Text = "Master工站:";
            // 
            // tbLine
            // 
            // 
            // 
            // 
            this.tbLine.BackColor = System.Drawing.Color.White;
            this.tbLine.Border.Class = "TextBoxBorder";
            this.tbLine.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbLine.DisabledBackColor = System.Drawing.Color.White;
            this.tbLine.Enabled = false;
            this.tbLine.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbLine.ForeColor = System.Drawing.Color.Black;
            this.tbLine.Location = new System.Drawing.Point(140, 40);
            this.tbLine.Name = "tbLine";
            // 
            // 
            // 
            this.tbLine.PreventEnterBeep = true;
            this.tbLine.Size = new System.Drawing.Size(147, 27);
            this.tbLine.TabIndex = 1;
            this.tbLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.tbModel.Location = new System.Drawing.Point(140, 95);
            this.tbModel.Name = "tbModel";
            // 
            // 
            // 
            this.tbModel.PreventEnterBeep = true;
            this.tbModel.Size = new System.Drawing.Size(147, 27);
            this.tbModel.TabIndex = 3;
            this.tbModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbMaster
            // 
            // 
            // 
            // 
            this.tbMaster.BackColor = System.Drawing.Color.White;
            this.tbMaster.Border.Class = "TextBoxBorder";
            this.tbMaster.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbMaster.DisabledBackColor = System.Drawing.Color.White;
            this.tbMaster.Enabled = false;
            this.tbMaster.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbMaster.ForeColor = System.Drawing.Color.Black;
            this.tbMaster.Location = new System.Drawing.Point(140, 150);
            this.tbMaster.Name = "tbMaster";
            // 
            // 
            // 
            this.tbMaster.PreventEnterBeep = true;
            this.tbMaster.Size = new System.Drawing.Size(147, 27);
            this.tbMaster.TabIndex = 5;
            this.tbMaster.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HBSure
            // 
            this.HBSure.CustomerInformation = null;
            this.HBSure.Location = new System.Drawing.Point(61, 234);
            this.HBSure.Name = "HBSure";
            this.HBSure.Size = new System.Drawing.Size(86, 41);
            this.HBSure.TabIndex = 6;
            this.HBSure.Text = "确认";
            this.HBSure.Click += new System.EventHandler(this.HBSure_Click);
            // 
            // HBCancel
            // 
            this.HBCancel.CustomerInformation = null;
            this.HBCancel.Location = new System.Drawing.Point(201, 234);
            this.HBCancel.Name = "HBCancel";
            this.HBCancel.Size = new System.Drawing.Size(86, 41);
            this.HBCancel.TabIndex = 7;
            this.HBCancel.Text = "取消";
            this.HBCancel.Click += new System.EventHandler(this.HBCancel_Click);
            // 
            // Form_Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 330);
            this.Controls.Add(this.HBCancel);
            this.Controls.Add(this.HBSure);
            this.Controls.Add(this.tbMaster);
            this.Controls.Add(this.labMaster);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.labModel);
            this.Controls.Add(this.tbLine);
            this.Controls.Add(this.labLine);
            this.Name = "Form_Master";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Master工站换型";
            this.Load += new System.EventHandler(this.Form_Master_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
