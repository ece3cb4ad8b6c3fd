/*
 * Manages a production line's product models, the stations under each model and each station's
 * parameters. Model names, master records and change history live in a SQLite database, while
 * stations and parameters load from .setting files. Active reads settings and calls
 * RefreshProducts, which fills the model list and runs ListProducts_ItemClick to load a
 * ProductManager and the station list. A station click builds a ParameterManager, and
 * RefreshSGParams shows its parameters as a tree; edits, adds, deletes and imports go through
 * parmManager, write a text row to tb_EditRecord, then save. comLine.Text, CurProduct, CurStation
 * and settingName are shared state that every SQL lookup and file path reads.
 */
using ParameterHelper;
using ParameterHelper.Config;
using CommonHMI.Framework.SystemSetting;
using dalveLix.CommonLibs;
using SelvoTo;
using LSMSInterface;
using LTFormEx;
using MultiLanguage;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using UserInfo;
using OfficeNpoiHelper;
using DatabaseHelper;
using ConfigManage;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using SuperGrid = DevComponents.DotNetBar.SuperGrid;

namespace Plugin.ParameterSetting
{
    public partial class Form_ProductsForLine : LTBaseForm, IMultiLanguage
    {
        /// <summary>
        /// Reloaded in Active and in the MES branch of ListProducts_ItemClick; its SystemInfo
        /// supplies the MES flag, storage type, line name, computer type and PLC address.
        /// </summary>
        private SystemSettingManager systemSettingManager = new SystemSettingManager();
        /// <summary>
        /// Set by GetUserinfo and used there only to read the logged-in user's JSON.
        /// </summary>
        private IUser user;
        /// <summary>
        /// Replaced on each model click with one loaded from settingName's .setting file. Its
        /// Products list is the station list, and handlers use ListStation indexes as Products
        /// indexes because RefreshStation keeps the same order.
        /// </summary>
        private ProductManager productManager = new ProductManager();
        /// <summary>
        /// Null until a station click, a station add or a copy builds one; each of those paths
        /// replaces it, so it holds the parameters of whatever station was loaded last.
        /// </summary>
        private ParameterManager parmManager = null;
        private string testItemFolder = ".\\Config\\ProductionSetting\\TestItem\\";
        private string parmRootFolder = @".\Config\ProductionSetting\Parameter\";
        /// <summary>
        /// Text of the last clicked station; InsertRecord_ToDatable and BtnQRecord_Click use it to
        /// find the tb_ProductModel id, and the history export names its sheet with it.
        /// </summary>
        private string CurStation = string.Empty;
        private LSMSApi api = new LSMSApi();
        /// <summary>
        /// Copied from SystemInfo.IsRunMes in Active; when true, ListProducts_ItemClick hides the
        /// station buttons and lists the PLC address as the only station.
        /// </summary>
        private bool isStartMES = false;
        private string settingName = string.Empty;//本地配置文件传入的unitname，即本地配方找到产线->型号
        private string userRoleName = string.Empty;//2024-5-14记录当前登录用户的角色名
        private string setFilePath = @".\Config\ChangeModel";//2025-1-21，记录本地是否有整线切型号的目录，有则代表之前切换失败，无则代表本地所有产品线都是之前的型号
        private SQLiteHelper sqliteHelper;
        private string dbfile = Path.GetFullPath(@".\Config\ProductionSetting\DataBase\lt_ProductParManage.db");//获取数据库路径
        /// <summary>
        /// Holds the text of the entry selected in listProducts; SQL looks it up as a
        /// tb_WorkStation name and ParameterManager receives it as WorkStationName.
        /// </summary>
        private string CurProduct = "";//当前选中的产线
        /// <summary>
        /// Follows checkBox1; true makes RefreshProducts list station names from the database,
        /// false lists one entry made from settingName.
        /// </summary>
        private bool isLine = true;//是否整线切型号
        /// <summary>
        /// Filled only in the whole-line branch of RefreshProducts and handed to Form_ADD and
        /// Form_CopyPro as the list of existing model names.
        /// </summary>
        private List<string> productlist = new List<string>();//记录当前工艺段下所有工站名的集合
        /// <summary>
        /// Shared scratch text; each handler overwrites it just before passing it to
        /// InsertRecord_ToDatable.
        /// </summary>
        private string editInfo = "";//参数变更信息
        /// <summary>
        /// Used by BtnQuery_Click as a running row counter and reset to -1 on each search.
        /// </summary>
        private int currentindex = -1;//记录当前搜索结果的行号
        /// <summary>
        /// Set just before RefreshSGParams so that one rebuild writes an "导入项" history row for
        /// every parameter. RefreshSGParams then clears it, so later refreshes add no records.
        /// </summary>
        private bool newInput = false;//是否是导入的参数，导入的时候统一做一下变更记录
        /// <summary>
        /// Filled by Load_MasterName; an empty string means no master is recorded for the current
        /// line and model.
        /// </summary>
        private string mastername="";//记录当前产线的master工站名字
        /// <summary>
        /// Result of the last history query, kept for BtnExpRecord_Click; it starts with no rows.
        /// </summary>
        private DataTable CurSearchTable=new DataTable();//记录当前搜索结果的数据table

        //构造函数，初始化窗体
        public Form_ProductsForLine()
        {
            InitializeComponent();
            // Widens both grids' vertical scroll bars to 35 pixels while keeping their current
            // height.
            this.SGParams.VScrollBar.Size = new System.Drawing.Size(35, this.SGParams.VScrollBar.Size.Height);
            this.SGRecord.VScrollBar.Size = new System.Drawing.Size(35, this.SGRecord.VScrollBar.Size.Height);
            // dbfile was made absolute when the field was initialised, so the database path
            // depends on the working directory at construction time.
            sqliteHelper = new SQLiteHelper(dbfile);
        }

        /// <summary>
        /// settingName prefixes every .setting file path and, outside whole-line mode, supplies the
        /// single model name, so it has to be set before Active calls RefreshProducts.
        /// </summary>
        public void SetName(string Name)
        {
            settingName = Name;
        }

        //多国语言化设置
        public void Setlanguage()
        {
            INTLanguage();
        }

