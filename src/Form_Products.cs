/*
 * Keeps a list of products and, for the product picked in the list, a grid of its parameters, and
 * writes every change back to files. On load the language texts are applied, productManager reads
 * the products and the list is filled from productManager.Products in the same order. Clicking a
 * product replaces parmManager with one bound to that product's parameter file, loads it and
 * rebuilds the grid. Every parameter change (cell edit, add, edit, delete) ends by copying the
 * grid's values back into parmManager.Parameters by name and saving the whole file. Product add,
 * edit and delete change productManager.Products, save it and rebuild the list; a rename also
 * moves the product's parameter and test item files to the new name.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar.SuperGrid;
using ParameterHelper;
using MultiLanguage;


namespace Plugin.ParameterSetting
{
    public partial class Form_Products : Form, IMultiLanguage
    {
        public Form_Products()
        {
            InitializeComponent();
        }

        #region 窗体语言加载
        /// <summary>
        /// Entry point of IMultiLanguage; it runs the same text lookups as form load, so the labels
        /// can be set again after the language changes.
        /// </summary>
        public void Setlanguage()
        {
            INTLanguage();
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        public void INTLanguage()
        {
            // Each control's Tag holds its resource key, and string.Format("{0}", Tag) turns that
            // object into the string used to index LanguageHelper.Instance.resources.
            try
            {
                this.labProduct.Text = LanguageHelper.Instance.resources[string.Format("{0}", this.labProduct.Tag)];
                this.BtnNewDO.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", this.BtnNewDO.Tag)];
                this.BtnDelete.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", this.BtnDelete.Tag)];
                this.BtnEdt.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", this.BtnEdt.Tag)];
                this.BtnNewParm.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", this.BtnNewParm.Tag)];
                this.BtnDelParm.Tooltip = LanguageHelper.Instance.resources[string.Format("{0}", this.BtnDelParm.Tag)];

                // The designer gives each of the four grid columns a Tag key, so every header is
                // looked up the same way as the buttons.
                foreach (GridColumn gcol in this.SGParams.PrimaryGrid.Columns)
                {
                    gcol.HeaderText = LanguageHelper.Instance.resources[string.Format("{0}", gcol.Tag)];
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried up; during form load it ends in the message box of
                // Form_Products_Load.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Built with the form; its product list stays empty until LoadProducts runs in
        /// Form_Products_Load.
        /// </summary>
        ProductManager productManager = new ProductManager();
        /// <summary>
        /// Stays null until a product is clicked, and is then replaced on each click, so it always
        /// belongs to the product last loaded into the grid.
        /// </summary>
        ParameterManager parmManager = null;            //设置项管理
        /// <summary>
        /// Relative paths, so they resolve against the process's current directory rather than
        /// against the plugin's own folder.
        /// </summary>
        string testItemFolder = ".\\Config\\ProductionSetting\\TestItem\\";
        string parmRootFolder = ".\\Config\\ProductionSetting\\Parameter\\";

        /// <summary>
        /// Order matters: texts are set first, then products are read and the list is built from
        /// them; any failure is shown with a localized prefix and the form stays open.
        /// </summary>
        private void Form_Products_Load(object sender, EventArgs e)
        {
            try
            {
                INTLanguage();

                productManager.LoadProducts();
                ListProducts.Items.Clear();
                RefreshProduct();


            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg36"]+ ex.Message);
            }
        }

        /// <summary>
        /// The selected item's Text is the product name, which also names its file, for example
        /// "A1" gives "Parameter_A1.setting"; the grid is rebuilt from the freshly loaded
        /// parameters.
        /// </summary>
        private void ListProducts_ItemClick(object sender, EventArgs e)
        {
            
            try
            {
                string ProductName = ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem).Text;

                parmManager = new ParameterManager(ParamFile(ProductName));

                parmManager.LoadParameters();
                RefreshSGParams();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg37"] + ex.Message);
            }        
        }

        /// <summary>
        /// Only the Value column is editable (the other columns set AllowEdit to false), so a
        /// committed edit copies all Value cells back and rewrites the whole parameter file.
        /// </summary>
        private void SGParams_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                UpdateSGParams(); 
                parmManager.SaveParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg38"] + ex.Message);
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        private void RefreshProduct()
        {
            // Items are added in the order of productManager.Products, so a list index equals the
            // product index; BtnEdt_Click relies on this when it sets SelectedIndex to pos.
            ListProducts.Items.Clear();
            foreach (Product dut in productManager.Products)
            {
                DevComponents.DotNetBar.ListBoxItem newitem = new DevComponents.DotNetBar.ListBoxItem();
                newitem.Text = dut.Name;
                newitem.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;

                ListProducts.Items.Add(newitem);
            }
        }

        /// <summary>
        /// 显示设置项列表
        /// </summary>
        /// <param name="Parm"></param>
        /// <exception cref="Exception"></exception>
        private void InsertSGParams(Parameter Parm)
        {
            try
            {
                // NewRow gives a row with cells for the designer's columns, which are addressed
                // below by the column Name, not by header text.
                DevComponents.DotNetBar.SuperGrid.GridRow gr = this.SGParams.PrimaryGrid.NewRow();

                gr.Cells["ParmName"].Value = Parm.Name;
                gr.Cells["Value"].Value = Parm.ParmValue;
                gr.Cells["Unit"].Value = Parm.Unit;
                // The Desc column shows ShowName.
                gr.Cells["Desc"].Value = Parm.ShowName ;

                this.SGParams.PrimaryGrid.Rows.Add(gr);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// 刷新设置项列表
        /// </summary>
        private void RefreshSGParams()
        {
            // Clearing first keeps the grid rows equal to parmManager.Parameters, one row per
            // parameter in list order.
            SGParams.PrimaryGrid.Rows.Clear();

            foreach (Parameter Parm in parmManager.Parameters)
            {
                InsertSGParams(Parm);
            }     
        }

        /// <summary>
        /// 更新设置项列表
        /// </summary>
        private void UpdateSGParams()
        {
            // Rows are matched to parameters through the name in the ParmName cell, so names act
            // as the key; for a row "Speed" with Value 5, the parameter named "Speed" gets
            // ParmValue 5, stored as the cell's object.
            foreach (GridRow Row in SGParams.PrimaryGrid.Rows)
            {
                Parameter Parm = parmManager.Parameters.Find(parm => parm.Name == Row.Cells["ParmName"].Value.ToString());

                Parm.ParmValue = Row.Cells["Value"].Value;
            }

        }

        private string ParamFile(string ProductName)
        {
            // Example: product "A1" gives
            // ".\Config\ProductionSetting\Parameter\Parameter_A1.setting".
            return parmRootFolder + "Parameter_" + ProductName + ".setting";
        }

        /// <summary>
        /// After OK the new parameter is appended and the grid rebuilt; the write-back and save
        /// then run whether or not the dialog was confirmed.
        /// </summary>
        private void BtnNewParm_Click(object sender, EventArgs e)
        {
            
            try
            {
                 if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                // The dialog gets the product name as well as its title text.
                Form_ParamEdit Frm = new Form_ParamEdit();
                Frm.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg39"];
                Frm.ProductName = ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem).Text;
                DialogResult dr = Frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    parmManager.Parameters.Add(Frm.Parm);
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

        private void BtnDelParm_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                // An empty selection is refused here.
                if (SGParams.PrimaryGrid.SelectedRowCount == 0)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg6"]);
                    return;
                }

              

                foreach (GridRow Row in SGParams.PrimaryGrid.SelectedRows)
                {
                    // The parameter to remove is found by the name in the row's ParmName cell, and
                    // the grid is rebuilt from the shortened list.
                    int delindex = parmManager.Parameters.FindIndex(item => item.Name == Row.Cells["ParmName"].Value.ToString());

                    parmManager.Parameters.RemoveAt(delindex);

                    RefreshSGParams();
                }

                // Values still in the grid are copied back before the file is written, so the
                // saved file holds the remaining parameters only.
                UpdateSGParams();
                
               parmManager.SaveParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg7"] + ex.Message);
            }
        }

        private void BtnEditParm_Click(object sender, EventArgs e)
        {
            try
            {
               
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                if (SGParams.PrimaryGrid.SelectedRowCount == 0)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg8"]);
                    return;
                }

                // With several rows selected, only the first returned by GetSelectedRows is
                // edited.
                GridRow Row = (GridRow)this.SGParams.GetSelectedRows()[0];

                Parameter Parm = parmManager.Parameters.Find(parm => parm.Name == Row.Cells["ParmName"].Value.ToString());

                Form_ParamEdit Frm = new Form_ParamEdit();
                Frm.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg40"];
                Frm.ProductName = ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem).Text;
                // The dialog receives the parameter found by name, and after OK the grid is
                // rebuilt from parmManager.Parameters.
                Frm.Parm = Parm;
                DialogResult dr = Frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Parm = Frm.Parm;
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

        private string TestItemFile(string ProductName)
        {
            // Example: product "A1" gives
            // ".\Config\ProductionSetting\TestItem\TestItem_A1.setting".
            return testItemFolder + "TestItem_" + ProductName + ".setting";
        }

        private void BtnEdt_Click(object sender, EventArgs e)
        {
            try
            {
               
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                Form_NewProduct Frm = new Form_NewProduct();
                Frm.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg51"];
                // The product is found by the name shown in the list, and pos is kept to replace
                // it in place and to select it again afterwards.
                int pos = productManager.Products.FindIndex(dut => (dut.Name == ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem).Text));
                Frm.ProductInfo = productManager.Products[pos];
                DialogResult dr = Frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                   
                    // The files are only moved when the name changed; a missing file is skipped,
                    // so a product with no saved parameters can still be renamed.
                    if (productManager.Products[pos].Name != Frm.ProductInfo.Name)
                    {
                        //参数文件
                        string ParmPath = ParamFile(productManager.Products[pos].Name);
                        if (File.Exists(ParmPath))
                        {
                            string ParmPathNew = ParamFile(Frm.ProductInfo.Name);
                            File.Move(ParmPath, ParmPathNew);
                            File.Delete(ParmPath);
                        }

                        //测试项文件
                        string TITPath = TestItemFile(productManager.Products[pos].Name);
                        if (File.Exists(TITPath))
                        {
                            string TITPathNew = TestItemFile(Frm.ProductInfo.Name);
                            File.Move(TITPath, TITPathNew);
                            File.Delete(TITPath);
                        }
                    }

                    // Replaces the product at the same index, so list order is kept after a
                    // rename; the product is selected and loaded again, so the grid saves to the
                    // file under its new name.
                    productManager.Products[pos] = Frm.ProductInfo;
                    productManager.SaveProducts();
                    RefreshProduct();
                    ListProducts.SelectedIndex = pos;
                    ListProducts_ItemClick(ListProducts, EventArgs.Empty);

                    
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg41"] + ex.Message);
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListProducts.SelectedItem == null)
                {
                    MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg23"]);
                    return;
                }

                //删除产品型号对象
                string ProductName = ((DevComponents.DotNetBar.ListBoxItem)ListProducts.SelectedItem).Text;
                // ProductName was read before RefreshProduct rebuilds the list, so it is still at
                // hand below to build the file paths to delete.
                int pos = productManager.Products.FindIndex(dut => (dut.Name == ProductName));
                productManager.Products.RemoveAt(pos);

                RefreshProduct();
                productManager.SaveProducts();              
                // Its parameters leave the grid, so no later cell edit writes its file again.
                SGParams.PrimaryGrid.Rows.Clear();

                //删除参数设置文件

                if (File.Exists(ParamFile(ProductName)))
                {
                    // The files go after the product list has been saved; each one is deleted only
                    // if it exists.
                    File.Delete(ParamFile(ProductName));
                }
                if (File.Exists(TestItemFile(ProductName)))
                {
                    File.Delete(TestItemFile(ProductName));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg42"] + ex.Message);
            }
        }

        /// <summary>
        /// Needs no selection: the new product is appended to the end of Products, so it appears
        /// last in the rebuilt list, and the list is then saved.
        /// </summary>
        private void BtnNewDO_Click(object sender, EventArgs e)
        {
            try
            {
               
                Form_NewProduct Frm = new Form_NewProduct();
                Frm.Text = LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg52"];
                DialogResult dr = Frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                   
                    Product NewProductInfo = Frm.ProductInfo;
                    productManager.Products.Add(NewProductInfo);                   

                    RefreshProduct();
                    productManager.SaveProducts();
                    
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg43"] + ex.Message);
            }
        }



    }
}
