/*
 * Edits a single parameter record in a dialog. On load it translates its labels, fills the fields
 * from Parm when Parm has a name, and loads the parameter list from the setting file named by
 * ParamName. OK checks the required fields and rejects a new or changed name already in use. It
 * then drops the old entry from the loaded list and writes the field values back into Parm. Parm,
 * ParamName and ProductName are read during Load and OK, so they must be set before the form is
 * shown.
 */
using System;
using System.Windows.Forms;
using ParameterHelper;
using MultiLanguage;
namespace Plugin.ParameterSetting
{
    public partial class Form_ParamEdit : Form
    {
        /// <summary>
        /// Empty means duplicate names are checked against the ParamName list; otherwise they are
        /// checked against that product's own setting file.
        /// </summary>
        public string ProductName { get; set; } = String.Empty;

        /// <summary>
        /// An empty Name marks a new parameter, and a non-empty Name marks an edit of an existing
        /// one.
        /// </summary>
        private Parameter parm = new Parameter();

        public Parameter Parm {
            get { return parm; }
            set { parm = value; }
        }

        ParameterManager productParmManager = null;


        /// <summary>
        /// Relative path, so it resolves against the process working directory, not the assembly
        /// folder.
        /// </summary>
        string paraFilePath = ".\\Config\\ProductionSetting\\Parameter\\";


        ParameterManager parmManager = null;
        string parmRootFolder = ".\\Config\\ProductionSetting\\Parameter\\";

        public string ParamName { get; set; } = string.Empty;
        
        public Form_ParamEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each control's Tag holds its resource key. Any failure is rethrown as a new Exception
        /// carrying only the message, which Load catches and displays.
        /// </summary>
        public void INTLanguage()
        {
            try
            {
                 labelX1.Text = LanguageHelper.Instance.resources[string.Format("{0}", labelX1.Tag)];
                 labelX5.Text = LanguageHelper.Instance.resources[string.Format("{0}", labelX5.Tag)];
                 labelX4.Text = LanguageHelper.Instance.resources[string.Format("{0}",labelX4.Tag)];
                 labelX2.Text = LanguageHelper.Instance.resources[string.Format("{0}", labelX2.Tag)];
                 labelX3.Text = LanguageHelper.Instance.resources[string.Format("{0}", labelX3.Tag)];
                 BtnOK.Text = LanguageHelper.Instance.resources[string.Format("{0}", BtnOK.Tag)];
                 BtnCancel.Text = LanguageHelper.Instance.resources[string.Format("{0}", BtnCancel.Tag)];
                

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        private void Form_ParamEdit_Load(object sender, EventArgs e)
        {
            try
            {
                INTLanguage();
                // TBDesc takes ShowName and tbShowName takes Describe; BtnOK_Click writes the same
                // pairs back, so the mapping round-trips.
                if (parm.Name != "")
                {
                    TBItemName.Text = parm.Name;
                    CmbItemType.Text = parm.ParmType;
                    TBDesc.Text = parm.ShowName;
                    TBValue.Text = parm.ParmValue.ToString();
                    TBUnit.Text = parm.Unit;
                    TBSource.Text = parm.Source;
                    tbShowName.Text = parm.Describe;

                }
                // Runs for new and edited parameters alike, because BtnOK_Click uses parmManager
                // in both cases. With ParamName "Axis" the file is
                // ".\Config\ProductionSetting\Parameter\Axis.setting".
                parmManager = new ParameterManager(QueryItemFile(ParamName));
                parmManager.LoadParameters();
            }
            catch (Exception exc)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg14"] + exc.Message);
            }
        }

        private string QueryItemFile(string name)
        {

            return paraFilePath + name + ".setting";
        }

        /// <summary>
        /// With ProductName "P1" this gives
        /// ".\Config\ProductionSetting\Parameter\Parameter_P1.setting".
        /// </summary>
        private string ParamFile(string ProductName)
        {
            return parmRootFolder + "Parameter_" + ProductName + ".setting";
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (TBItemName.Text == string.Empty)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg15"]);
                    return;
                }
                if (TBDesc.Text == string.Empty)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg17"]);
                    return;
                }
                if (TBValue.Text == string.Empty)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg25"]);
                    return;
                }
                // Only this field is trimmed, so a value of spaces is rejected here while the
                // other fields accept it.
                if (tbShowName.Text.Trim() == string.Empty)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg101"]);
                    tbShowName.Focus();
                    return;
                }
                // The duplicate check runs only for a new or renamed parameter, so saving an edit
                // under its unchanged name does not collide with itself. The single | evaluates
                // both sides.
                if ((Parm.Name == string.Empty) | (Parm.Name != TBItemName.Text))
                {
                    if (this.ProductName == string.Empty)
                    {
                        int index = parmManager.Parameters.FindIndex(item => item.Name == TBItemName.Text);
                        if (index >= 0)
                        {
                            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg16"]);
                            return;
                        }
                    }
                    else
                    {
                        // A fresh manager is built and loaded on every OK with a product name, so
                        // the check sees the file as it is at that moment.
                        productParmManager = new ParameterManager(ParamFile(this.ProductName));
                        productParmManager.LoadParameters();
                        int index = productParmManager.Parameters.FindIndex(item => item.Name == TBItemName.Text);
                        if (index >= 0)
                        {
                            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg16"]);
                            return;
                        }
                    }

                }

                // The lookup uses the old name, so it must run before Parm.Name is overwritten
                // below. It changes only the in-memory list loaded in Load.
                if (Parm.Name != String.Empty)
                {
                    int index = parmManager.Parameters.FindIndex(item => item.Name == this.Parm.Name);
                    if (index >= 0)
                    {
                        parmManager.Parameters.RemoveAt(index);
                    }
                }
                this.Parm.Name = this.TBItemName.Text;
                this.Parm.ParmType = CmbItemType.Text;
                this.Parm.ShowName = TBDesc.Text;
                this.Parm.ParmValue = TBValue.Text;
                this.Parm.Unit = TBUnit.Text;
                this.Parm.Source = this.TBSource.Text;
                this.Parm.Describe = this.tbShowName.Text;
                // Setting DialogResult before Close lets a ShowDialog caller tell OK from Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg18"] + exc.Message);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Shows seven messages one after another, each as its own modal box, using the resource
        /// keys from the rest of the form plus Msg28.
        /// </summary>
        private void Testmsg()
        {
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg14"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg15"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg17"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg25"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg28"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg16"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg18"]);
        }
    }
}
