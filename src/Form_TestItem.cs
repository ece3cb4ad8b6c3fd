/*
 * Edits the test-item settings of each product in a grid and keeps a settings file per product. At
 * load, it translates the captions, reads the system settings, fills the product list, and then
 * decides from the login role whether editing stays enabled. The product list shows the loaded
 * product names, or a single entry taken from the system info when MES is on. Clicking a product
 * builds itemManager on that product's file and draws its items. Grid edits, the add, edit and
 * delete dialogs, copy and spreadsheet import all change itemManager's list, rebuild the grid,
 * copy the grid back and save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.SuperGrid;
using ParameterHelper;
using DevComponents.DotNetBar.SuperGrid.Style;
using dalveLix.CommonLibs;
using UserInfo;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LSMSInterface;
using CommonHMI.Framework.SystemSetting;
using ConfigManage;
using OfficeNpoiHelper;

namespace Plugin.ParameterSetting
{
    public partial class Form_TestItem : Form, MultiLanguage.IMultiLanguage
    {
        /// <summary>
        /// Filled by GetUserinfo from UserUnitySingleton and used there only to read the login
        /// JSON.
        /// </summary>
        private UserInfo.IUser user;//接口
        SystemSettingManager systemSettingManager = new SystemSettingManager();
        /// <summary>
        /// Holds the item list of the product last clicked, or the one last built in the copy
        /// handler; null until one of those runs, and every grid and button handler works on
        /// whatever it holds.
        /// </summary>
        private TestItemManager itemManager = null;
        /// <summary>
        /// Replaced in Active by a manager built on productFile, so this first instance is only a
        /// placeholder until Active runs.
        /// </summary>
        private ProductManager productManager = new ProductManager();
        private string productName = string.Empty;
        /// <summary>
        /// Relative to the working directory; TestItemFile joins it with settingName, an
        /// underscore, the product name and ".setting".
        /// </summary>
        private string testItemFolder = ".\\Config\\ProductionSetting\\TestItem\\";
        /// <summary>
        /// Used only by QueryItemFile.
        /// </summary>
        private string parmRootFolder = ".\\Config\\ProductionSetting\\Parameter\\";
        private string productFile = ".\\Config\\ProductionSetting\\product.setting";
        /// <summary>
        /// Text of the last clicked product entry; becomes ProductModelName and part of the file
        /// name, and is handed to the edit dialogs.
        /// </summary>
        private string currentclickname = string.Empty;
        private LSMSApi api = new LSMSApi();
        /// <summary>
        /// Copied from SystemInfo.IsRunMes on each Active call; picks between the product list and
        /// the single MES entry.
        /// </summary>
        private bool isStartMES = false;
        /// <summary>
        /// Set through SetName; Active shows the part before the first '_' as the workstation, and
        /// the whole value prefixes every test-item file name. With "ST1_A" and product "P1", the
        /// workstation is "ST1" and the file is
        /// ".\Config\ProductionSetting\TestItem\ST1_A_P1.setting".
        /// </summary>
        private string settingName = string.Empty;
        /// <summary>
        /// Stays empty when the login can't be read, and any role other than the two admin names
        /// disables editing.
        /// </summary>
        private string userRoleName = string.Empty;
        #region static
        /// <summary>
        /// Widens the grid's vertical scroll bar to 35 pixels while keeping its height; Load sets
        /// it again.
        /// </summary>
        public Form_TestItem()
        {
            InitializeComponent();
            SGTestItem.VScrollBar.Size = new Size(35, SGTestItem.VScrollBar.Size.Height);
        }
        /// <summary>
        /// Must run before the form loads, since Active derives the workstation text and every file
        /// name from this value.
        /// </summary>
        public void SetName(string Name)
        {
            settingName = Name;
        }
        /// <summary>
        /// Public entry for a language switch; it only repeats INTLanguage.
        /// </summary>
        public void Setlanguage()
        {
            INTLanguage();
        }
        /// <summary>
        /// Each control's Tag is the resource key for its caption; columns without a Tag, such as
        /// the hidden ID column, keep their designer header. Only the new, delete and edit tooltips
        /// are translated here.
        /// </summary>
        public void INTLanguage()
        {
            try
            {
                labTest.Text = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", labTest.Tag)];
                panelEx3.Text = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", panelEx3.Tag)];
                BtnNewTestItem.Tooltip = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", BtnNewTestItem.Tag)];
                BtnDelTestItem.Tooltip = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", BtnDelTestItem.Tag)];
                BtnEditTestItem.Tooltip = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", BtnEditTestItem.Tag)];
                foreach (GridColumn column in SGTestItem.PrimaryGrid.Columns)
                {
                    if (column.Tag != null)
                    {
                        column.HeaderText = MultiLanguage.LanguageHelper.Instance.resources[string.Format("{0}", column.Tag)];
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the message only, so callers see the text without the original
                // exception type or stack.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the system settings on every call, so it can run again to rebuild the list after
        /// settings change.
        /// </summary>
        public void Active()
        {
            try
            {
                systemSettingManager.LoadSystemSetting();
                isStartMES = systemSettingManager.SystemInfo.IsRunMes;

                ParameterHelper.Config.ConfigCommon.dateType = systemSettingManager.SystemInfo.dateType;
                comLine.Text = systemSettingManager.SystemInfo.ProductLineName;
                // With settingName "ST1_A", Split gives ["ST1", "A"] and the workstation text
                // becomes "ST1".
                comWorkStation.Text = settingName.Split('_')?[0];

                if (!isStartMES)
                {
                    panelEx3.Visible = true;
                    panelTestItemset.Visible = true;

                    productManager = new ProductManager(productFile);
                    // Products are loaded for the line and workstation texts set just above, so
                    // those two assignments must come first.
                    productManager.LoadProducts(comLine.Text, comWorkStation.Text);
                    RefreshProduct();
                    // Clears the grid so items of a previously clicked product are not shown,
                    // though itemManager still refers to that product until the next click.
                    SGTestItem.PrimaryGrid.Rows.Clear();
                }
                else
                {
                    #region//开启MES

                    // With MES on, the list gets one entry whose text is SystemInfo.PLCIP;
                    // clicking it loads a test-item file named with that text, such as
                    // settingName_ + that text + ".setting".
                    ListProducts.Items.Clear();
                    SGTestItem.PrimaryGrid.Rows.Clear();
                    btnCopyTestItemsAll.Visible = false;
                    panelEx3.Height = 30;
                    panelTestItemset.Visible = true;
                    SGTestItem.Site = panelEx4.Site;
                    systemSettingManager.LoadSystemSetting();

                    productManager = new ProductManager(productFile);
                    productManager.LoadProducts(comLine.Text, comWorkStation.Text);
                    ListProducts.Items.Clear();
                    //产品型号
                    DevComponents.DotNetBar.ListBoxItem li = new DevComponents.DotNetBar.ListBoxItem();
                    li.Text = systemSettingManager.SystemInfo.PLCIP;
                    li.TextAlignment = eButtonTextAlignment.Center;
                    ListProducts.Items.Add(li);

                    #endregion
                }
                // The line and workstation selectors are shown only when the computer type is
                // client.
                if (systemSettingManager.SystemInfo.copmuterType == CopmuterType.client)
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
                // Errors are shown, not thrown, so Load still goes on to GetUserinfo after a
                // failure here.
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg69"] + ex.Message);
            }
        }
        #endregion
        #region Form

        /// <summary>
        /// Runs translation, then settings and the product list, then the role check; GetUserinfo
        /// is last so its disabling is applied to the finished form. An exception from INTLanguage
        /// jumps to the catch and skips Active and GetUserinfo.
        /// </summary>
        private void Form_TestItem_Load(object sender, EventArgs e)
        {
            try
            {
                SGTestItem.VScrollBar.Size = new Size(35, SGTestItem.VScrollBar.Size.Height);
                INTLanguage();
                Active();
                GetUserinfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg19"] + ex.Message);
            }
        }
        #endregion
        #region//公共
        /// <summary>
        /// For "Lamp" this returns ".\Config\ProductionSetting\Parameter\Lamp.setting".
        /// </summary>
        private string QueryItemFile(string name)
        {
            return parmRootFolder + name + ".setting";
        }
        #endregion
        #region//列表方法
        /// <summary>
        /// 控件点击事件
        /// </summary>
        private void ListProducts_ItemClick(object sender, EventArgs e)
        {
            try
            {
                // Casts the selected entry; the grid and every later handler then refer to this
                // product name.
                currentclickname = ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem).Text;
                // A new manager is built on every click, so nothing of the previous product's list
                // carries over; the names are assigned before LoadTestItems so the load sees them.
                itemManager = new TestItemManager(TestItemFile(settingName, currentclickname));
                itemManager.ProductLineName = comLine.Text;
                itemManager.ProductModelName = this.currentclickname;
                itemManager.WorkStationName = this.comWorkStation.Text;
                itemManager.LoadTestItems();
                RefreshTestItem();
            }
            catch (Exception ee)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg20"] + ee.Message);
            }
        }
        #endregion

        #region Test项目界面
        /// <summary>
        /// 设置值改变
        /// </summary>
        private void SGTestItem_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            if (e.OldValue == e.NewValue)
            {
                return;
            }
            try
            {
                #region//数据检查

                // Unhooked so that assigning cell.Value below does not re-enter this handler; the
                // finally block hooks it back even when a step throws.
                SGTestItem.CellValueChanged -= new EventHandler<GridCellValueChangedEventArgs>(SGTestItem_CellValueChanged);
                GridCell cell = e.GridCell;
                switch (cell.GridColumn.Name)
                {
                    case "LimitUp":
                        if (Convert.ToDouble(cell.Value.ToString()) < Convert.ToDouble(cell.GridRow.Cells["LimitDn"].Value.ToString()))
                        {
                            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg21"]);
                            cell.Value = e.OldValue;
                        }
                        else
                        {
                            cell.Value = e.NewValue;
                        }
                        break;
                    // The mirror check: a LimitDn of 12 against a LimitUp of 10 gives 12 > 10, so
                    // Msg22 is shown and the old value returns.
                    case "LimitDn":
                        if (Convert.ToDouble(cell.Value.ToString()) > Convert.ToDouble(cell.GridRow.Cells["LimitUp"].Value.ToString()))
                        {
                            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg22"]);
                            cell.Value = e.OldValue;
                        }
                        else
                        {
                            cell.Value = e.NewValue;
                        }
                        break;
                    // Offset and the string column are saved with no range check; name, type and
                    // enable cells are not editable in the designer.
                    default:
                        break;
                }
                #endregion
                // The row's hidden ID column links it to its item; after a restore above, the row
                // is still saved, now holding the old value.
                TestItem testItem = this.itemManager.TestItems.Find(item => item.ID == e.GridCell.GridRow["ID"].Value.ToString());
                UpdateTestItem(e.GridCell.GridRow, ref testItem);
                TestItem tempTestItem = null;
                itemManager.EditTestItem(ref tempTestItem, testItem);
                // Every accepted cell change writes the whole list back to disk at once.
                itemManager.SaveTestItems();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                SGTestItem.CellValueChanged += new EventHandler<GridCellValueChangedEventArgs>(SGTestItem_CellValueChanged);
            }
        }
        /// <summary>
        /// 在grid里面插入一行测试数据
        /// </summary>
        private void InsertSGTestItem(TestItem Item)
        {
            try
            {
                // NewRow gives a cell for every column; the Source column is not filled and stays
                // empty.
                GridRow row = SGTestItem.PrimaryGrid.NewRow();
                row.Cells["ItemName"].Value = Item.Name;
                row.Cells["Type"].Value = Item.TestItemType;
                row.Cells["Enable"].Value = Item.Enable;
                row.Cells["LimitDn"].Value = Item.LimitDn;
                row.Cells["LimitUp"].Value = Item.LimitUp;
                row.Cells["Offset"].Value = Item.Offset;
                row.Cells["value"].Value = Item.StrValue;
                row.Cells["ID"].Value = Item.ID;
                SGTestItem.PrimaryGrid.Rows.Add(row);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 根据datamanager的资料反复显示
        /// </summary>
        private void RefreshTestItem()
        {
            // Clearing first makes the rows mirror itemManager.TestItems one to one, in list
            // order.
            SGTestItem.PrimaryGrid.Rows.Clear();
            foreach (TestItem temp in itemManager.TestItems)
            {
                InsertSGTestItem(temp);
            }
        }
        /// <summary>
        /// 更新修改后的grid上的数据到datamanager中
        /// </summary>
        private void UpdateTestItems()
        {
            // Rows are matched to items by the hidden ID column, as in SGTestItem_CellValueChanged;
            // a row whose ID has no item makes temp null and throws.
            foreach (GridRow Row in SGTestItem.PrimaryGrid.Rows)
            {
                // Find returns null when no item has this ID, and the next line then throws a
                // NullReferenceException.
                TestItem temp = itemManager.TestItems.Find(item => item.ID == Row.Cells["ID"].Value.ToString());
                temp.Enable = Convert.ToBoolean(Row.Cells["Enable"].Value);
                temp.LimitDn = Convert.ToDouble(Row.Cells["LimitDn"].Value);
                temp.LimitUp = Convert.ToDouble(Row.Cells["LimitUp"].Value);
                temp.Offset = Convert.ToDouble(Row.Cells["Offset"].Value);            //新增2018.01.21
                temp.StrValue = Convert.ToString(Row.Cells["value"].Value);
            }
        }
        /// <summary>
        /// Copies only the five editable values; name, type and ID are never written back. A null
        /// cell becomes false, 0 or "" through the Convert calls.
        /// </summary>
        private void UpdateTestItem(GridRow Row, ref TestItem Item)
        {
            Item.Enable = Convert.ToBoolean(Row.Cells["Enable"].Value);
            Item.LimitDn = Convert.ToDouble(Row.Cells["LimitDn"].Value);
            Item.LimitUp = Convert.ToDouble(Row.Cells["LimitUp"].Value);
            Item.Offset = Convert.ToDouble(Row.Cells["Offset"].Value);            //新增2018.01.21
            Item.StrValue = Convert.ToString(Row.Cells["value"].Value);
        }
        private void RefreshProduct()
        {
            // Rebuilding the list drops any selection, so a product must be clicked again before
            // the buttons act.
            ListProducts.Items.Clear();
            foreach (Product product in productManager.Products)
            {
                DevComponents.DotNetBar.ListBoxItem li = new DevComponents.DotNetBar.ListBoxItem();
                li.Text = product.Name;
                li.TextAlignment = eButtonTextAlignment.Center;
                ListProducts.Items.Add(li);
            }
        }

        //Depend on Pname.Return value the testItem setting file.
        private string TestItemFile(string name, string ProductName)
        {
            // For settingName "ST1_A" and product "P1", this gives
            // ".\Config\ProductionSetting\TestItem\ST1_A_P1.setting".
            return testItemFolder + name + "_" + ProductName + ".setting";
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void BtnNewTestItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each button handler first requires a selected product entry.
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                Form_TestItemEdit form = new Form_TestItemEdit(1);  //1.新增一个型号；2：编辑；
                form.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg49"];

                form.ProdcurrentName = currentclickname;
                form.TestmenuName = settingName;
                DialogResult res = form.ShowDialog();
                // Only an OK result adds the item, but the copy-back and save below run on Cancel
                // as well.
                if (res == DialogResult.OK)
                {
                    itemManager.AddTestItem(form.TestItemInfo);
                    RefreshTestItem();
                }
                UpdateTestItems();
                itemManager.SaveTestItems();
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg24"] + ex.Message);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void BtnDelTestItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                // An empty selection stops here with Msg26, before any change.
                if (SGTestItem.PrimaryGrid.SelectedRowCount == 0)
                {
                    MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg26"]);
                    return;
                }
                // Each FindIndex runs on the list as it stands after the earlier deletions, so
                // with unique IDs every index is current when DelTestItem uses it.
                foreach (GridRow Row in SGTestItem.PrimaryGrid.SelectedRows)
                {
                    // Items are located by the row's ID; when no item matches, FindIndex returns
                    // -1, and that value is passed straight to DelTestItem.
                    int index = itemManager.TestItems.FindIndex(item => item.ID == Row.Cells["ID"].Value.ToString());
                    itemManager.DelTestItem(index);
                }
                RefreshTestItem();
                // RefreshTestItem runs first, so UpdateTestItems reads back the rows just rebuilt
                // from the manager, and the save writes the list as it stands after the deletions.
                UpdateTestItems();
                itemManager.SaveTestItems();
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg27"] + ex.Message);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void BtnEditTestItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                if (SGTestItem.PrimaryGrid.SelectedRowCount == 0)
                {
                    MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg29"]);
                    return;
                }
                // Only the first selected row is edited.
                GridRow Row = (GridRow)SGTestItem.GetSelectedRows()[0];
                // The item object from the list itself is handed to the dialog.
                TestItem temp = itemManager.TestItems.Find(item => item.ID == Row.Cells["ID"].Value.ToString());
                Form_TestItemEdit form = new Form_TestItemEdit(2);//1.新增一个型号；2：编辑；
                form.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg50"];

                form.ProdcurrentName = currentclickname;
                form.TestmenuName = settingName;
                form.TestItemInfo = temp;
                DialogResult res = form.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // Only an OK result passes the dialog's item to EditTestItem; the copy-back
                    // and save below run either way.
                    itemManager.EditTestItem(ref temp, form.TestItemInfo);
                    RefreshTestItem();
                }
                UpdateTestItems();
                itemManager.SaveTestItems();
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg30"] + ex.Message);
            }
        }
        /// <summary>
        /// 产品之间的Test复制
        /// </summary>
        private void BtnCopyTestItemsAll_Click(object sender, EventArgs e)
        {
            try
            {
                //产品列表没有数据
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                // The product name and list position are read before the dialog opens so the
                // selection can be put back afterwards.
                string sourceProduct = ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem).Text;         //被复制bottom选中model
                int selectedIndex = ListProducts.SelectedIndex;                                                             //被复制bottom选中序号
                Form_CopyProductItems FCP = new Form_CopyProductItems();
                FCP.Text = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg61"];
                // Takes the first product with the selected name; with no match the index is -1,
                // Products[-1] throws, and the outer catch shows Msg56.
                int sourceIndex = productManager.Products.FindIndex(dut => dut.Name ==
                ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem).Text);    //找到被复制的bottom选中在productManager中的位置
                FCP.ProductInfo = productManager.Products[sourceIndex];

                FCP.CopyTypeName = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg62"];

                DialogResult res = FCP.ShowDialog();
                if (res == DialogResult.OK)
                {
                    //初始化被复制TEST项列表数据
                    itemManager = new TestItemManager(TestItemFile(settingName, FCP.CopyProductName));
                    try
                    {
                        // Writes that manager's TestItems to the file of the product selected in
                        // the list; a failure is rethrown with the Msg63 text, and the outer catch
                        // adds Msg56 in front.
                        Xml_Serializer.serialize_to_xml(TestItemFile(settingName, sourceProduct), itemManager.TestItems);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg63"] + ex.Message);
                    }
                    // Puts the list selection back where it was before the dialog.
                    ListProducts.SelectedIndex = selectedIndex;

                    // Rebuilt on the selected product's file without LoadTestItems, and the grid
                    // shows whatever TestItems this manager holds.
                    itemManager = new TestItemManager(TestItemFile(settingName, sourceProduct));
                    RefreshTestItem();


                    //文件保存
                    productManager.SaveProducts();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg56"] + ex.Message);
            }
        }
        private void GetUserinfo()
        {
            try
            {
                // The login JSON is read as a string dictionary; a missing "CurrentRoleName" key
                // throws, and userRoleName keeps its earlier value.
                user = UserUnitySingleton.GetInstanceDAL<UserInfo.IUser>();
                Dictionary<string, string> strDicUserInfo = JsonConvert.DeserializeObject<Dictionary<string, string>>(user.GetLoginUserJson());
                userRoleName = strDicUserInfo["CurrentRoleName"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg70"] + ex.Message);
            }
            // Only the role names "admin" (in any letter case) and "管理员" keep editing enabled;
            // every other role, and a login that could not be read, gets a read-only grid and
            // disabled buttons.
            if (userRoleName?.ToLower() != "admin" && userRoleName != "管理员")
            {
                SGTestItem.Enabled = false;           //Test项table不是设置用户改为不能进行参数修改
                BtnNewTestItem.Enabled = false;
                BtnDelTestItem.Enabled = false;
                BtnEditTestItem.Enabled = false;
                btnCopyTestItemsAll.Enabled = false;
            }
        }
        /// <summary>
        /// 数据做替换使用
        /// </summary>
        private void Testmsg()
        {
            // Each call shows one resource text and blocks until it is closed, so they appear one
            // after another.
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg60"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg19"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg20"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg21"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg22"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg49"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg24"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg26"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg27"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg29"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg50"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg30"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg61"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg62"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg63"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg56"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg69"]);
            MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg70"]);
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                // The ?. only adds to the null check above; the exception text below reaches the
                // user after the Msg72 prefix.
                string xmlname = ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem)?.Text;
                if(xmlname == null)
                {
                    throw new Exception("产品选择不能为空！");
                }
                string path = string.Empty;
                System.Windows.Forms.SaveFileDialog SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
                // The dialog does not ask before picking an existing file name.
                SaveFileDialog.OverwritePrompt = false;
                SaveFileDialog.Filter = MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg59"];
                SaveFileDialog.DefaultExt = "xls";
                // The default name is the product text followed by the Msg72 resource text, which
                // also prefixes the error message below.
                SaveFileDialog.FileName = xmlname + MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg72"];
                if (SaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    path = SaveFileDialog.FileName;
                    // Exports the items held by itemManager, converted to a table, with the
                    // product text as sheet name.
                    OfficeNpoiHelper.ExcelNpoiHelper.Export(itemManager.TestItems.ListToDt(),xmlname ,path);
                    ToastNotification.Show(this, "导出成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg72"] + ex.Message);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }
                System.Windows.Forms.OpenFileDialog FileDialog = new System.Windows.Forms.OpenFileDialog();
                FileDialog.Filter = "Files|*.xls";
                System.Windows.Forms.DialogResult result = FileDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {

                    // Rows read from the spreadsheet become TestItem objects and are added to the
                    // current product's manager.
                    DataTable dt = OfficeNpoiHelper.ExcelNpoiHelper.Import(FileDialog.FileName, null, 1, 2);
                    itemManager.AddBulkTestItem(DtToList<TestItem>.ConvertToModel(dt));
                    ToastNotification.Show(this, "导入成功！");
                    
                    // The grid is rebuilt only after the toast, so it shows the imported rows.
                    RefreshTestItem();
                    // UpdateTestItems runs after the grid is rebuilt from the manager, so it
                    // copies the same values back; the save then persists the imported items.
                    UpdateTestItems();
                    itemManager.SaveTestItems();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this shows ex.ToString(), so the stack trace appears
                // in the message.
                MessageBox.Show(MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg11"] + ex.ToString());
            }
        }
        #endregion
    }
}