        /// <summary>
        /// Each text comes from LanguageHelper.Instance.resources, keyed either by the control's
        /// Tag or by a fixed key; a missing key or any other failure is rethrown with only its
        /// message.
        /// </summary>
        public void INTLanguage()
        {
            try
            {
                labProduct.Text = LanguageHelper.Instance.resources[string.Format("{0}", labProduct.Tag)];

                // This tooltip is assigned again from Msg81 further down, so that later value is
                // the one shown.
                BtnEdt.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", BtnEdt.Tag)];
                BtnNewParm.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", BtnNewParm.Tag)];
                BtnDelParm.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", BtnDelParm.Tag)];
                btnCopyRecipeItemsAll.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.btnCopyRecipeItemsAll"];
                BtnCopyPro.Tooltip=LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg110"];

                labelX2.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.labelXP"];


                //更换语言
                labelX4.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg74"];
                this.BtnAddProduct.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg75"];
                this.BtnDelProduct.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg76"];
                this.BtnNewDO.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg77"];
                this.BtnDelete.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg78"];
                this.checkBox1.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg79"];
                this.checkBox2.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg80"];
                this.BtnEdt.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg81"];
                this.BtnEditParm.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg92"];
                this.btnQuery.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg94"];
                this.BtnQRecord.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg95"];
                this.BtnEditPro.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg102"];
                this.BtnExpRecord.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg107"];
                this.tBParamName.WatermarkText = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg108"];

                this.BtnExportParm.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.BtnExport"];
                this.BtnImportParm.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.BtnImport"];
                this.BtnDown.Tooltip = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg109"];

                // Headers are translated from each column's Tag; the hidden ID column has no Tag
                // and keeps its empty header.
                foreach (GridColumn c in SGParams.PrimaryGrid.Columns)
                {
                    if (c.Tag != null)
                    {
                        c.HeaderText = LanguageHelper.Instance.resources[string.Format("{0}", c.Tag)];
                    }
                }

                // Same for the history grid, where all three columns carry a Tag.
                foreach (GridColumn c in SGRecord.PrimaryGrid.Columns)
                {
                    if (c.Tag != null)
                    {
                        c.HeaderText = LanguageHelper.Instance.resources[string.Format("{0}", c.Tag)];
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads system settings and fills the form; any failure is shown in a message box prefixed
        /// with Msg69 instead of being thrown.
        /// </summary>
        public void Active()
        {
            try
            {
                systemSettingManager.LoadSystemSetting();
                isStartMES = systemSettingManager.SystemInfo.IsRunMes;

                // A missing key defaults to true, the designer's initial state. Assigning Checked
                // raises CheckedChanged only when the value changes, so a stored false runs
                // CheckBox1_CheckedChanged, which sets isLine before RefreshProducts reads it and
                // writes the value back.
                checkBox1.Checked = ConfigurationManager.AppSettings.AllKeys.Contains("IsLineModelChange")? Convert.ToBoolean(ConfigurationManager.AppSettings["IsLineModelChange"]): true;
                checkBox2.Checked = ConfigurationManager.AppSettings.AllKeys.Contains("SingleDownLoad") ? Convert.ToBoolean(ConfigurationManager.AppSettings["SingleDownLoad"]) : true;

                // ConfigCommon.dateType is shared with ParameterHelper; the add and copy handlers
                // check it to decide whether to also write the XML file.
                ParameterHelper.Config.ConfigCommon.dateType = systemSettingManager.SystemInfo.dateType;
                // The line name in comLine is the key for every line lookup in SQL and is copied
                // into each ParameterManager.
                comLine.Text = systemSettingManager.SystemInfo.ProductLineName;


                // Runs after the checkboxes and line name are set, because it reads isLine and
                // comLine.Text.
                RefreshProducts();

                // The line selector panel is shown only on a central-control computer.
                if (systemSettingManager.SystemInfo.copmuterType == CopmuterType.中控系统)
                {
                    PanelSet.Visible = true;
                }
                else
                {
                    PanelSet.Visible = false;
                }


                ParameterHelper.Config.ConfigCommon.dateType = systemSettingManager.SystemInfo.dateType;

            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg69"] + ex.Message);
            }
        }



        //窗体加载
        private void Form_ProductsForLine_Load(object sender, EventArgs e)
        {
            try
            {
                // Repeats the constructor's scroll bar width for the parameter grid.
                this.SGParams.VScrollBar.Size = new System.Drawing.Size(35, this.SGParams.VScrollBar.Size.Height);

                INTLanguage();

                // Non-admin users get the editing controls disabled here, before any list is
                // clicked.
                GetUserinfo();//2024-5-15获取登录用户的角色名

                // Creates the ChangeModel folder if it is missing; CreateDirectory also creates
                // any missing parent folders.
                if (!Directory.Exists(setFilePath))
                {
                    Directory.CreateDirectory(setFilePath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg36"] + ex.Message);
            }
        }

        /// <summary>
        /// 选择工站，加载参数设置项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListStation_ItemClick(object sender, EventArgs e)
        {
            try
            {
                // The cast throws when nothing is selected, and the catch shows Msg37.
                CurStation = ((ListBoxItem)ListStation.SelectedItem).Text;
                // Hides the change-history panel, which belonged to the previous selection.
                panelEx8.Visible= false;
                // Builds a fresh manager on this station's parameter file; see ParamFile for how
                // the path is formed.
                parmManager = new ParameterManager(ParamFile(settingName, CurStation));
                parmManager.ProductLineName = comLine.Text;
                // The station is passed as ProductModelName and the selected model entry as
                // WorkStationName; every other handler passes them the same way.
                parmManager.ProductModelName = CurStation;
                parmManager.WorkStationName = CurProduct;
                parmManager.LoadParameters();
                RefreshSGParams();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg37"] + ex.Message);
            }
        }

        //修改后的参数值（在数据表中）保存在Params中。
        private void SGParams_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                if (e.OldValue == e.NewValue)
                {
                    return;
                }

                // 在当前listParms找出当前行对应的参数
                var parm = parmManager.Parameters.Find(item => item.ID == e.GridCell.GridRow["ID"].Value.ToString());
                #region 2024-5-15记录变更项系统名称、显示名称、描述、值、单位
                // UpdateParam writes into this same parameter object. The old fields must
                // therefore be copied first, or the history would show the new value on both
                // sides.
                string pamname = parm.Name;
                string showname = parm.ShowName;
                string pamvalue = parm.ParmValue.ToString();
                string desc = parm.Describe;
                string uniname = parm.Unit;
                #endregion

                //  从数据表中获取控件上的值，更新到parm中
                UpdateParam(e.GridCell.GridRow, ref parm);
                //  更新parmManager中的该参数

                ParameterHelper.Parameter tmpParm = null;
                // parm already holds the new value from UpdateParam and is passed to EditParm as
                // the replacement.
                parmManager.EditParm(ref tmpParm, parm);

                #region 2024-5-15记录变更项
                // For a cell edit only the value can differ, so the other four old->new pairs show
                // the same text on both sides.
                editInfo = "变更项，参数名称:" + pamname + "->" + parm.Name + ";显示名称:" + showname + "->" + parm.ShowName + ";设置值:" + pamvalue + "->" + parm.ParmValue?.ToString() + ";描述:" + desc + "->" + parm.Describe + ";单位:" + uniname + "->" + parm.Unit;
                // Keyed by the old name; a failed insert throws into the catch, so the save below
                // is skipped.
                InsertRecord_ToDatable(pamname, editInfo);
                #endregion
                parmManager.SaveParameters();

            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg38"] + ex.Message);
            }
        }


        //刷新产品列表
        private void RefreshProducts()
        {
            try
            {
                // Both lists are rebuilt from scratch, so productlist never keeps names from an
                // earlier call.
                listProducts.Items.Clear();
                productlist.Clear();
                if (isLine)
                {
                    // Returns one Station_ID per link row whose Line_ID matches an existing
                    // product line; the line name is not part of this query.
                    string SH = "SELECT Station_ID FROM tb_Productline_WorkStation Join tb_ProductLine ON tb_Productline_WorkStation.Line_ID=tb_ProductLine.Id";
                    DataTable dtable = sqliteHelper.GetDataTable(SH);
                    foreach (DataRow item in dtable.Rows)
                    {
                        // Each id is looked up on its own; an id with no tb_WorkStation row makes
                        // Rows[0] throw and the whole refresh fails with Msg96.
                        string SH2 = "SELECT Name FROM tb_WorkStation where tb_WorkStation.id='" + EscapeSql(item[0].ToString()) + "'";
                        DataTable dtable2 = sqliteHelper.GetDataTable(SH2);
                        ListBoxItem Lis = new ListBoxItem();
                        Lis.Text = dtable2.Rows[0][0].ToString();
                        Lis.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                        listProducts.Items.Add(Lis);
                        productlist.Add(Lis.Text);
                    }
                }
                else
                {
                    ListBoxItem Lis = new ListBoxItem();
                    // Uses the text before the first underscore, e.g. settingName "L1_A" gives
                    // "L1"; with no underscore the whole name is used.
                    Lis.Text = settingName.Split('_')?[0];
                    Lis.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                    listProducts.Items.Add(Lis);
                }
                // Selects the first model and calls its click handler directly, so the station
                // list and grid load without a user click; with no models the station list is left
                // as it was.
                if (listProducts.Items.Count > 0)
                {
                    listProducts.SelectedIndex = 0;
                    ListProducts_ItemClick(listProducts.Items[0], null);
                }
            }
            catch (Exception ex)
            {
                // Wrapped with Msg96 and rethrown; when called from Active, Active's catch shows
                // it.
                throw new Exception(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg96"] + ex.Message);
            }
        }

        //刷新工站列表
        private void RefreshStation()
        {
            // One item per entry of productManager.Products, in list order, which lets other
            // handlers map a ListStation index straight to Products.
            ListStation.Items.Clear();
            foreach (var item in productManager.Products)
            {
                ListBoxItem Lis = new ListBoxItem();
                Lis.Text = item.Name;
                Lis.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                ListStation.Items.Add(Lis);

            }
        }

        //刷新设置项
        private SuperGrid.GridRow SGParamsGridRow(Parameter Parm)
        {
            try
            {
                // Cell keys are the column Names from the designer: ParmName, Value, Unit, Desc,
                // Source, ID and ShowName.
                SuperGrid.GridRow newRow = SGParams.PrimaryGrid.NewRow();
                newRow.Cells["ParmName"].Value = Parm.Name;
                newRow.Cells["Value"].Value = Parm.ParmValue;
                newRow.Cells["Unit"].Value = Parm.Unit;
                newRow.Cells["Desc"].Value = Parm.Describe;
                newRow.Cells["Source"].Value = Parm.Source;
                // The hidden ID cell is what the edit, delete and history handlers use to find the
                // Parameter again.
                newRow.Cells["ID"].Value = Parm.ID;
                newRow.Cells["ShowName"].Value = Parm.ShowName;

                return newRow;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }
        /// <summary>
        /// Rebuilds the parameter tree from parmManager.Parameters, nesting rows by Index and
        /// Level, and logs each parameter when newInput is set.
        /// </summary>
        private void RefreshSGParams()
        {
            // The whole tree is cleared and rebuilt, so row expansion and selection are not kept.
            SGParams.PrimaryGrid.Rows.Clear();
            List<TreeHelper> treeHelpers = new List<TreeHelper>();
            // Builds one detached row per parameter, paired with its Parameter so the rows can be
            // nested below.
            parmManager.Parameters.ForEach(par =>
            {
                treeHelpers.Add(new TreeHelper()
                {
                    parameter = par,
                    gridRow = SGParamsGridRow(par)
                });
                #region 导入的参数记录加入到变更表
                if (newInput)
                {
                    editInfo = "导入项,参数名称:" + par.Name + ";显示名称:" + par.ShowName + ";设置值:" + par.ParmValue?.ToString() + ";描述:" + par.Describe + ";单位:" + par.Unit;
                    InsertRecord_ToDatable(par.Name, editInfo);
                }
                #endregion
            });
            // Cleared after the loop so only this rebuild writes import records.
            newInput = false;
            // Sorted by Index, then grouped by Level. GroupBy keeps the order in which each Level
            // first appears, so group 0 is the level of the lowest Index and group i+1 is the next
            // level met, not necessarily Level+1.
            List<ParameterGroup> ParameterGroup = treeHelpers.OrderBy(X => X.parameter.Index)
                .GroupBy(X => X.parameter.Level)
                .Select(group => new ParameterGroup
                {
                    Level = group.Key,
                    ListPar = group.ToList()
                }).ToList();

            if (ParameterGroup.Count == 0)
            {
                return;
            }
            else
            {
                // Each parameter in group i takes as children the group i+1 rows whose Index lies
                // between its own and its next sibling's, and the last sibling takes every higher
                // one. E.g. Indexes 1 and 4 at one level and 2, 3, 5 at the next: row 1 gets 2 and
                // 3, row 4 gets 5, and the last group gets no children.
                for (int i = 0; i < ParameterGroup.Count; i++)
                {
                    if (i + 1 < ParameterGroup.Count)
                    {
                        for (int j = 0; j < ParameterGroup[i].ListPar.Count; j++)
                        {
                            if (j + 1 < ParameterGroup[i].ListPar.Count)
                            {
                                ParameterGroup[i].ListPar[j].gridRow.Rows.AddRange(ParameterGroup[i + 1].ListPar.FindAll(X => ParameterGroup[i].ListPar[j].parameter.Index < X.parameter.Index && X.parameter.Index < ParameterGroup[i].ListPar[j + 1].parameter.Index).Select(X => X.gridRow).ToList());
                                continue;
                            }
                            ParameterGroup[i].ListPar[j].gridRow.Rows.AddRange(ParameterGroup[i + 1].ListPar.FindAll(X => ParameterGroup[i].ListPar[j].parameter.Index < X.parameter.Index).Select(X => X.gridRow).ToList());
                        }
                        continue;
                    }
                }
                // Only group 0 rows are added to the grid; all other rows appear as children. A
                // row whose Index is below every Index of the group above it is never attached.
                foreach (var item in ParameterGroup[0].ListPar.Select(X => X.gridRow))
                {
                    SGParams.PrimaryGrid.Rows.Add(item);
                }
            }
        }
        //刷新Params中的值
        private void UpdateParam(GridRow gridRow, ref Parameter parameter)
        {
            // Copies only the Value cell; name, unit and the other fields of the Parameter are
            // left as they were.
            parameter.ParmValue = gridRow.Cells["Value"].Value;
        }


        //刷新Params中的值
        private void UpdateSGParams()
        {
            // Walks only the top-level rows, so values of nested rows are not copied back here.
            foreach (GridRow Row in SGParams.PrimaryGrid.Rows)
            {
                // Matches by name, not by ID; with duplicate names the first parameter gets the
                // value, and a name with no match makes Find return null and the next line throw.
                var curParm = parmManager.Parameters.Find(parm => parm.Name == Row.Cells["ParmName"].Value.ToString());
                curParm.ParmValue = Row.Cells["Value"].Value;
            }
        }


        //文件查询

        private string QueryItemFile(string name)
        {
            // E.g. name L1 gives .\Config\ProductionSetting\Parameter\L1.setting, the file
            // ProductManager loads stations from.
            return parmRootFolder + name + ".setting";
        }

        private string ParamFile(string name, string ProductName)
        {
            // E.g. L1 and ST1 give .\Config\ProductionSetting\Parameter\L1_ST1.setting, one file
            // per station.
            return parmRootFolder + name + "_" + ProductName + ".setting";
        }

        //新增设置项
        private void BtnNewParm_Click(object sender, EventArgs e)
        {
            try
            {
                // Every parameter handler needs a selected station, since parmManager belongs to
                // it.
                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                Form_ParamEdit frmParamEdit = new Form_ParamEdit();
                frmParamEdit.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg39"];
                frmParamEdit.ProductName = CurStation;

                DialogResult result = frmParamEdit.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The new parameter is added and logged before the rebuild, so the rebuilt
                    // tree includes it.
                    parmManager.AddParm(frmParamEdit.Parm);
                    #region 2024-5-15记录新增项
                    editInfo = "新增项,参数名称:" + frmParamEdit.Parm.Name + ";显示名称:" + frmParamEdit.Parm.ShowName + ";设置值:" + frmParamEdit.Parm.ParmValue?.ToString() + ";描述:" + frmParamEdit.Parm.Describe + ";单位:" + frmParamEdit.Parm.Unit;
                    InsertRecord_ToDatable(frmParamEdit.Parm.Name, editInfo);
                    #endregion
                    RefreshSGParams();
                }
                // Runs whether or not the dialog was accepted: top-level grid values are copied
                // back into Parameters and the file is saved.
                UpdateSGParams();
                parmManager.SaveParameters();

            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg5"] + ex.Message);
            }
        }

        //删除设置项
        private void BtnDelParm_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                if (SGParams.PrimaryGrid.SelectedRowCount == 0)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg6"]);
                    return;
                }
                // MultiSelect is off in the designer, so this loop handles at most one row.
                foreach (SuperGrid.GridRow Row in SGParams.PrimaryGrid.SelectedRows)
                {
                    // FindIndex returns -1 when no ID matches, and indexing with -1 throws into
                    // the catch.
                    int Index = parmManager.Parameters.FindIndex(item => item.ID == Row.Cells["ID"].Value.ToString());
                    #region 执行删除操作，记录删除项
                    // Logged before DelParm, while the entry can still be read.
                    editInfo = "删除项,参数名称:" + parmManager.Parameters[Index].Name + ";显示名称:" + parmManager.Parameters[Index].ShowName + ";设置值:" + parmManager.Parameters[Index].ParmValue?.ToString() + ";描述:" + parmManager.Parameters[Index].Describe + ";单位:" + parmManager.Parameters[Index].Unit;
                    InsertRecord_ToDatable(parmManager.Parameters[Index].Name, editInfo);
                    #endregion
                    parmManager.DelParm(Index);
                }
                // Rebuilt first so UpdateSGParams walks only the remaining rows.
                RefreshSGParams();
                UpdateSGParams();
                parmManager.SaveParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg7"] + ex.Message);
            }



        }



        //编辑设置项
        private void BtnEditParm_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                if (SGParams.PrimaryGrid.SelectedRowCount == 0)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg8"]);
                    return;
                }
                SuperGrid.GridRow Row = SGParams.GetSelectedRows()[0] as SuperGrid.GridRow;
                Parameter Parm = parmManager.Parameters.Find(parm => parm.ID == Row.Cells["ID"].Value.ToString());
                #region 2024-5-15记录变更项
                // The old fields are copied before the dialog opens, because the dialog is handed
                // this same Parm object.
                string pamname = Parm.Name;
                string showname = Parm.ShowName;
                string pamvalue = Parm.ParmValue.ToString();
                string desc = Parm.Describe;
                string uniname = Parm.Unit;
                #endregion
                Form_ParamEdit frmParamEdit = new Form_ParamEdit();
                frmParamEdit.ProductName = CurStation;
                frmParamEdit.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg40"];
                frmParamEdit.Parm = Parm;
                DialogResult result = frmParamEdit.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Parm is passed by ref; the log below reads the new values from the dialog's
                    // Parm.
                    parmManager.EditParm(ref Parm, frmParamEdit.Parm);
                    #region 2024-5-15记录变更项
                    editInfo = "变更项，参数名称:" + pamname + "->" + frmParamEdit.Parm.Name + ";显示名称:" + showname + "->"+ frmParamEdit.Parm.ShowName + ";设置值:" + pamvalue + "->" + frmParamEdit.Parm.ParmValue?.ToString() + ";描述:" + desc + "->" + frmParamEdit.Parm.Describe + ";单位:" + uniname + "->" + frmParamEdit.Parm.Unit;
                    // Keyed by the name before the edit.
                    InsertRecord_ToDatable(pamname, editInfo);
                    #endregion
                    RefreshSGParams();
                }
                // Also runs on cancel, as in BtnNewParm_Click.
                UpdateSGParams();
                parmManager.SaveParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg9"] + ex.Message);
            }

        }



        /// <summary>
        /// E.g. L1 and ST1 give .\Config\ProductionSetting\TestItem\L1_TestItem_ST1.setting.
        /// </summary>
        private string TestItemFile(string name, string ProductName)
        {
            return testItemFolder + name + "_TestItem_" + ProductName + ".setting";
        }


        //测试项编辑
        private void BtnEdt_Click(object sender, EventArgs e)
        {
            try
            {
                if (listProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                    return;
                }

                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                Form_NewProduct frmNew = new Form_NewProduct();
                frmNew.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg51"];
                frmNew.productManager = productManager;
                // Reads the master name for the current line and model so the dialog opens in
                // master mode when the selected station is that master.
                Load_MasterName();
                if(mastername== ((ListBoxItem)ListStation.SelectedItem).Text)
                {
                    frmNew.IsMaster = true;
                }
                // Index is the station's position in Products; a name not found gives -1 and the
                // next line throws.
                int Index = productManager.Products.FindIndex(dut => dut.Name == ((ListBoxItem)ListStation.SelectedItem).Text);

                frmNew.ProductInfo = productManager.Products[Index];
                DialogResult result = frmNew.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Handed to EditTestItem; when the name changed, it moves the station's
                    // parameter and test-item files to the new name, skipping files that do not
                    // exist.
                    Action moveDelete = () =>
                    {
                        if (productManager.Products[Index].Name != frmNew.ProductInfo.Name)
                        {

                            string rawPath = ParamFile(settingName, productManager.Products[Index].Name);
                            if (File.Exists(rawPath))
                            {
                                string newPath = ParamFile(settingName, frmNew.ProductInfo.Name);

                                File.Move(rawPath, newPath);
                                File.Delete(rawPath);
                            }
                            
                            string rawPath2 = TestItemFile(settingName, productManager.Products[Index].Name);
                            if (File.Exists(rawPath2))
                            {
                                string newPath2 = TestItemFile(settingName, frmNew.ProductInfo.Name);
                                File.Move(rawPath2, newPath2);
                                File.Delete(rawPath2);
                            }
                        }
                    };
                    // A master station's new name is written to tb_MasterInfo; this UPDATE touches
                    // every master row for the line and model.
                    if (frmNew.IsMaster)
                    {
                        UpdateMaster_SetTable(frmNew.ProductInfo.Name);
                    }
                    // The entry is replaced after EditTestItem runs, so EditTestItem gets the old
                    // entry and the new ProductInfo, and the callback above still reads the old
                    // name from Products[Index] when it runs.
                    productManager.EditTestItem(productManager.Products[Index], frmNew.ProductInfo, moveDelete,comLine.Text,CurProduct);
                    productManager.Products[Index] = frmNew.ProductInfo;


                    productManager.SaveProducts();
                    RefreshStation();
                    // Reselects by position. This is valid because RefreshStation keeps the order
                    // of Products. The station is loaded again, so the grid saves under its new
                    // name.
                    ListStation.SelectedIndex = Index;
                    ListStation_ItemClick(ListStation, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg41"] + ex.Message);
            }
        }

        //删除工位
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (listProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                    return;
                }

                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                // Read before the confirmation so the prompt and all later steps use the same
                // name.
                string ProductName = ((ListBoxItem)ListStation.SelectedItem).Text;

                if (MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg89"] + ProductName, LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg88"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // Removes the master record for this name if there is one; for a non-master
                // station the DELETE matches no rows.
                DeleteMaster_FromTable(ProductName);//2024-7-5从数据表删除master记录
                int Index = productManager.Products.FindIndex(dut => dut.Name == ProductName);
                productManager.DelProduct(Index, comLine.Text,CurProduct);
                // The station list is rebuilt from Products after DelProduct, so the deleted
                // station disappears from it.
                RefreshStation();
                // Its parameters leave the grid, so no later cell edit writes them again.
                SGParams.PrimaryGrid.Rows.Clear();
                productManager.SaveProducts();
                // The parameter file is removed last and only if it exists.
                if (File.Exists(ParamFile(settingName, ProductName)))
                {
                    File.Delete(ParamFile(settingName, ProductName));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg42"] + ex.Message);
            }
        }

        //新建工位
        private void BtnNewDO_Click(object sender, EventArgs e)
        {
            try
            {
                if (listProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                    return;
                }
                Form_NewProduct frmNew = new Form_NewProduct();
                frmNew.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg52"];
                frmNew.ProductmenuName = settingName;
                frmNew.productManager = productManager;


                DialogResult result = frmNew.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Product newProducts = frmNew.ProductInfo;
                    // A new master is recorded in tb_MasterInfo before the station is added.
                    if (frmNew.IsMaster)
                    {
                        AddMaster_ToTable(newProducts.Name);
                    }
                    productManager.AddProduct(newProducts,comLine.Text,CurProduct);

                    // When the dialog names a source station, its parameters are loaded and added
                    // in bulk for the new station; in file mode they are also written to the new
                    // station's .setting file.
                    if (frmNew.CopyProductName != null)
                    {
                        try
                        {
                            parmManager = new ParameterManager(ParamFile(settingName, frmNew.CopyProductName));
                            parmManager.ProductLineName = comLine.Text;
                            parmManager.ProductModelName = frmNew.CopyProductName;
                            parmManager.WorkStationName = CurProduct;
                            parmManager.LoadParameters();
                            // ProductModelName is switched after loading, so AddBulkParm runs with
                            // the new station's name set.
                            parmManager.ProductModelName = newProducts.Name;
                            parmManager.AddBulkParm(parmManager.Parameters);
                            if (ConfigCommon.dateType == DateStoreType.文件)
                            {
                                Xml_Serializer.serialize_to_xml(ParamFile(settingName, newProducts.Name), parmManager.Parameters);
                            }

                        }
                        catch (Exception ex)
                        {
                            // Wrapped with Msg2; the outer catch shows it after the station has
                            // already been added.
                            throw new Exception(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg2"] + ex.Message);
                        }

                    }


                    RefreshStation();

                    // Selects the last item because RefreshStation lists Products in order and the
                    // new station was appended.
                    ListStation.SelectedIndex = ListStation.Items.Count - 1;
                    // Loads the new station's file so the grid shows its parameters.
                    parmManager = new ParameterManager(ParamFile(settingName, newProducts.Name));
                    parmManager.ProductLineName = comLine.Text;
                    parmManager.ProductModelName = newProducts.Name;
                    parmManager.WorkStationName = CurProduct;
                    parmManager.LoadParameters();
                    RefreshSGParams();
                    // Products are saved last, after the grid is filled.
                    productManager.SaveProducts();

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg43"] + ex.Message);
            }
        }
            
        //复制
        private void BtnCopyRecipeItemsAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (listProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                    return;
                }
                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                // Name and index are read before the dialog so the selection can be restored
                // afterwards.
                string curProductName = ((ListBoxItem)ListStation.SelectedItem).Text;
                int selectIndex = ListStation.SelectedIndex;
                Form_CopyProductItems frmCopy = new Form_CopyProductItems();
                frmCopy.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.btnCopyRecipeItemsAll"];
                frmCopy.productManager = productManager;
                frmCopy.CopyTypeName = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg55"];
                // Same lookup as in BtnEdt_Click; the dialog gets the station's Product entry.
                int Index = productManager.Products.FindIndex(dut => dut.Name == ((ListBoxItem)ListStation.SelectedItem).Text);
                frmCopy.ProductInfo = productManager.Products[Index];
                DialogResult result = frmCopy.ShowDialog();
                if (result == DialogResult.OK)
                {
                    try
                    {                        
                        // The target station's parameters are removed through the current manager
                        // before the source is loaded, so the copy replaces them instead of adding
                        // to them.
                        parmManager.DelProductModelParm(curProductName);
                        // Opens the source station's file, then renames the manager to the target
                        // station before the bulk add.
                        parmManager = new ParameterManager(ParamFile(settingName, frmCopy.CopyProductName));
                        parmManager.ProductLineName = comLine.Text;
                        parmManager.ProductModelName = frmCopy.CopyProductName;
                        parmManager.WorkStationName = CurProduct;
                        parmManager.LoadParameters();
                        
                        parmManager.ProductModelName = curProductName;
                        parmManager.AddBulkParm(parmManager.Parameters);

                        //判断是本地文件还是mes生成的型号
                        if (ConfigCommon.dateType == DateStoreType.文件)
                        {
                            // In file storage the target's .setting file is overwritten with the
                            // copied list.
                            Xml_Serializer.serialize_to_xml(ParamFile(settingName, curProductName), parmManager.Parameters);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg2"] + ex.Message);
                    }

                    // Restores the selection and reloads the target so the grid shows the copied
                    // values.
                    ListStation.SelectedIndex = selectIndex;
                    parmManager = new ParameterManager(ParamFile(settingName, curProductName));
                    parmManager.ProductLineName = comLine.Text;
                    parmManager.ProductModelName = curProductName;
                    parmManager.WorkStationName = CurProduct;
                    parmManager.LoadParameters();
                    RefreshSGParams();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg56"]+ex.Message);
                
            }
        }


        //获取当前用户的角色名
        private void GetUserinfo()
        {
            try
            {

                // Gets the user object from a shared singleton and parses its login JSON into a
                // flat string map.
                user = UserUnitySingleton.GetInstanceDAL<IUser>();
                Dictionary<string, string> UserMap = JsonConvert.DeserializeObject<Dictionary<string, string>>(user.GetLoginUserJson());
                // A missing CurrentRoleName key throws. The catch then reports it, and the check
                // below finds no admin role and disables the editing controls.
                userRoleName = UserMap["CurrentRoleName"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg70"] + ex.Message);
            }
            //设置权限
            if (!(userRoleName?.ToLower() == "admin" || userRoleName == "管理员"))
            {
                SGParams.Enabled = false;
                BtnNewParm.Enabled = false;
                BtnDelParm.Enabled = false;
                BtnEditParm.Enabled = false;
                BtnNewDO.Enabled = false;
                BtnDelete.Enabled = false;
                BtnEdt.Enabled = false;
                btnCopyRecipeItemsAll.Enabled = false;

            }


        }

        /// <summary>
        /// Shows each listed resource text in its own modal box, one after another; several keys
        /// appear more than once.
        /// </summary>
        private void Testmsg()
        {
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg68"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg36"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg37"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg38"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg39"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg5"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg6"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg7"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg8"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg40"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg9"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg51"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg41"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg42"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg52"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg2"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg43"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg55"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg56"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg69"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg36"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg37"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg38"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg39"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg5"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg6"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg7"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg8"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg40"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg9"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg51"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg42"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg52"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg2"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg43"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.btnCopyRecipeItemsAll"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg55"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg56"]);
            MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg70"]);
        }

        //导出参数
        private void BtnExportParm_Click(object sender, EventArgs e)
        {
            try
            {

                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                string sheetName = ((ListBoxItem)ListStation.SelectedItem)?.Text;
                if (sheetName == null)
                {
                    throw new Exception(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                }
                string fileName = string.Empty;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // OverwritePrompt is off, so picking an existing file gives no warning; what then
                // happens to that file is up to ExcelNpoiHelper.Export.
                saveFileDialog.OverwritePrompt = false;
                saveFileDialog.Filter = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg59"];
                saveFileDialog.DefaultExt = "xls";
                // The default file name is the station name followed by the Msg71 text.
                saveFileDialog.FileName = sheetName + LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg71"];
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFileDialog.FileName;
                    // Parameters are exported in Index order, the same order the tree is built
                    // from; ListToDt turns the list into the DataTable that is written on a sheet
                    // named after the station.
                    ExcelNpoiHelper.Export(parmManager.Parameters.OrderBy(X => X.Index).ListToDt(), sheetName, fileName);
                    ToastNotification.Show(this, "导出成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg73"] + ex.Message);
            }
        }

        //导入参数
        private void BtnImportParm_Click(object sender, EventArgs e)
        {

            try
            {

                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Only .xls files are offered.
                openFileDialog.Filter = "Files|*.xls";
                DialogResult result = openFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {

                    var selectedItem = ListStation.SelectedItem as ListBoxItem;
                    var lisName = selectedItem?.Text;
                    // Reads the first sheet of the workbook. The two numbers are passed unchanged
                    // to ExcelNpoiHelper.Import.
                    DataTable dt = ExcelNpoiHelper.Import(openFileDialog.FileName, null, 1, 2);
                    //2024-4-25应该先将当前型号的参数删除，再做导入，否则会导致所有型号参数被覆盖
                    parmManager.DelProductModelParm(lisName);
                    // Rows are mapped to Parameter objects by DtToList and added after the
                    // station's old parameters are gone.
                    parmManager.AddBulkParm(DtToList<Parameter>.ConvertToModel(dt));
                    // The toast shows before the rebuild and save, so a failure there still
                    // reaches the catch after it.
                    ToastNotification.Show(this, "导入成功！");
                    // Set after the import and before the rebuild, so RefreshSGParams records each
                    // imported item once.
                    newInput = true;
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
        //下载
        private void BtnDown_Click(object sender, EventArgs e)
        {
            if (listProducts.SelectedItem == null)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                return;
            }
            // The model text is the target model sent to each station.
            string productName = ((ListBoxItem)listProducts.SelectedItem)?.Text;
            // checkBox2 chooses single-station download; otherwise every station except the master
            // is switched.
            if (checkBox2.Checked)
            {
                if (ListStation.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                string stationName = ((ListBoxItem)ListStation.SelectedItem)?.Text;
                // Does nothing when the line name or station name is empty.
                if (comLine.Text != string.Empty && stationName != string.Empty)
                {
                    // Copied into a local on the UI thread before Waiting starts the delegate.
                    string LineName = comLine.Text;
                    Waiting(() =>
                    {
                        try
                        {
                            LTSCADAApi ltsApi1 = new LTSCADAApi();
                            string errMsg;
                            // Each download opens its own connection to the data core address and
                            // closes it afterwards; a failed connect throws and the catch shows
                            // its message.
                            if (!ltsApi1.Connect2(DatabaseLib.DataHelper.DataCoreIP, DatabaseLib.DataHelper.DataCorePort, 0, out errMsg, null)) throw new System.Exception(errMsg);

                            string errMsg1 = null;
                            if (ltsApi1.DoDoChangeModel(LineName, stationName, ref errMsg1, productName))
                            {
                                // UI calls inside the delegate go through Invoke.
                                this.Invoke(new Action(() => ToastNotification.Show(this, productName + "-" + stationName + LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg93"], eToastPosition.MiddleCenter)));
                            }
                            else
                            {
                                this.Invoke(new Action(() => MessageBox.Show(errMsg1)));
                            }
                            ltsApi1.DisConnect();
                        }
                        catch (Exception ex)
                        {
                            this.Invoke(new Action(() => MessageBox.Show(ex.Message)));
                        }
                    }, "正在切换产品型号中.....");
                }
            }
            else
            {
                // Needs a line name and at least one station.
                if (comLine.Text != string.Empty && productManager.Products.Count>0)
                {
                    string LineName = comLine.Text;
                    // Runs on the UI thread before the delegate starts, so mastername is set when
                    // the loop reads it.
                    Load_MasterName();
                    Waiting(() =>
                    {
                        try
                        {
                            LTSCADAApi ltsApi1 = new LTSCADAApi();
                            string errMsg;
                            if (!ltsApi1.Connect2(DatabaseLib.DataHelper.DataCoreIP, DatabaseLib.DataHelper.DataCorePort, 0, out errMsg, null)) throw new System.Exception(errMsg);

                            // Stations are switched in Products order; the first failure shows its
                            // message and ends the loop, leaving later stations unswitched.
                            foreach (var item in productManager.Products)
                            {
                                // The master station is skipped here and handled afterwards by
                                // Load_MasterInterface.
                                if (item.Name != mastername)
                                {
                                    string errMsg1 = null;
                                    if(ltsApi1.DoDoChangeModel(LineName, item.Name, ref errMsg1, productName))
                                    {                                    
                                        this.Invoke(new Action(() => ToastNotification.Show(this, productName + "-" + item.Name + LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg93"], eToastPosition.MiddleCenter)));
                                    }
                                     else
                                    {
                                        this.Invoke(new Action(() => MessageBox.Show(errMsg1)));
                                        break;
                                    }
                                }
                            }
                            ltsApi1.DisConnect();
                            // Invoked on the UI thread. With a master recorded it opens the
                            // master dialog, otherwise it shows a toast.
                            this.Invoke(new Action(Load_MasterInterface));
                        }
                        catch (Exception ex)
                        {
                            this.Invoke(new Action(() => MessageBox.Show(ex.Message)));
                        }
                    }, "正在切换产品型号中.....");
                }
            }
        }

        //选择产品型号，加载工站列表
        private void ListProducts_ItemClick(object sender, EventArgs e)
        {
            // With no selection, CurProduct keeps its old value and the rest still runs.
            if (listProducts.SelectedItem != null)
            {
                CurProduct = ((ListBoxItem)listProducts.SelectedItem).Text;
                panelEx8.Visible = false;
            }
                // Without MES, stations come from settingName's .setting file for the line and
                // model, and the grid stays empty until a station is clicked.
                if (!isStartMES)
            {
                panelParmPlay.Visible = true;
                PanelProductPlay.Visible = true;
                productManager = new ProductManager(QueryItemFile(settingName));
                productManager.LoadProducts(comLine.Text,CurProduct);
                RefreshStation();

                SGParams.PrimaryGrid.Rows.Clear();
            }
            else
            {
                // With MES, the product buttons are hidden and the station list holds one item,
                // the PLC IP from system settings; productManager is still loaded for the line and
                // model.
                ListStation.Items.Clear();
                SGParams.PrimaryGrid.Rows.Clear();
                SGParams.Size = panelEx2.Size;
                PanelProductPlay.Visible = false;
                panelParmPlay.Visible = true;
                // Stretches the station list to the panel height minus the header label.
                this.ListStation.Height = this.panelEx3.Size.Height - this.labelX2.Height;
                systemSettingManager.LoadSystemSetting();
                productManager = new ProductManager(QueryItemFile(settingName));
                productManager.LoadProducts(comLine.Text, CurProduct);
                ListStation.Items.Clear();
                ListBoxItem Lis = new ListBoxItem();

                Lis.Text = systemSettingManager.SystemInfo.PLCIP;
                Lis.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                ListStation.Items.Add(Lis);
            }

        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Only the flag and the config value change. The model list is rebuilt with the new
            // mode on the next RefreshProducts.
            isLine = checkBox1.Checked;
            try
            {
                // Persisted so Active restores the same mode on the next start.
                ConfigHelper.SetConfigValue("IsLineModelChange", checkBox1.Checked.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only persisted here; BtnDown_Click reads checkBox2.Checked directly.
                ConfigHelper.SetConfigValue("SingleDownLoad", checkBox2.Checked.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //新增产品型号
        private void BtnAddProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens with an empty name; the existing model names go in as ProductList.
                Form_ADD frm = new Form_ADD();
                frm.ProductName = "";
                //模型设置->添加
                frm.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg75"];
                frm.ProductList = productlist;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Inserts the model into the database, then refills the model list, which
                    // selects its first entry.
                    InsertStation(frm.ProductName);
                    RefreshProducts();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg84"] + ex.Message);
            }
        }

        private void InsertStation(string STAname)
        {
            try
            {
                // The id is a fixed prefix plus the current time in yyyyMMdd-HHmmss form, so two
                // inserts within the same second build the same id.
                string id= "000D1605-735B-48AD-9CAE"+DateTime.Now.ToString("yyyyMMdd-HHmmss");
                string Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Two statements in one call: the tb_WorkStation row, with {2} filling both
                // CreateTime and ChangeTime, and a link row whose Line_ID is looked up from the
                // line name in comLine.
                string sql = string.Format("INSERT INTO tb_WorkStation (id,Name,CreateTime,ChangeTime) VALUES( '{0}','{1}','{2}','{2}');INSERT INTO tb_Productline_WorkStation (Line_ID,Station_ID,CreateTime) VALUES((SELECT Id FROM tb_ProductLine WHERE tb_ProductLine.Name= '{3}'),'{0}','{2}');", id, EscapeSql(STAname), Time, EscapeSql(comLine.Text));

                sqliteHelper.ExecuteSql(sql);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }


        }

        private void DeleteStation(string STAname)
        {
            try
            {
                // The first station row with this name supplies the id; no match makes Rows[0]
                // throw.
                string comLineid = sqliteHelper.GetDataTable(@"SELECT id FROM tb_WorkStation WHERE tb_WorkStation.Name='" + EscapeSql(STAname) + "'").Rows[0][0].ToString();
                // Removes the station row and every link row that points at it.
                string sql = "DELETE FROM tb_WorkStation WHERE tb_WorkStation.id='" + EscapeSql(comLineid) + "';DELETE FROM tb_Productline_WorkStation WHERE Station_ID = '" + EscapeSql(comLineid) + "'";

                sqliteHelper.ExecuteSql(sql);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }


        }

        //删除产品型号
        private void BtnDelProduct_Click(object sender, EventArgs e)
        {

            try
            {
                if (listProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                    return;
                }
                string Name = ((ListBoxItem)listProducts.SelectedItem).Text;              
                if (MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg86"]+Name + LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg87"], LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg88"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // length is read once and each pass deletes index 0, so after length passes
                    // the list is empty; saving and the file delete repeat on every pass.
                    int length = productManager.Products.Count;
                    if (length > 0)
                    {
                        for (int i = 0; i < length; i++)
                        {
                            productManager.DelProduct(0, comLine.Text, CurProduct);
                            RefreshStation();
                            productManager.SaveProducts();
                            if (File.Exists(ParamFile(settingName, Name)))
                            {
                                File.Delete(ParamFile(settingName, Name));
                            }
                            
                        }
                    }

                    // The model's database rows are removed after its stations, then the model
                    // list is rebuilt.
                    DeleteStation(Name);
                    RefreshProducts();
                    
                }
                


            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg85"] + ex.Message);
            }
        }
        //参数搜索
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or blank search text is refused before any row is scanned.
                if (tBParamName.Text.Trim() == "")
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg97"]);
                    tBParamName.Focus();
                    return;
                }

                // Scans only top-level rows for an exact, trimmed name match, and with several
                // matches the last one wins. With none, RowIndex stays -1 and the lookup below
                // fails into the catch, which shows the name in the not-found message.
                int RowIndex = -1;
                currentindex = -1;
                foreach (SuperGrid.GridRow Row in SGParams.PrimaryGrid.Rows)
                {
                    if (Row.Cells["ParmName"].Value.ToString() == tBParamName.Text.Trim())
                    {
                        // currentindex counts the rows already passed, so currentindex + 1 is this
                        // row's position: at the third row it is 1 + 1 = 2.
                        RowIndex = currentindex + 1;
                    }

                    currentindex++;
                }

                (SGParams.PrimaryGrid.Rows[RowIndex] as SuperGrid.GridContainer).SetActive(true);
                (SGParams.PrimaryGrid.Rows[RowIndex] as SuperGrid.GridContainer).ScrollToTop();

            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg98"] + tBParamName.Text + LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg99"] + ex.Message);
            }
        }

        //SQL文本转义
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null stays null, which string.Format and concatenation turn into empty
            // text.
            return value?.Replace("'", "''");
        }

        //记录变更
        private void InsertRecord_ToDatable(string paname, string info)
        {
            try
            { 
                // The three ids come from subselects on the line name, on CurProduct in
                // tb_WorkStation and on CurStation in tb_ProductModel; a name with no matching row
                // gives NULL for that id.
                string sql = string.Format("INSERT INTO tb_EditRecord (LineID,ProductID,StationID,ParmName,EditInfo,EditTime) VALUES((SELECT Id FROM tb_ProductLine WHERE tb_ProductLine.Name= '{0}'),(SELECT id FROM tb_WorkStation WHERE tb_WorkStation.Name= '{1}'),(SELECT id FROM tb_ProductModel WHERE tb_ProductModel.ProductName= '{2}'),'{3}','{4}','{5}');",
                                        EscapeSql(comLine.Text), EscapeSql(CurProduct), EscapeSql(CurStation), EscapeSql(paname), EscapeSql(info), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                        // EditTime is text in yyyy-MM-dd HH:mm:ss form, so sorting it as text
                        // matches time order, which the history query relies on.
                        sqliteHelper.ExecuteSql(sql);
            }
            catch (Exception ex)
            {
                // Rethrown with the full exception text, which the callers' catches then show.
                throw new System.Exception(ex.ToString());
            }
        }

        //2024-7-17新增master型号设置,产线、产品、master名称写入数据表,这三个条件查询master名称不为空则是有master工程
        private void AddMaster_ToTable(string name)
        {
            try
            {
                // Stores the master station name under the ids of the current line and model;
                // Load_MasterName reads it back by the same two ids.
                string sql = string.Format("INSERT INTO tb_MasterInfo (LineID,ProductID,MasterName,CreateTime) VALUES((SELECT Id FROM tb_ProductLine WHERE tb_ProductLine.Name= '{0}'),(SELECT id FROM tb_WorkStation WHERE tb_WorkStation.Name= '{1}'),'{2}','{3}');",
                                        EscapeSql(comLine.Text), EscapeSql(CurProduct), EscapeSql(name), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                sqliteHelper.ExecuteSql(sql);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.ToString());
            }
        }

        //2024-7-5MASTER删除对应工站写入数据表
        private void DeleteMaster_FromTable(string name)
        {
            try
            {
                // All three conditions must match, so only this name's record for the current line
                // and model is removed.
                string sql = @"DELETE FROM tb_MasterInfo " +
                    @"WHERE tb_MasterInfo.LineID=(SELECT Id FROM tb_ProductLine WHERE tb_ProductLine.Name= '" + EscapeSql(comLine.Text) + "') " +
                    @"AND tb_MasterInfo.ProductID=(SELECT id FROM tb_WorkStation WHERE tb_WorkStation.Name= '" + EscapeSql(CurProduct) + "') " +
                    @"AND" +
                    @" tb_MasterInfo.MasterName='" + EscapeSql(name) + "'";

                sqliteHelper.ExecuteSql(sql);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.ToString());
            }
        }

        //2024-7-17编辑master型号设置,产线、产品、master名称写入数据表,更新master工程名
        private void UpdateMaster_SetTable(string name)
        {
            try
            {
                // Filters only by line and model, so every master row for that pair gets the new
                // name.
                string sql = @"UPDATE tb_MasterInfo " +
                    @"SET MasterName='" + EscapeSql(name) + "'" +
                    @"WHERE tb_MasterInfo.LineID=(SELECT Id FROM tb_ProductLine WHERE tb_ProductLine.Name= '" + EscapeSql(comLine.Text) + "') " +
                    @"AND tb_MasterInfo.ProductID=(SELECT id FROM tb_WorkStation WHERE tb_WorkStation.Name= '" + EscapeSql(CurProduct) + "')";

                sqliteHelper.ExecuteSql(sql);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.ToString());
            }
        }

        //记录变更查询
        private void BtnQRecord_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected station, then a selected parameter row.
                if(ListStation.SelectedItems.Count == 0)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg103"]);
                    return;
                }
                // The history panel is shown and emptied before the row check, so it stays open
                // and empty when no row is selected.
                panelEx8.Visible = true;
                SGRecord.PrimaryGrid.Rows.Clear();
                if (SGParams.PrimaryGrid.SelectedRowCount == 0)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg104"]);
                    return;
                }
                SuperGrid.GridRow Row = SGParams.GetSelectedRows()[0] as SuperGrid.GridRow;
                // The parameter is found by its ID and its current name becomes the filter.
                Parameter Parm = parmManager.Parameters.Find(parm => parm.ID == Row.Cells["ID"].Value.ToString());

                // Filters by line, model, station and parameter name and lists the newest change
                // first.
                string sql = string.Format("select ParmName,EditInfo,EditTime From tb_EditRecord where tb_EditRecord.LineID=(SELECT Id FROM tb_ProductLine WHERE tb_ProductLine.Name= '{0}') AND tb_EditRecord.ProductID=(SELECT id FROM tb_WorkStation WHERE tb_WorkStation.Name= '{1}') AND tb_EditRecord.StationID=(SELECT id FROM tb_ProductModel WHERE tb_ProductModel.ProductName= '{2}')"
                                        + "AND tb_EditRecord.ParmName = '{3}' order by EditTime desc;", EscapeSql(comLine.Text), EscapeSql(CurProduct), EscapeSql(CurStation), EscapeSql(Parm.Name));

                DataTable dt = sqliteHelper.GetDataTable(sql);
                // Kept for BtnExpRecord_Click.
                CurSearchTable = dt;

                // Each row's cells are filled as text in the query's column order.
                foreach (DataRow item in dt.Rows)
                {
                    var newRow = SGRecord.PrimaryGrid.NewRow();
                    newRow.Cells["eName"].Value = item.ItemArray[0].ToString();
                    newRow.Cells["eInfo"].Value = item.ItemArray[1].ToString();
                    newRow.Cells["eTime"].Value = item.ItemArray[2].ToString();
                    SGRecord.PrimaryGrid.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg100"] + ex.ToString());
            }
        }

        //主线型号确认查询
        private void Load_MasterName()
        {
            try
            {
                // Reset first so a missing record leaves the empty string.
                mastername = "";
                string sql = @"SELECT MasterName FROM tb_MasterInfo " +
                    @"WHERE tb_MasterInfo.LineID=(SELECT Id FROM tb_ProductLine WHERE tb_ProductLine.Name= '" + EscapeSql(comLine.Text) + "') " +
                    @"AND tb_MasterInfo.ProductID=(SELECT id FROM tb_WorkStation WHERE tb_WorkStation.Name= '" + EscapeSql(CurProduct) + "')";
                // The query runs twice; only the first row's name is used.
                if (sqliteHelper.GetDataTable(sql).Rows.Count > 0)
                {
                    mastername = sqliteHelper.GetDataTable(sql).Rows[0].ItemArray[0].ToString();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //主线型号确认查询
        private void Load_MasterInterface()
        {
            try
            {
                if (mastername != "")
                {
                    // Form_Master receives the line, model and master name and blocks until it is
                    // closed.
                    Master.Form_Master frm = new Master.Form_Master(comLine.Text, CurProduct, mastername);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
                else
                {
                    ToastNotification.Show(this, LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg105"], eToastPosition.MiddleCenter);
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //导出变更记录
        private void BtnExpRecord_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = string.Empty;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.OverwritePrompt = false;
                saveFileDialog.Filter = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg59"];
                saveFileDialog.DefaultExt = "xls";
                saveFileDialog.FileName = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg106"];
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFileDialog.FileName;
                    // Exports the last history result; with no query run, or one that found no
                    // rows, Rows[0] throws and the catch shows Msg13. The sheet name joins model,
                    // station and the first row's parameter name.
                    ExcelNpoiHelper.Export(CurSearchTable, CurProduct + "-" + CurStation +"-"+ CurSearchTable.Rows[0].ItemArray[0]?.ToString() + "，变更记录", fileName);
                    ToastNotification.Show(this, "导出成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg13"] + ex.Message);
            }
        }

        private void BtnEditPro_Click(object sender,EventArgs e)
        {
            try
            {
                if(listProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                    return;
                }
                // The old name is kept to find the database row to rename.
                string OldName = ((ListBoxItem)listProducts.SelectedItem).Text;
                Form_ADD frm = new Form_ADD();
                frm.ProductName = ((ListBoxItem)listProducts.SelectedItem).Text;
                frm.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg102"];
                frm.ProductList = productlist;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    //更新站名
                    string sql = "UPDATE tb_WorkStation SET Name='" + EscapeSql(frm.ProductName) + "'WHERE tb_WorkStation.id=" +
                        "(SELECT Station_ID FROM tb_Productline_WorkStation Where tb_Productline_WorkStation.Line_ID="
                        + "(SELECT ID FROM tb_ProductLine WHERE tb_ProductLine.Name='" + EscapeSql(comLine.Text) + "') AND tb_Productline_WorkStation.Station_ID=" +
                        "(SELECT id FROM tb_WorkStation WHERE tb_WorkStation.Name='" + EscapeSql(OldName) + "'))";

                    // Renames the tb_WorkStation row of the old name that is linked to the current
                    // line, then rebuilds the model list and selects its first entry.
                    sqliteHelper.ExecuteSql(sql);
                    RefreshProducts();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg41"] + ex.Message);
            }
        }

        //复制产品配方
        private void BtnCopy_Click(object sender, EventArgs e)
        {
            if (listProducts.SelectedItem == null)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg82"]);
                return;
            }
            Form_CopyPro _CopyPro = new Form_CopyPro();
            _CopyPro.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg110"];
            // CurModel is given the current model before the dialog; after OK it is read as the
            // source model of the copy.
            _CopyPro.CurModel = ((ListBoxItem)listProducts.SelectedItem).Text;
            _CopyPro.ModelList = productlist;
            DialogResult result = _CopyPro.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Reloads the current model's stations; it runs through Invoke when the delegate
                // finishes.
                var rootWorkStation = new Action(() =>
                {
                    ListProducts_ItemClick(this, null);
                });
                string currentline = comLine.Text;
                // Read on the UI thread, before the worker starts.
                string currentModel = ((ListBoxItem)listProducts.SelectedItem).Text;
                // The station count is read on the UI thread before the delegate runs.
                var length = ListStation.Items.Count;
                Waiting(() =>
                {
                    // Deletes from the last index down to 0 so each index is still valid when
                    // reached; with 3 stations it deletes 2, 1, then 0.
                    for(int i = length-1; i >=0; i--)
                    {
                        productManager.DelProduct(i, currentline, CurProduct);
                    }                    

                    // productManager is replaced with the source model's station list, and each of
                    // its stations is then added again under the current model.
                    productManager = new ProductManager(QueryItemFile(settingName));
                    productManager.LoadProducts(currentline, _CopyPro.CurModel);

                    foreach (var item in productManager.Products)
                    {
                        productManager.AddProduct(item,currentline, CurProduct);

                        try
                        {
                            // For each station, the source parameters come from the source model's
                            // file and are bulk-added through a manager opened on the current
                            // model's file with ProductModelName set to the station name.
                            parmManager = new ParameterManager(ParamFile(settingName, _CopyPro.CurModel));
                            parmManager.ProductLineName = currentline;
                            parmManager.ProductModelName = item.Name;
                            parmManager.WorkStationName = _CopyPro.CurModel;
                            parmManager.LoadParameters();
                            List<Parameter> curdata = parmManager.Parameters;

                            parmManager = new ParameterManager(ParamFile(settingName, currentModel));
                            parmManager.ProductLineName = currentline;
                            parmManager.ProductModelName = item.Name;
                            parmManager.WorkStationName = currentModel;
                            parmManager.LoadParameters();
                            parmManager.ProductModelName = item.Name;
                            parmManager.AddBulkParm(curdata);
                            // Products are saved once per station inside the loop.
                            productManager.SaveProducts();
                        }
                        catch (Exception ex)
                        {
                            // Wrapped with Msg111 and thrown inside the delegate.
                            throw new Exception(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg111"] + ex.Message);
                        }
                    }
                    this.Invoke(rootWorkStation);
                }, "正在复制型号配方，请耐心等待...");
            }
        }
    }
}
