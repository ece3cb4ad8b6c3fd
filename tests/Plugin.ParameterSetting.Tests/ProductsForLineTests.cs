/*
 * Exercises the products-for-line screen, mostly with storage in the SQLite file DbFile. Helpers
 * seed tables with parameterized SQL; each test opens the screen, drives its lists, grid, dialogs
 * and download button, then checks the tables, the grid, the collected messages and the requests
 * logged to DataCore.log. The schema's names run crosswise: a model is a tb_WorkStation row linked
 * to the line through tb_Productline_WorkStation, and its stations are tb_ProductModel rows whose
 * WorkStationName is the model. tb_Parameter rows key on LineName, on WorkStationName as the model
 * and on ProductModelName as the station, while tb_EditRecord and tb_MasterInfo use the W-model
 * and P-station ids that Model assigns. Switches are set with Workspace.Set before the screen
 * opens, and one test uses the default storage with setting files instead.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dalveLix.CommonLibs;
using DatabaseHelper;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using Mono.Data.Sqlite;
using MultiLanguage;
using OfficeNpoiHelper;
using ParameterHelper;
using Xunit;

namespace Plugin.ParameterSetting.Tests
{
    public class ProductsForLineTests
    {
        private const string DbFile = @".\Config\ProductionSetting\DataBase\lt_ProductParManage.db";
        private const string Screen = "ProductsForLine";
        /// <summary>
        /// Seeds and queries use the configured line. Screens opened with "L1" still list these
        /// models, so in the default configuration the screen goes by this line rather than by the
        /// open argument.
        /// </summary>
        private static string Line => ConfigurationManager.AppSettings["ProductLineName"];

        /// <summary>
        /// Keys carry the screen's own prefix, so expected texts follow the loaded language.
        /// </summary>
        private static string Res(string key) => LanguageHelper.Instance.resources["Plugin.ParameterSetting." + key];
        private static ListBoxAdv Models(Form f) => Ui.Get<ListBoxAdv>(f, "listProducts");
        private static ListBoxAdv Stations(Form f) => Ui.Get<ListBoxAdv>(f, "ListStation");
        private static SuperGridControl Grid(Form f) => Ui.Get<SuperGridControl>(f, "SGParams");
        /// <summary>
        /// FindStringExact gives -1 when the text is missing, which leaves the combo with no
        /// selection.
        /// </summary>
        private static void Pick(ComboBox box, string text) => box.SelectedIndex = box.FindStringExact(text);

        private static SqliteParameter[] Args(object[] values) =>
            values.Select((v, i) => new SqliteParameter("@" + i, v)).ToArray();

        /// <summary>
        /// Each statement opens a helper on the workspace's copy of the database.
        /// </summary>
        private static void Sql(Workspace ws, string sql, params object[] values) =>
            new SQLiteHelper(ws.PathOf(DbFile)).ExecuteSql(sql, Args(values));

        /// <summary>The first column of a query's rows, as text.</summary>
        private static string[] Query(Workspace ws, string sql, params object[] values) =>
            new SQLiteHelper(ws.PathOf(DbFile)).GetDataTable(sql, Args(values)).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();

        /// <summary>A model of the line (id W-model) and its stations (id P-station).</summary>
        private static void Model(Workspace ws, string model, params string[] stations)
        {
            // Inserts the line row with id LINE only if no row has that name, so several Model
            // calls share one line row.
            Sql(ws, "INSERT INTO tb_ProductLine (Id,Name) SELECT 'LINE',@0 WHERE NOT EXISTS (SELECT 1 FROM tb_ProductLine WHERE Name=@0)", Line);
            // The model is stored as a tb_WorkStation row with id W-model, for example W-M1 for
            // M1.
            Sql(ws, "INSERT INTO tb_WorkStation (id,Name) VALUES (@0,@1)", "W-" + model, model);
            // The link takes the line's id by name, so it depends on the row from 409.
            Sql(ws, "INSERT INTO tb_Productline_WorkStation (Line_ID,Station_ID) SELECT Id,@1 FROM tb_ProductLine WHERE Name=@0", Line, "W-" + model);
            // Each station is a tb_ProductModel row with id P-station whose WorkStationName is the
            // model; insertion order is the order that StationsIn and the screen report.
            foreach (string s in stations)
                Sql(ws, "INSERT INTO tb_ProductModel (id,ProductName,LineName,WorkStationName) VALUES (@0,@1,@2,@3)", "P-" + s, s, Line, model);
        }

        private static void Parm(Workspace ws, string model, string station, string name, int index, int level = 0, string value = "1") =>
            Sql(ws, "INSERT INTO tb_Parameter (ID,LineName,WorkStationName,ProductModelName,ParmIndex,Level,Name,ShowName,ParmType,ParmValue,Unit,Source,Describe) " +
                "VALUES (@0,@1,@2,@3,@4,@5,@6,@6,'',@7,'','','')", Guid.NewGuid().ToString(), Line, model, station, index, level, name, value);

        /// <summary>
        /// The master row stores the model by its W- id but the station by name, not by its P- id.
        /// </summary>
        private static void Master(Workspace ws, string model, string station) =>
            Sql(ws, "INSERT INTO tb_MasterInfo (LineID,ProductID,MasterName) SELECT Id,@1,@2 FROM tb_ProductLine WHERE Name=@0", Line, "W-" + model, station);

        /// <summary>
        /// Each row comes back as name=value, ordered by ParmIndex with rowid breaking ties.
        /// </summary>
        private static string[] Parms(Workspace ws, string model, string station) =>
            Query(ws, "SELECT Name || '=' || ParmValue FROM tb_Parameter WHERE LineName=@0 AND WorkStationName=@1 AND ProductModelName=@2 ORDER BY ParmIndex, rowid", Line, model, station);

        private static string[] StationsIn(Workspace ws, string model) =>
            Query(ws, "SELECT ProductName FROM tb_ProductModel WHERE LineName=@0 AND WorkStationName=@1 ORDER BY rowid", Line, model);

        /// <summary>The change records of a station of a model, oldest first.</summary>
        private static string[] Records(Workspace ws, string model, string station) =>
            Query(ws, "SELECT r.EditInfo FROM tb_EditRecord r JOIN tb_ProductLine l ON l.Id=r.LineID WHERE l.Name=@0 AND r.ProductID=(SELECT id FROM tb_WorkStation WHERE Name=@1) " +
                "AND r.StationID=(SELECT id FROM tb_ProductModel WHERE ProductName=@2) ORDER BY r.rowid", Line, model, station);

        /// <summary>"line station model" of each switch the data core was asked for.</summary>
        private static string[] DataCore() =>
            File.Exists(Workspace.DataCoreLog) ? File.ReadAllLines(Workspace.DataCoreLog).Select(l => string.Join(" ", l.Split('\t').Skip(1))).ToArray() : new string[0];

        [Fact]
        public void Open_ListsLineModelsAndStationsOfTheFirst()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                Model(ws, "M2", "S3");
                // The argument L1 does not narrow the list here: both models appear in insertion
                // order, the first is selected and only its stations are shown. Both checkboxes
                // start checked, which mirrors IsLineModelChange and SingleDownLoad in the default
                // configuration.
                Form screen = ws.Open(Screen, "L1");
                Assert.Equal(new[] { "M1", "M2" }, Ui.Texts(Models(screen)));
                Assert.Equal(0, Models(screen).SelectedIndex);
                Assert.Equal(new[] { "S1", "S2" }, Ui.Texts(Stations(screen)));
                Assert.True(Ui.Get<CheckBox>(screen, "checkBox1").Checked && Ui.Get<CheckBox>(screen, "checkBox2").Checked);
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void OpenWithoutLineChange_ListsTheSettingsModelOnly()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                // Both keys are set before Open. With model change off, the list holds only M2,
                // the model named in the open argument M2_ST01, and both checkboxes start
                // unchecked.
                Workspace.Set("IsLineModelChange", "false");
                Workspace.Set("SingleDownLoad", "false");
                Model(ws, "M1", "S1");
                Model(ws, "M2", "S3");
                Form screen = ws.Open(Screen, "M2_ST01");
                Assert.Equal(new[] { "M2" }, Ui.Texts(Models(screen)));
                Assert.Equal(new[] { "S3" }, Ui.Texts(Stations(screen)));
                Assert.False(Ui.Get<CheckBox>(screen, "checkBox1").Checked || Ui.Get<CheckBox>(screen, "checkBox2").Checked);
            }
        }

        [Fact]
        public void NewModel_IsStoredAndLinkedToTheLine()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                // Nothing is seeded, not even a line row, so the join on the line name at 479 also
                // shows that the new model is linked to a row for the configured line.
                Form screen = ws.Open(Screen, "L1");
                ws.Expect(Ui.Dialog<Form_ADD>(d => { Ui.Get<TextBoxX>(d, "lbProduct").Text = "M1"; Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnAddProduct"));
                Assert.Equal(new[] { "M1" }, Ui.Texts(Models(screen)));
                Assert.Equal(new[] { "M1" }, Query(ws, "SELECT w.Name FROM tb_Productline_WorkStation x JOIN tb_WorkStation w ON w.id=x.Station_ID JOIN tb_ProductLine l ON l.Id=x.Line_ID WHERE l.Name=@0", Line));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Rule_NewModel_RefusesEmptyOrExistingName()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1");
                Form screen = ws.Open(Screen, "L1");
                ws.Expect(Ui.Dialog<Form_ADD>(d =>
                {
                    var name = Ui.Get<TextBoxX>(d, "lbProduct");
                    // Whitespace only counts as empty and is refused with Msg90, then the existing
                    // M1 is refused with Msg91. The dialog stays open through both refusals and is
                    // then cancelled, and each refusal consumes one of the two queued Ok replies.
                    name.Text = "  ";
                    Ui.Click(d, "BtnOK");
                    name.Text = "M1";
                    Ui.Click(d, "BtnOK");
                    Ui.Click(d, "BtnCancel");
                }), Ui.Ok, Ui.Ok);
                ws.Do(() => Ui.Click(screen, "BtnAddProduct"));
                Assert.Equal(new[] { Res("Msg90"), Res("Msg91") }, ws.Messages);
                // Neither refused name nor the cancel adds a row.
                Assert.Equal(new[] { "M1" }, Query(ws, "SELECT Name FROM tb_WorkStation"));
            }
        }

        [Fact]
        public void RenameModel_KeepsItsStations()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1");
                Parm(ws, "M1", "S1", "P1", 1, value: "7");
                Form screen = ws.Open(Screen, "L1");
                ws.Expect(Ui.Dialog<Form_ADD>(d => { Ui.Get<TextBoxX>(d, "lbProduct").Text = "M9"; Ui.Click(d, "BtnOK"); }));
                // BtnEditPro renames the selected model, which is the first one after opening.
                ws.Do(() => Ui.Click(screen, "BtnEditPro"));
                Assert.Equal(new[] { "M9" }, Ui.Texts(Models(screen)));
                Assert.Equal(new[] { "M9" }, Query(ws, "SELECT Name FROM tb_WorkStation"));
                Assert.Equal(new[] { "S1" }, Ui.Texts(Stations(screen)));
                // Parameters are re-keyed under the new model name, so they are found under M9.
                Assert.Equal(new[] { "P1=7" }, Parms(ws, "M9", "S1"));
            }
        }

        [Fact]
        public void DeleteModel_RemovesItWithItsStations()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                Model(ws, "M2", "S3");
                Parm(ws, "M1", "S1", "P1", 1);
                Form screen = ws.Open(Screen, "L1");
                // Yes answers the delete confirmation for the selected model M1.
                ws.Expect(Ui.Reply("Yes"));
                ws.Do(() => Ui.Click(screen, "BtnDelProduct"));
                Assert.Equal(new[] { "M2" }, Ui.Texts(Models(screen)));
                // After deletion the remaining model is selected and its stations are shown.
                Assert.Equal(new[] { "S3" }, Ui.Texts(Stations(screen)));
                Assert.Equal(new[] { "M2" }, Query(ws, "SELECT w.Name FROM tb_Productline_WorkStation x JOIN tb_WorkStation w ON w.id=x.Station_ID"));
                // Removal reaches the link, the model's stations and their parameters. The message
                // is Msg86, then the model name, then Msg87.
                Assert.Empty(StationsIn(ws, "M1"));
                Assert.Empty(Parms(ws, "M1", "S1"));
                Assert.Equal(new[] { Res("Msg86") + "M1" + Res("Msg87") }, ws.Messages);
            }
        }

        [Fact]
        public void CopyModelRecipe_ReplacesTheSelectedModelsStations()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                Model(ws, "M2", "S9");
                Parm(ws, "M1", "S1", "P1", 1, value: "7");
                Parm(ws, "M2", "S9", "P9", 1);
                Form screen = ws.Open(Screen, "L1");
                // The target is the selected model M2; the source M1 is picked in the dialog.
                Ui.ClickItem(Models(screen), "M2");
                ws.Expect(Ui.Dialog<Form_CopyPro>(d => { Ui.Get<ComboBoxEx>(d, "comboBoxEx1").SelectedItem = "M1"; Ui.Click(d, "HBSure"); }));
                ws.Do(() => Ui.Click(screen, "BtnCopyPro"));
                Assert.Equal(new[] { "S1", "S2" }, Ui.Texts(Stations(screen)));
                // M2's own station S9 and its parameters are replaced rather than merged, while M1
                // keeps its stations.
                Assert.Equal(new[] { "S1", "S2" }, StationsIn(ws, "M2"));
                Assert.Equal(new[] { "P1=7" }, Parms(ws, "M2", "S1"));
                Assert.Empty(Parms(ws, "M2", "S9"));
                Assert.Equal(new[] { "S1", "S2" }, StationsIn(ws, "M1"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void NewStation_AsMasterCopyingAnothersParameters()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1");
                Parm(ws, "M1", "S1", "P1", 1, value: "7");
                Form screen = ws.Open(Screen, "L1");
                ws.Expect(Ui.Dialog<Form_NewProduct>(d =>
                {
                    // With CBMaster and isCopyProduct checked, the new station S2 takes S1's
                    // parameters and becomes the model's master.
                    Ui.Get<TextBoxX>(d, "TBProduct").Text = "S2";
                    Ui.Get<CheckBoxX>(d, "CBMaster").Checked = true;
                    Ui.Get<CheckBoxX>(d, "isCopyProduct").Checked = true;
                    Pick(Ui.Get<ComboBoxEx>(d, "cBProducts"), "S1");
                    Ui.Click(d, "BtnOK");
                }));
                ws.Do(() => Ui.Click(screen, "BtnNewDO"));
                Assert.Equal(new[] { "S1", "S2" }, Ui.Texts(Stations(screen)));
                Assert.Equal(new[] { "S1", "S2" }, StationsIn(ws, "M1"));
                Assert.Equal(new[] { "P1=7" }, Parms(ws, "M1", "S2"));
                // The grid shows the new station's parameters, so that station is selected after
                // creation.
                Assert.Equal(new[] { "P1" }, Ui.Column(Grid(screen), "ParmName"));
                // The master row is stored under W-M1, the id Model gave M1.
                Assert.Equal(new[] { "S2" }, Query(ws, "SELECT MasterName FROM tb_MasterInfo m JOIN tb_ProductLine l ON l.Id=m.LineID WHERE l.Name=@0 AND m.ProductID='W-M1'", Line));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void EditStation_MovesParametersAndMasterName()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                Parm(ws, "M1", "S1", "P1", 1, value: "7");
                Master(ws, "M1", "S1");
                Form screen = ws.Open(Screen, "L1");
                // Renaming the selected S1 to S1b carries its parameters and its master name
                // across.
                Ui.ClickItem(Stations(screen), "S1");
                ws.Expect(Ui.Dialog<Form_NewProduct>(d => { Ui.Get<TextBoxX>(d, "TBProduct").Text = "S1b"; Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnEdt"));
                Assert.Equal(new[] { "S1b", "S2" }, Ui.Texts(Stations(screen)));
                Assert.Equal(new[] { "S1b", "S2" }, StationsIn(ws, "M1"));
                Assert.Equal(new[] { "P1=7" }, Parms(ws, "M1", "S1b"));
                Assert.Empty(Parms(ws, "M1", "S1"));
                Assert.Equal(new[] { "S1b" }, Query(ws, "SELECT MasterName FROM tb_MasterInfo"));
                // The grid now saves under the new name.
                Ui.Type(Grid(screen), "ParmName", "P1", "Value", "8");
                Assert.Equal(new[] { "P1=8" }, Parms(ws, "M1", "S1b"));
                Assert.Empty(Parms(ws, "M1", "S1"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void DeleteStation_RemovesItsParametersAndMasterRow()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                Parm(ws, "M1", "S1", "P1", 1);
                Master(ws, "M1", "S1");
                Form screen = ws.Open(Screen, "L1");
                // S1 holds the master row, which is removed with it. The message is Msg89 followed
                // by the station name.
                Ui.ClickItem(Stations(screen), "S1");
                ws.Expect(Ui.Reply("Yes"));
                ws.Do(() => Ui.Click(screen, "BtnDelete"));
                Assert.Equal(new[] { "S2" }, Ui.Texts(Stations(screen)));
                Assert.Equal(new[] { "S2" }, StationsIn(ws, "M1"));
                Assert.Empty(Parms(ws, "M1", "S1"));
                Assert.Empty(Query(ws, "SELECT MasterName FROM tb_MasterInfo"));
                Assert.Equal(new[] { Res("Msg89") + "S1" }, ws.Messages);
            }
        }

        [Fact]
        public void CopyStationParameters_ReplacesTheSelectedOnes()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                Parm(ws, "M1", "S1", "P1", 1, value: "7");
                Parm(ws, "M1", "S1", "P2", 2, value: "8");
                Parm(ws, "M1", "S2", "P9", 1);
                Form screen = ws.Open(Screen, "L1");
                Ui.ClickItem(Stations(screen), "S2");
                // Two replies are queued in order: the dialog that picks the source S1, then Yes
                // for the confirmation that follows.
                ws.Expect(Ui.Dialog<Form_CopyProductItems>(d => { Pick(Ui.Get<ComboBoxEx>(d, "cBProducts"), "S1"); Ui.Click(d, "BtnOK"); }), Ui.Reply("Yes"));
                ws.Do(() => Ui.Click(screen, "btnCopyRecipeItemsAll"));
                // S2's P9 is replaced by copies of P1 and P2, and the source S1 is left as it was.
                // The message fills Msg57's placeholders with the source, Msg55 and the target.
                Assert.Equal(new[] { "P1=7", "P2=8" }, Parms(ws, "M1", "S2"));
                Assert.Equal(new[] { "P1=7", "P2=8" }, Parms(ws, "M1", "S1"));
                Assert.Equal(new[] { "P1", "P2" }, Ui.Column(Grid(screen), "ParmName"));
                Assert.Equal(new[] { string.Format(Res("Msg57"), "S1", Res("Msg55"), "S2") }, ws.Messages);
            }
        }

        [Fact]
        public void ClickStation_ShowsItsParameters()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                Parm(ws, "M1", "S1", "P1", 1);
                Parm(ws, "M1", "S2", "Q1", 1, value: "5");
                Parm(ws, "M1", "S2", "Q2", 2, value: "6");
                Form screen = ws.Open(Screen, "L1");
                // After opening, the first station S1 is current; clicking S2 reloads the grid
                // with its parameters in index order.
                Ui.ClickItem(Stations(screen), "S2");
                Assert.Equal(new[] { "Q1", "Q2" }, Ui.Column(Grid(screen), "ParmName"));
                Assert.Equal(new[] { "5", "6" }, Ui.Column(Grid(screen), "Value"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Rule_ParameterTree_NestsEachLevelUnderThePreviousRowBeforeIt()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1");
                // Seeded out of order: sorted by index, the rows are A 1, B 2, C 3, D 5 and E 7,
                // with levels 0, 1, 1, 0 and 1.
                Parm(ws, "M1", "S1", "E", 7, level: 1);
                Parm(ws, "M1", "S1", "A", 1);
                Parm(ws, "M1", "S1", "C", 3, level: 1);
                Parm(ws, "M1", "S1", "D", 5);
                Parm(ws, "M1", "S1", "B", 2, level: 1);
                Form screen = ws.Open(Screen, "L1");
                Ui.ClickItem(Stations(screen), "S1");
                SuperGridControl grid = Grid(screen);
                Assert.Equal(new[] { "A", "B", "C", "D", "E" }, Ui.Column(grid, "ParmName"));
                // Level-1 rows get a left padding of 20 in the flat view; level-0 rows get none.
                Assert.Equal(new[] { 0, 20, 20, 0, 20 }, Ui.View(grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ParmName"].Style.Padding.Left).ToArray());
                // In the tree each level-1 row hangs under the nearest level-0 row before it: B
                // and C under A, E under D. Only A and D are top rows.
                Assert.Equal(new[] { "A:B,C", "D:E" }, grid.PrimaryGrid.Rows.Select(r => r.Cells["ParmName"].Value + ":" + string.Join(",", r.Rows.Select(c => c.Cells["ParmName"].Value))).ToArray());
            }
        }

        [Fact]
        public void NewEditDeleteParameter_EachIsRecorded()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1");
                Form screen = ws.Open(Screen, "L1");
                Ui.ClickItem(Stations(screen), "S1");
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d =>
                {
                    Ui.Get<TextBoxX>(d, "TBItemName").Text = "P1";
                    Ui.Get<TextBoxX>(d, "TBDesc").Text = "Show";
                    Ui.Get<TextBoxX>(d, "TBValue").Text = "1";
                    Ui.Get<TextBoxX>(d, "tbShowName").Text = "Desc";
                    Ui.Click(d, "BtnOK");
                }));
                // BtnNewParm adds the parameter to the selected station S1.
                ws.Do(() => Ui.Click(screen, "BtnNewParm"));
                Assert.Equal(new[] { "P1=1" }, Parms(ws, "M1", "S1"));
                Ui.SelectRow(Grid(screen), "ParmName", "P1");
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d => { Ui.Get<TextBoxX>(d, "TBValue").Text = "2"; Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnEditParm"));
                Assert.Equal(new[] { "P1=2" }, Parms(ws, "M1", "S1"));
                Ui.SelectRow(Grid(screen), "ParmName", "P1");
                // No reply is queued, because deleting a parameter asks for no confirmation.
                ws.Do(() => Ui.Click(screen, "BtnDelParm"));
                Assert.Empty(Parms(ws, "M1", "S1"));
                Assert.Empty(Ui.Column(Grid(screen), "ParmName"));
                // Records finds the model and the station by name through their tables and orders
                // by rowid, so the three rows come oldest first. The edit record lists every field
                // as old->new, unchanged ones too, and the delete record carries the last value,
                // 2.
                Assert.Equal(new[] { "新增项,参数名称:P1;显示名称:Show;设置值:1;描述:Desc;单位:", "变更项，参数名称:P1->P1;显示名称:Show->Show;设置值:1->2;描述:Desc->Desc;单位:->",
                    "删除项,参数名称:P1;显示名称:Show;设置值:2;描述:Desc;单位:" }, Records(ws, "M1", "S1"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void TypeValue_IsSavedAndRecorded()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1");
                Parm(ws, "M1", "S1", "P1", 1, value: "1");
                Parm(ws, "M1", "S1", "P2", 2, value: "2");
                Form screen = ws.Open(Screen, "L1");
                Ui.ClickItem(Stations(screen), "S1");
                // Typing in the cell saves at once and writes one change record in the same form
                // as an edit made through the dialog.
                Ui.Type(Grid(screen), "ParmName", "P2", "Value", "5");
                Assert.Equal(new[] { "P1=1", "P2=5" }, Parms(ws, "M1", "S1"));
                Assert.Equal(new[] { "变更项，参数名称:P2->P2;显示名称:P2->P2;设置值:2->5;描述:->;单位:->" }, Records(ws, "M1", "S1"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void SearchByName_SelectsTheRowOrReportsNotFound()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1");
                Parm(ws, "M1", "S1", "P1", 1);
                Parm(ws, "M1", "S1", "P2", 2);
                Parm(ws, "M1", "S1", "P3", 3);
                Form screen = ws.Open(Screen, "L1");
                Ui.ClickItem(Stations(screen), "S1");
                var name = Ui.Get<TextBoxX>(screen, "tBParamName");
                // A found name selects exactly its row and shows no message.
                name.Text = "P2";
                ws.Do(() => Ui.Click(screen, "btnQuery"));
                Assert.Equal(new object[] { "P2" }, Grid(screen).GetSelectedRows().Select(r => r.Cells["ParmName"].Value).ToArray());
                Assert.Empty(ws.Messages);
                name.Text = "PX";
                ws.Expect(Ui.Ok);
                ws.Do(() => Ui.Click(screen, "btnQuery"));
                // The not-found text begins with Msg98, the name and Msg99; StartsWith allows more
                // text after that.
                Assert.StartsWith(Res("Msg98") + "PX" + Res("Msg99"), Assert.Single(ws.Messages));
            }
        }

        /// <summary>Opens S1 of M1 with change records of P1 (two), P2 and of P1 on S2, selects P1 and queries its records.</summary>
        private static Form QueryRecords(Workspace ws)
        {
            Model(ws, "M1", "S1", "S2");
            Parm(ws, "M1", "S1", "P1", 1);
            Parm(ws, "M1", "S1", "P2", 2);
            // Records are written directly with the ids Model gives, P-S1 and P-S2 for the
            // stations.
            const string insert = "INSERT INTO tb_EditRecord (LineID,ProductID,StationID,ParmName,EditInfo,EditTime) SELECT Id,'W-M1',@1,@2,@3,@4 FROM tb_ProductLine WHERE Name=@0";
            // Edit times are distinct and rise in insertion order, so a newest-first list shows
            // new before old. P2's record and P1's record on S2 are the ones that must be left
            // out.
            Sql(ws, insert, Line, "P-S1", "P1", "old", "2024-01-01 10:00:00");
            Sql(ws, insert, Line, "P-S1", "P1", "new", "2024-01-02 10:00:00");
            Sql(ws, insert, Line, "P-S1", "P2", "other", "2024-01-03 10:00:00");
            Sql(ws, insert, Line, "P-S2", "P1", "elsewhere", "2024-01-03 10:00:00");
            Form screen = ws.Open(Screen, "L1");
            Ui.ClickItem(Stations(screen), "S1");
            Ui.SelectRow(Grid(screen), "ParmName", "P1");
            // The query runs with station S1 selected and P1's row selected.
            ws.Do(() => Ui.Click(screen, "BtnQRecord"));
            return screen;
        }

        [Fact]
        public void QueryRecords_ListsTheSelectedParametersNewestFirst()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Form screen = QueryRecords(ws);
                var records = Ui.Get<SuperGridControl>(screen, "SGRecord");
                // Only P1's records on S1 appear, newest first, and the record panel is made
                // visible.
                Assert.Equal(new[] { "new", "old" }, Ui.Column(records, "eInfo"));
                Assert.Equal(new[] { "P1", "P1" }, Ui.Column(records, "eName"));
                Assert.True(Ui.Get<PanelEx>(screen, "panelEx8").Visible);
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void ExportRecords_WritesXls()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Form screen = QueryRecords(ws);
                string file = Path.Combine(ws.Dir, "records.xls");
                ws.Expect(Ui.FileName(file));
                ws.Do(() => Ui.Click(screen, "BtnExpRecord"));
                // The export keeps the grid's newest-first order.
                DataTable table = ExcelNpoiHelper.Import(file, null, 1, 2);
                Assert.Equal(new[] { "new", "old" }, table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["EditInfo"])).ToArray());
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void ExportThenImportXls_ReplacesStationParametersAsRecordedImports()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                // P2 is inserted before P1 but exported after it, because rows follow ParmIndex.
                Parm(ws, "M1", "S1", "P2", 2, value: "8");
                Parm(ws, "M1", "S1", "P1", 1, value: "7");
                Parm(ws, "M1", "S2", "P9", 1);
                Form screen = ws.Open(Screen, "L1");
                Ui.ClickItem(Stations(screen), "S1");
                string file = Path.Combine(ws.Dir, "parms.xls");
                ws.Expect(Ui.FileName(file));
                ws.Do(() => Ui.Click(screen, "BtnExportParm"));
                DataTable table = ExcelNpoiHelper.Import(file, null, 1, 2);
                Assert.Equal(new[] { "P1", "P2" }, table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Name"])).ToArray());
                Ui.ClickItem(Stations(screen), "S2");
                ws.Expect(Ui.FileName(file));
                // Importing into the selected S2 replaces P9 with the sheet's rows without a
                // confirmation, and each imported row gets its own import record in sheet order.
                ws.Do(() => Ui.Click(screen, "BtnImportParm"));
                Assert.Equal(new[] { "P1=7", "P2=8" }, Parms(ws, "M1", "S2"));
                Assert.Equal(new[] { "P1", "P2" }, Ui.Column(Grid(screen), "ParmName"));
                Assert.Equal(new[] { "导入项,参数名称:P1;显示名称:P1;设置值:7;描述:;单位:", "导入项,参数名称:P2;显示名称:P2;设置值:8;描述:;单位:" }, Records(ws, "M1", "S2"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void DownloadSingleStation_SwitchesTheSelectedStation()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Model(ws, "M1", "S1", "S2");
                Form screen = ws.Open(Screen, "L1");
                Ui.ClickItem(Stations(screen), "S2");
                // With SingleDownLoad at its default, checked after opening, only the selected
                // station S2 is switched. DataCore drops the time column of each log line and
                // joins line, station and model with spaces.
                ws.Do(() => Ui.Click(screen, "BtnDown"));
                Assert.Equal(new[] { Line + " S2 M1" }, DataCore());
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void DownloadWholeLine_SkipsTheMasterThenItsDialogSwitchesIt()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                // With single download off, every station of the model is switched. The master MS
                // is skipped in the first pass, so S1 and S2 go first; the Form_Master dialog's
                // HBSure then switches MS last, followed by a message made of the model, MS and
                // Msg93.
                Workspace.Set("SingleDownLoad", "false");
                Model(ws, "M1", "S1", "MS", "S2");
                Master(ws, "M1", "MS");
                Form screen = ws.Open(Screen, "L1");
                ws.Expect(Ui.Dialog<Master.Form_Master>(d => Ui.Click(d, "HBSure")), Ui.Ok);
                ws.Do(() => Ui.Click(screen, "BtnDown"));
                Assert.Equal(new[] { Line + " S1 M1", Line + " S2 M1", Line + " MS M1" }, DataCore());
                Assert.Equal(new[] { "M1-MS" + Res("Msg93") }, ws.Messages);
            }
        }

        [Fact]
        public void DownloadWholeLineWithoutMaster_ShowsToast()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Workspace.Set("SingleDownLoad", "false");
                Model(ws, "M1", "S1", "S2");
                Form screen = ws.Open(Screen, "L1");
                // Without a master, neither a dialog nor a message box appears; a label with
                // Msg105 is added to the screen instead.
                ws.Do(() => Ui.Click(screen, "BtnDown"));
                Assert.Equal(new[] { Line + " S1 M1", Line + " S2 M1" }, DataCore());
                Assert.Contains(screen.Controls.OfType<Label>(), l => l.Text == Res("Msg105"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void CheckBoxes_WriteTheirConfigValues()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Form screen = ws.Open(Screen, "L1");
                // Each change writes its key at once, as the Boolean text "False" or "True".
                Ui.Get<CheckBox>(screen, "checkBox1").Checked = false;
                Ui.Get<CheckBox>(screen, "checkBox2").Checked = false;
                Assert.Equal("False", ConfigurationManager.AppSettings["IsLineModelChange"]);
                Assert.Equal("False", ConfigurationManager.AppSettings["SingleDownLoad"]);
                Ui.Get<CheckBox>(screen, "checkBox2").Checked = true;
                Assert.Equal("True", ConfigurationManager.AppSettings["SingleDownLoad"]);
            }
        }

        [Fact]
        public void OtherRoleOrNoRole_GetsReadOnlyStationsAndParameters()
        {
            // null: no role is stored, as when no user is logged in.
            foreach (string role in new[] { "operator", null })
                using (var ws = new Workspace(storage: "数据库", role: role))
                {
                    // The operator role and a missing role both still get the station list, but
                    // the grid and each listed editing button are disabled.
                    Model(ws, "M1", "S1");
                    Form screen = ws.Open(Screen, "L1");
                    Assert.Equal(new[] { "S1" }, Ui.Texts(Stations(screen)));
                    Assert.False(Grid(screen).Enabled);
                    foreach (string button in new[] { "BtnNewParm", "BtnDelParm", "BtnEditParm", "BtnNewDO", "BtnDelete", "BtnEdt", "btnCopyRecipeItemsAll" })
                        Assert.False(Ui.Get<Button>(screen, button).Enabled, button);
                }
        }

        [Fact]
        public void Rule_FileMode_OpensAndSavesTypedValueToSettingFile()
        {
            using (var ws = new Workspace())
            {
                // Model is still seeded here, but the stations come from L1.setting, named after
                // the open argument, and S1's parameters come from L1_S1.setting.
                Model(ws, "M1");
                Xml_Serializer.serialize_to_xml(ws.PathOf(@".\Config\ProductionSetting\Parameter\L1.setting"), new List<Product> { new Product { ID = "1", Name = "S1" } });
                string file = ws.PathOf(@".\Config\ProductionSetting\Parameter\L1_S1.setting");
                Xml_Serializer.serialize_to_xml(file, new List<Parameter> { new Parameter { ID = "a", Index = 1, Name = "P1", ParmValue = "1" } });
                Form screen = ws.Open(Screen, "L1");
                Assert.Equal(new[] { "S1" }, Ui.Texts(Stations(screen)));
                Ui.ClickItem(Stations(screen), "S1");
                Ui.Type(Grid(screen), "ParmName", "P1", "Value", "5");
                // The typed value is written back into that station's file.
                Assert.Equal("5", Xml_Serializer.deserialize_from_xml<List<Parameter>>(file).Single().ParmValue);
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Texts_ComeFromTheLanguageFile()
        {
            using (var ws = new Workspace(storage: "数据库"))
            {
                Form screen = ws.Open(Screen, "L1");
                var label = Ui.Get<LabelX>(screen, "labelX4");
                var down = Ui.Get<ButtonX>(screen, "BtnDown");
                // The label, the tooltip and the checkbox text come from resources.
                Assert.Equal(Res("Msg74"), label.Text);
                Assert.Equal(Res("Msg109"), down.Tooltip);
                Assert.Equal(Res("Msg80"), Ui.Get<CheckBox>(screen, "checkBox2").Text);
                // Overwritten so that the check at 945 shows Setlanguage putting the resource
                // texts back.
                label.Text = down.Tooltip = "x";
                ((IMultiLanguage)screen).Setlanguage();
                Assert.Equal(Res("Msg74"), label.Text);
                Assert.Equal(Res("Msg109"), down.Tooltip);
            }
        }
    }
}
