/*
 * Shows the parameters of one .setting file in a grid and lets the user add, edit, delete, import
 * and export them. On load it reads the system settings for the line name, takes the workstation
 * name from the name passed to SetName, builds a ParameterManager over the file path, loads it and
 * fills the grid. Changes follow one sequence: update the manager's list, rebuild the grid, copy
 * each row's Value cell back into its parameter, then save. Cell edits and the edit button find
 * parameters by the hidden ID column, while deletion and the grid-to-list sync match by name.
 * Display texts come from LanguageHelper resources keyed by each control's Tag, and handler
 * failures are shown in a message box with a localized prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using MultiLanguage;
using ParameterHelper;
using ParameterHelper.Config;
using DevComponents.DotNetBar.Controls;
using NPOI.XSSF.UserModel;

namespace Plugin.ParameterSetting
{
    public partial class Form_ParamSetting : Form,IMultiLanguage
    {
        /// <summary>
        /// Relative directory, resolved against the process's working directory. It ends in a
        /// backslash, so QueryItemFile can append the setting name directly.
        /// </summary>
        private string paraFilePath = @".\Config\ProductionSetting\Parameter\";
        /// <summary>
        /// 系统变量管理
        /// </summary>
        CommonHMI.Framework.SystemSetting.SystemSettingManager systemSettingManager =
            new CommonHMI.Framework.SystemSetting.SystemSettingManager();
        /// <summary>
        /// SetName must be called after construction and before the form loads, because the load
        /// handler builds both the workstation name and the file path from settingName.
        /// </summary>
        public Form_ParamSetting()
        {
            InitializeComponent();
            // Widens the grid's vertical scrollbar to 35 pixels and keeps its current height. The
            // load handler sets the same width again.
            this.SGParams.VScrollBar.Size = new Size(35, this.SGParams.VScrollBar.Size.Height);
        }

        #region 参数
        /// <summary>
        /// Stays null until FormParamSetting_Load creates it. Any handler that runs before then
        /// fails inside its try block and shows the error in a message box.
        /// </summary>
        private ParameterManager parmManager = null;
        /// <summary>
        /// Holds the name passed to SetName. It is used for the .setting file name, for the
        /// workstation text (the part before the first underscore) and as ParamName for the edit
        /// dialog.
        /// </summary>
        private string settingName = string.Empty;
        #endregion

        #region 接口

        #region IMultiLanguage 接口
        /// <summary>
        /// Part of IMultiLanguage. It has no body, so activating the form changes nothing.
        /// </summary>
        public void Active()
        {

        }
        public void Setlanguage()
        {
            INTLanguage();
        }
        #endregion

        /// <summary>
        /// Sets the label text, the button tooltips and the column headers from the language
        /// resources. The lookup keys are the Tag strings set in the designer.
        /// </summary>
        public void INTLanguage()
        {
            try
            {
                labParam.Text = LanguageHelper.Instance.resources[string.Format("{0}", labParam.Tag)];
                BtnNewDO.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", BtnNewDO.Tag)];
                BtnDeleteDO.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", BtnDeleteDO.Tag)];
                BtnSetting.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", BtnSetting.Tag)];
                BtnExport.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", BtnExport.Tag)];
                BtnImport.Tooltip= LanguageHelper.Instance.resources[string.Format("{0}", BtnImport.Tag)];

                // Only columns with a Tag are translated. The hidden ID column has none, so it is
                // skipped.
                foreach (GridColumn col in this.SGParams.PrimaryGrid.Columns)
                {
                    if (col.Tag != null)
                    {
                        col.HeaderText = LanguageHelper.Instance.resources[string.Format("{0}", col.Tag)];
                    }
                }               
            }
            catch (Exception ex)
            {
                // Wraps any failure in a plain Exception that carries only the message, so the
                // load handler's message box shows that text.
                throw new Exception(ex.Message);
            }
        }

        public void SetName(string Name)
        {
            settingName = Name;
        }
        #endregion

        #region 事件
        private void FormParamSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Sets the scrollbar width again at load, matching the value set in the
                // constructor.
                this.SGParams.VScrollBar.Size = new Size(35, this.SGParams.VScrollBar.Size.Height);
                // System settings must be loaded first, because the next two lines read the
                // product line name and the date type from them.
                systemSettingManager.LoadSystemSetting();
                comLine.Text = systemSettingManager.SystemInfo.ProductLineName;
                ConfigCommon.dateType = systemSettingManager.SystemInfo.dateType;
                // Takes the text before the first underscore, or the whole name if it has none.
                // For example, "A_B" gives "A", and an empty name gives an empty workstation text.
                comWorkStation.Text = settingName.Split('_')?[0];
                INTLanguage();
                // The combo texts set just above become the manager's line and workstation names.
                // For a setting name "A_B", the file used is
                // .\Config\ProductionSetting\Parameter\A_B.setting.
                parmManager = new ParameterManager(QueryItemFile(settingName)) { isCommonParms = true ,ProductLineName= comLine.Text, WorkStationName= comWorkStation.Text };
                parmManager.LoadParameters();
                // Fills the grid from the loaded list, in list order, so each row lines up with
                // one parameter.
                RefreshSGParams();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg1"] + ex.Message);
            }
        }

        private string QueryItemFile(string name)
        {
            return paraFilePath + name + @".setting";
        }

        /// <summary>
        /// SGParams Cell值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SGParams_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                // Compares the old and new values as objects and stops early only when they
                // compare equal that way.
                if (e.OldValue == e.NewValue)
                    return;
                // Rows are matched to parameters by the hidden ID column. A row whose ID has no
                // match gives a null parameter, which then throws in UpdateParam and is reported
                // as an edit failure.
                Parameter parm = parmManager.Parameters.Find((item) => item.ID == e.GridCell.GridRow["ID"].Value.ToString());
                // Copies the row's Value cell into the parameter as the raw cell object, without
                // converting it to a string.
                UpdateParam(e.GridCell.GridRow, ref parm);
                Parameter p = null;
                parmManager.EditParm(ref p, parm);
                // Saves once after the edit. It then copies every grid row's value back into the
                // list by name and saves a second time, so the file matches what the grid shows.
                parmManager.SaveParameters();
                UpdateSGParams();
                parmManager.SaveParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg2"] + ex.Message);
            }
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        /// <param name="gridRow"></param>
        /// <param name="parameter"></param>
        private void UpdateParam(GridRow gridRow, ref Parameter parameter)
        {
            // Only ParmValue is taken from the grid; the other fields of the parameter stay as
            // they are.
            parameter.ParmValue = gridRow.Cells["Value"].Value;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 插入SGParams行
        /// </summary>
        /// <param name="Parm"></param>
        private void InsertSGParams(Parameter Parm) {
            try
            {
                // Every Parameter field shown maps to one named column. Desc shows ShowName, and
                // the hidden ID column keeps the key that cell edits and the edit button use to
                // find the parameter.
                GridRow row = SGParams.PrimaryGrid.NewRow();
                row.Cells["ParmName"].Value = Parm.Name;
                row.Cells["Value"].Value = Parm.ParmValue;
                row.Cells["Unit"].Value = Parm.Unit;
                row.Cells["Desc"].Value = Parm.ShowName;
                row.Cells["Source"].Value = Parm.Source;
                row.Cells["ID"].Value = Parm.ID;
                this.SGParams.PrimaryGrid.Rows.Add(row);
            }
            catch (Exception ex)
            {           
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 刷新SGParams行
        /// </summary>
        private void RefreshSGParams()
        {
            // Clears the grid and rebuilds all rows from parmManager.Parameters. Add, delete, edit
            // and import all call this after changing the list.
            this.SGParams.PrimaryGrid.Rows.Clear();
            foreach (Parameter Parm in parmManager.Parameters)
            {
                InsertSGParams(Parm);
            }
        }

        /// <summary>
        /// 同步SGParam参数到参数管理
        /// </summary>
        private void UpdateSGParams()
        {
            // Matches each row to the first parameter with the same Name. If two parameters share
            // a name, every matching row writes into the first one, and the last row wins. A row
            // with no match or a null name cell throws, and the calling handler catches it.
            foreach (GridRow Row in SGParams.PrimaryGrid.Rows)
            {
                Parameter Parm = parmManager.Parameters.Find(parm => parm.Name == Row.Cells["ParmName"].Value.ToString());
                Parm.ParmValue = Row.Cells["Value"].Value;
            }
        }

        /// <summary>
        /// 读取Excel
        /// </summary>
        /// <param name="ExcelFile"></param>
        private void ReadSettingFromExcel(string ExcelFile)
        {
            try {

                if(ExcelFile.IndexOf(".xlsx")<0)
                    throw new Exception(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg3"]);

                XSSFWorkbook workbook = new XSSFWorkbook(ExcelFile);
                XSSFSheet sheet =(XSSFSheet)workbook.GetSheetAt(0);
                XSSFRow row = null;             

                parmManager.Parameters.Clear();
                for (int i = 1; i < sheet.LastRowNum+1; i++)
                {
                    row = (XSSFRow)sheet.GetRow(i);
                    if (row != null)
                    {
                        string value = row.Cells[1].StringCellValue;
                        Parameter Parm = new Parameter();
                        Parm.Name = row.GetCell(0).ToString();
                        Parm.ParmType = row.GetCell(1).ToString();
                        Parm.ShowName = row.GetCell(2).ToString();
                        Parm.ParmValue = row.GetCell(3).ToString();
                        Parm.Source = row.GetCell(4).ToString();
                        if (row.Cells.Count > 5)
                        {
                            Parm.Unit = row.GetCell(5).ToString();
                        }
                        parmManager.Parameters.Add(Parm);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg4"] + ex.Message);
            }
        }

        #endregion

        #region 边框按钮事件
        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnNewDO_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets settingName as ParamName. After OK, its Parm property holds the
                // new parameter.
                Form_ParamEdit ParmEdit = new Form_ParamEdit();
                ParmEdit.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg39"];
                ParmEdit.ParamName = settingName;
                DialogResult res = ParmEdit.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // The list only changes when the dialog returns OK. The sync and save below
                    // run whether or not the user cancelled.
                    parmManager.AddParm(ParmEdit.Parm);
                    RefreshSGParams();
                }
                UpdateSGParams();
                parmManager.SaveParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg5"] + ex.Message);
            }
        }


        /// <summary>
        /// 删除参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDeleteDO_Click(object sender, EventArgs e)
        {
            try {
                // Deleting needs at least one selected row; otherwise a message is shown and
                // nothing changes.
                if (SGParams.PrimaryGrid.SelectedRowCount == 0) {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg6"]);
                    return;
                }
                foreach (GridRow Row in SGParams.PrimaryGrid.SelectedRows)
                {
                    // Looks up the list position by parameter name. DelParm removes by that index,
                    // and the grid is rebuilt after each deletion.
                    int Index = parmManager.Parameters.FindIndex((item) =>
                        item.Name == Row.Cells["ParmName"].Value.ToString());
                    parmManager.DelParm(Index);
                    RefreshSGParams();
                }
                UpdateSGParams();
                parmManager.SaveParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg7"] + ex.Message);
            }
        }

        /// <summary>
        /// 编辑参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (SGParams.PrimaryGrid.SelectedRowCount == 0)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg8"]);
                    return;
                }

                // Only the first selected row is edited, even when more rows are selected.
                GridRow Row = SGParams.GetSelectedRows()[0] as GridRow;
                // The parameter is found by the row's hidden ID. The same object is passed to the
                // dialog and, after OK, to EditParm together with the dialog's Parm.
                var SelectedParm = parmManager.Parameters.Find((parm) => parm.ID == Row.Cells["ID"].Value.ToString());
                Form_ParamEdit ParmEdit = new Form_ParamEdit();
                ParmEdit.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg40"];
                ParmEdit.ParamName = settingName;
                ParmEdit.Parm = SelectedParm;
                DialogResult res = ParmEdit.ShowDialog();
                if (res == DialogResult.OK)
                {
                    parmManager.EditParm(ref SelectedParm, ParmEdit.Parm);
                    RefreshSGParams();
                }
                UpdateSGParams();
                parmManager.SaveParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg9"] + ex.Message);
            }
        }
        /// <summary>
        /// 导入参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                // The dialog only lists files ending in .xls.
                fd.Filter = "Files|*.xls";
                DialogResult res = fd.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // Reads the chosen workbook into a DataTable, then maps its rows to Parameter
                    // objects, which are handed to the manager in a single bulk add.
                    DataTable dt = OfficeNpoiHelper.ExcelNpoiHelper.Import(fd.FileName, null, 1, 2);
                    List<Parameter> lstpara = OfficeNpoiHelper.DtToList<Parameter>.ConvertToModel(dt);
                    parmManager.AddBulkParm(lstpara);
                    // The toast text is fixed here, not looked up in the language resources.
                    DevComponents.DotNetBar.ToastNotification.Show(this, "导入成功！");
                    // Rebuilds the grid from the updated list, copies the grid values back and
                    // saves, so the imported parameters are written to the .setting file.
                    RefreshSGParams();
                    UpdateSGParams();
                    parmManager.SaveParameters();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg11"] + ex.Message);
            }
        }

        /// <summary>
        /// 导出参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            try
            {
                string path = string.Empty;
                SaveFileDialog fd = new SaveFileDialog();
                // With OverwritePrompt off, picking an existing file does not ask for confirmation
                // before the export runs.
                fd.OverwritePrompt = false;
                fd.Filter = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg59"];
                fd.DefaultExt = "xls";
                // The suggested file name is "Common" followed by a localized resource text; the
                // default extension is xls.
                fd.FileName = "Common"+ LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg71"];//.xls文件名
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    path = fd.FileName;
                    // Converts the whole in-memory parameter list to a DataTable and writes it to
                    // the chosen path as a sheet named "CommonPar". Unsaved grid edits are already
                    // in the list, because each edit updates it first.
                    OfficeNpoiHelper.ExcelNpoiHelper.Export(OfficeNpoiHelper.OfficeHelperExt.ListToDt<Parameter>(parmManager.Parameters), "CommonPar", path);
                    DevComponents.DotNetBar.ToastNotification.Show(this, "导出成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg13"] + ex.Message);
            }
        }
        //测试文本
        private void Testmsg()
        {
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg1"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg2"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg3"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg4"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg39"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg5"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg6"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg7"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg8"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg40"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg9"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg10"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg11"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg59"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg48"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg12"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg13"]);
        }
        #endregion

    }
}
