/*
 * Drives the test item screen end to end through a user's actions, with one fresh Workspace per
 * test holding a copy of Config and reset host settings. Each test writes the product list and one
 * product's item file as XML, opens the screen, and clicks a product so the grid loads. It then
 * clicks, types or answers dialogs through Ui, and checks three outputs: the item file the screen
 * wrote back, the text of the grid's columns, and the message box texts collected in ws.Messages.
 * Dialog answers must be queued with Expect before the Do that opens them, because Do throws if
 * any queued answer was never used.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dalveLix.CommonLibs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using OfficeNpoiHelper;
using ParameterHelper;
using Xunit;

namespace Plugin.ParameterSetting.Tests
{
    public class TestItemTests
    {
        /// <summary>
        /// Setting name passed to Open, and also the prefix of every item file name below.
        /// </summary>
        private const string Setting = "ST01_T";
        private const string ProductFile = @".\Config\ProductionSetting\product.setting";

        /// <summary>
        /// For example, ItemFile("A") gives .\Config\ProductionSetting\TestItem\ST01_T_A.setting,
        /// and PathOf turns that into a path under the workspace directory.
        /// </summary>
        private static string ItemFile(string product) => @".\Config\ProductionSetting\TestItem\" + Setting + "_" + product + ".setting";
        /// <summary>
        /// Expected messages are looked up in the loaded language resources by key, so the asserts
        /// compare against the current language's text rather than fixed strings.
        /// </summary>
        private static string Msg(int n) => MultiLanguage.LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg" + n];
        /// <summary>
        /// Each call gets a new GUID, so items built with the same arguments still differ by ID;
        /// StrValue is left at its default.
        /// </summary>
        private static TestItem Num(string name, double dn, double up) =>
            new TestItem { ID = Guid.NewGuid().ToString(), Name = name, TestItemType = "Number", Enable = true, LimitDn = dn, LimitUp = up };
        /// <summary>
        /// Reads back the file exactly as the screen saved it, so asserts on it check persistence
        /// and not only what the grid shows.
        /// </summary>
        private static List<TestItem> Saved(Workspace ws, string product) => Xml_Serializer.deserialize_from_xml<List<TestItem>>(ws.PathOf(ItemFile(product)));
        /// <summary>
        /// Controls are read from the form's fields by name via reflection, so renaming a designer
        /// field breaks these lookups with MissingFieldException.
        /// </summary>
        private static SuperGridControl Grid(Form screen) => Ui.Get<SuperGridControl>(screen, "SGTestItem");
        private static ListBoxAdv List(Form screen) => Ui.Get<ListBoxAdv>(screen, "ListProducts");

        /// <summary>
        /// Always writes products A and B, but writes an item file only for the given product;
        /// tests that need the other product's items write that file themselves.
        /// </summary>
        private static void Seed(Workspace ws, string product, params TestItem[] items)
        {
            Xml_Serializer.serialize_to_xml(ws.PathOf(ProductFile), new List<Product> { new Product { ID = "1", Name = "A" }, new Product { ID = "2", Name = "B" } });
            Xml_Serializer.serialize_to_xml(ws.PathOf(ItemFile(product)), items.ToList());
        }

        /// <summary>Products A and B, product's items saved; opens the screen and clicks product.</summary>
        private static Form OpenOn(Workspace ws, string product, params TestItem[] items)
        {
            // Files must exist before Open, because the screen reads them when it opens.
            Seed(ws, product, items);
            Form screen = ws.Open("TestItem", Setting);
            Ui.ClickItem(List(screen), product);
            return screen;
        }

        /// <summary>
        /// First throws when no item shows the text, so a misspelt choice fails the test rather
        /// than leaving the old selection in place.
        /// </summary>
        private static void Pick(ComboBox box, string text) =>
            box.SelectedIndex = Enumerable.Range(0, box.Items.Count).First(i => box.GetItemText(box.Items[i]) == text);

        /// <summary>Fills the test item dialog as a user does and clicks OK.</summary>
        private static void Fill(Form_TestItemEdit d, string name, string type, string dn, string up, string value)
        {
            // All five fields are set on every call, even to "", so a value left from an earlier
            // refused attempt in the same dialog cannot leak into the next one.
            Ui.Get<TextBoxX>(d, "TBItemName").Text = name;
            Pick(Ui.Get<ComboBoxEx>(d, "CmbItemType"), type);
            Ui.Get<TextBoxX>(d, "TBLimitDn").Text = dn;
            Ui.Get<TextBoxX>(d, "TBLimitUp").Text = up;
            Ui.Get<TextBoxX>(d, "TBItemValue").Text = value;
            // A refused OK leaves the dialog open, which is why the rule tests can call Fill
            // several times on one dialog.
            Ui.Click(d, "BtnOK");
        }

        [Fact]
        public void MesOffOnClient_ListsProductsAndShowsPickers()
        {
            using (var ws = new Workspace())
            {
                Seed(ws, "A");
                Form screen = ws.Open("TestItem", Setting);
                Assert.Equal(new[] { "A", "B" }, Ui.Texts(List(screen)));
                Assert.True(Ui.Get<Panel>(screen, "PanelSet").Visible);
                // The line and workstation values come from the copied Config, not from anything
                // this test writes.
                Assert.Equal("Line1", Ui.Get<ComboBoxEx>(screen, "comLine").Text);
                Assert.Equal("ST01", Ui.Get<ComboBoxEx>(screen, "comWorkStation").Text);
                // An empty list means no message box appeared at all; any box is recorded by the
                // workspace timer even when it is closed unanswered.
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void MesOnOffClient_ListsPlcIpEntryAndHidesPickers()
        {
            using (var ws = new Workspace())
            {
                // Set writes the host config after the constructor's defaults, so it overrides
                // IsRunMes and ComputerType for this test only.
                Workspace.Set("IsRunMes", "true");
                Workspace.Set("ComputerType", "中控系统");
                string plc = ConfigurationManager.AppSettings["PLCIP"];
                // The item file is keyed by the PLCIP setting instead of a product name; no
                // product file is seeded here.
                Xml_Serializer.serialize_to_xml(ws.PathOf(ItemFile(plc)), new List<TestItem> { Num("M1", 0, 1) });
                Form screen = ws.Open("TestItem", Setting);
                Assert.Equal(new[] { plc }, Ui.Texts(List(screen)));
                Assert.False(Ui.Get<Panel>(screen, "PanelSet").Visible);
                Assert.False(Ui.Get<ButtonX>(screen, "btnCopyTestItemsAll").Visible);
                Ui.ClickItem(List(screen), plc);
                Assert.Equal(new[] { "M1" }, Ui.Column(Grid(screen), "ItemName"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void ClickProduct_FillsGridWithItsItems()
        {
            using (var ws = new Workspace())
            {
                // A's items exist on disk so the test can show that clicking B loads only B's
                // items.
                Xml_Serializer.serialize_to_xml(ws.PathOf(ItemFile("A")), new List<TestItem> { Num("A1", 0, 1) });
                Form screen = OpenOn(ws, "B", Num("B1", 2, 5), Num("B2", 0, 3));
                Assert.Equal(new[] { "B1", "B2" }, Ui.Column(Grid(screen), "ItemName"));
                // Whole doubles appear without decimals: 5.0 is shown as "5".
                Assert.Equal(new[] { "5", "3" }, Ui.Column(Grid(screen), "LimitUp"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void NewTestItem_IsSavedAndShown()
        {
            using (var ws = new Workspace())
            {
                Form screen = OpenOn(ws, "A", Num("V1", 0, 10));
                // The dialog opens modally inside the click; the workspace timer hands it this
                // queued handler.
                ws.Expect(Ui.Dialog<Form_TestItemEdit>(d => Fill(d, "N1", "Number", "1.5", "9", "")));
                ws.Do(() => Ui.Click(screen, "BtnNewTestItem"));
                Assert.Equal(new[] { "V1", "N1" }, Ui.Column(Grid(screen), "ItemName"));
                // The new item is appended after the existing one, at index 1.
                TestItem added = Saved(ws, "A")[1];
                Assert.Equal(new object[] { "N1", "Number", 1.5, 9.0 }, new object[] { added.Name, added.TestItemType, added.LimitDn, added.LimitUp });
                Assert.NotEqual("", added.ID);
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void EditTestItem_IsSavedUnderItsId()
        {
            using (var ws = new Workspace())
            {
                TestItem v2 = Num("V2", 0, 10);
                Form screen = OpenOn(ws, "A", Num("V1", 0, 5), v2);
                // The row must be selected before Edit is clicked, because Edit acts on the
                // selected row.
                Ui.SelectRow(Grid(screen), "ItemName", "V2");
                // Only the upper limit is changed, so the name and lower limit must come from the
                // dialog's prefilled values.
                ws.Expect(Ui.Dialog<Form_TestItemEdit>(d => { Ui.Get<TextBoxX>(d, "TBLimitUp").Text = "20"; Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnEditTestItem"));
                List<TestItem> saved = Saved(ws, "A");
                Assert.Equal(new[] { "V1", "V2" }, saved.Select(i => i.Name));
                // The ID stays that of V2, which shows the edit replaced the item in place instead
                // of adding a new one.
                Assert.Equal(new object[] { v2.ID, 0.0, 20.0 }, new object[] { saved[1].ID, saved[1].LimitDn, saved[1].LimitUp });
                Assert.Equal(new[] { "5", "20" }, Ui.Column(Grid(screen), "LimitUp"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void DeleteTestItem_IsRemovedFromFileAndGrid()
        {
            using (var ws = new Workspace())
            {
                Form screen = OpenOn(ws, "A", Num("V1", 0, 5), Num("V2", 0, 10), Num("V3", 1, 2));
                Ui.SelectRow(Grid(screen), "ItemName", "V2");
                // No answer is queued, so a confirmation box here would be closed unanswered and
                // then fail the empty-messages check.
                ws.Do(() => Ui.Click(screen, "BtnDelTestItem"));
                Assert.Equal(new[] { "V1", "V3" }, Saved(ws, "A").Select(i => i.Name));
                Assert.Equal(new[] { "V1", "V3" }, Ui.Column(Grid(screen), "ItemName"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void TypeValidLimit_IsSaved()
        {
            using (var ws = new Workspace())
            {
                Form screen = OpenOn(ws, "A", Num("V1", 1, 10), Num("V2", 0, 3));
                // A cell edit is saved straight to the file, with no separate save step.
                ws.Do(() => Ui.Type(Grid(screen), "ItemName", "V1", "LimitUp", "7.5"));
                Assert.Equal(new[] { 7.5, 3.0 }, Saved(ws, "A").Select(i => i.LimitUp));
                Assert.Equal(new[] { "7.5", "3" }, Ui.Column(Grid(screen), "LimitUp"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void CopyItemsFromOtherProduct_ReplacesSelectedProductsItems()
        {
            using (var ws = new Workspace())
            {
                Xml_Serializer.serialize_to_xml(ws.PathOf(ItemFile("B")), new List<TestItem> { Num("B1", 0, 1), Num("B2", 2, 3) });
                Form screen = OpenOn(ws, "A", Num("A1", 0, 5));
                // Two dialogs open in order: the copy dialog where B is picked, then a message box
                // that is answered Yes.
                ws.Expect(Ui.Dialog<Form_CopyProductItems>(d =>
                {
                    Pick(Ui.Get<ComboBoxEx>(d, "cBProducts"), "B");
                    Ui.Click(d, "BtnOK");
                }), Ui.Reply("Yes"));
                ws.Do(() => Ui.Click(screen, "btnCopyTestItemsAll"));
                // The confirmation text is Msg(57) formatted with the source product, Msg(62) and
                // the target product.
                Assert.Equal(new[] { string.Format(Msg(57), "B", Msg(62), "A") }, ws.Messages);
                // A1 is gone: the copy replaces A's items instead of merging them, and B's file
                // stays unchanged.
                Assert.Equal(new[] { "B1", "B2" }, Saved(ws, "A").Select(i => i.Name));
                Assert.Equal(new[] { "B1", "B2" }, Saved(ws, "B").Select(i => i.Name));
                Assert.Equal(new[] { "B1", "B2" }, Ui.Column(Grid(screen), "ItemName"));
            }
        }

        [Fact]
        public void Export_WritesItemsToXls()
        {
            using (var ws = new Workspace())
            {
                Form screen = OpenOn(ws, "A", Num("V1", 0, 5), Num("V2", 1, 10));
                string xls = Path.Combine(ws.Dir, "out.xls");
                // The file dialog receives a path inside the workspace directory, so the output is
                // deleted with it.
                ws.Expect(Ui.FileName(xls));
                ws.Do(() => Ui.Click(screen, "BtnExport"));
                DataTable table = ExcelNpoiHelper.Import(xls, null, 1, 2);
                Assert.Equal(new[] { "V1", "V2" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
                // Limits come back from the sheet as text, so whole numbers appear as "5" and
                // "10".
                Assert.Equal(new[] { "5", "10" }, table.Rows.Cast<DataRow>().Select(r => (string)r["LimitUp"]));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Import_AppendsItemsAndSaves()
        {
            using (var ws = new Workspace())
            {
                string xls = Path.Combine(ws.Dir, "in.xls");
                var rows = new List<TestItem> { Num("I1", 2, 4), new TestItem { Name = "I2", TestItemType = "String", StrValue = "OK" } };
                // The input sheet is produced by the same helper the screen uses, from a number
                // item and a string item.
                ExcelNpoiHelper.Export(rows.ListToDt(), "A", xls);
                Form screen = OpenOn(ws, "A", Num("V1", 0, 5));
                ws.Expect(Ui.FileName(xls));
                ws.Do(() => Ui.Click(screen, "BtnImport"));
                List<TestItem> saved = Saved(ws, "A");
                // Imported rows are added after the existing item, not in its place.
                Assert.Equal(new[] { "V1", "I1", "I2" }, saved.Select(i => i.Name));
                Assert.Equal(new object[] { 2.0, 4.0, "OK" }, new object[] { saved[1].LimitDn, saved[1].LimitUp, saved[2].StrValue });
                Assert.Equal(new[] { "V1", "I1", "I2" }, Ui.Column(Grid(screen), "ItemName"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void OtherRoleOrNoRole_GetsReadOnlyScreen()
        {
            // null: no role is stored, as when no user is logged in.
            foreach (string role in new[] { "操作员", null })
                using (var ws = new Workspace(role: role))
                {
                    Form screen = OpenOn(ws, "A", Num("V1", 0, 5));
                    Assert.False(Grid(screen).Enabled);
                    foreach (string button in new[] { "BtnNewTestItem", "BtnDelTestItem", "BtnEditTestItem", "btnCopyTestItemsAll" })
                        Assert.False(Ui.Get<ButtonX>(screen, button).Enabled, button);
                }
        }

        [Fact]
        public void Rule_AdminInAnyCaseOrChineseAdmin_KeepsEditing()
        {
            // The default workspace role is lowercase "admin"; "ADMIN" checks that the comparison
            // ignores case.
            foreach (string role in new[] { "ADMIN", "管理员" })
                using (var ws = new Workspace(role: role))
                {
                    Form screen = OpenOn(ws, "A");
                    Assert.True(Grid(screen).Enabled, role);
                    Assert.True(Ui.Get<ButtonX>(screen, "BtnNewTestItem").Enabled, role);
                    Assert.True(Ui.Get<ButtonX>(screen, "btnCopyTestItemsAll").Enabled, role);
                }
        }

        [Fact]
        public void Rule_NumberItem_NeedsBothLimitsAsNumbersInOrderAndNoString()
        {
            using (var ws = new Workspace())
            {
                Form screen = OpenOn(ws, "A");
                // One dialog gets six attempts; each refused OK shows a message box, which the
                // timer records and closes because the queue is already empty.
                ws.Expect(Ui.Dialog<Form_TestItemEdit>(d =>
                {
                    Fill(d, "N1", "Number", "x", "5", "");
                    Fill(d, "N1", "Number", "1", "", "");
                    Fill(d, "N1", "Number", "", "5", "");
                    // The lower limit 6 is above the upper limit 5, so this attempt is refused.
                    Fill(d, "N1", "Number", "6", "5", "");
                    Fill(d, "N1", "Number", "1", "5", "x");
                    // Equal limits of 5 and 5 pass, so only a lower limit above the upper one is
                    // refused.
                    Fill(d, "N1", "Number", "5", "5", "");
                }));
                ws.Do(() => Ui.Click(screen, "BtnNewTestItem"));
                // Only the start is compared, because the non-number message can carry extra text
                // after Msg(34).
                Assert.StartsWith(Msg(34), ws.Messages[0]);
                Assert.Equal(new[] { Msg(53), Msg(54), Msg(33), Msg(64) }, ws.Messages.Skip(1));
                TestItem saved = Saved(ws, "A").Single();
                Assert.Equal(new object[] { "N1", 5.0, 5.0, "" }, new object[] { saved.Name, saved.LimitDn, saved.LimitUp, saved.StrValue });
            }
        }

        [Fact]
        public void Rule_StringAndPassFailItems_NeedStringAndNoLimits()
        {
            using (var ws = new Workspace())
            {
                Form screen = OpenOn(ws, "A");
                ws.Expect(Ui.Dialog<Form_TestItemEdit>(d =>
                {
                    // A String item with an upper limit is refused (Msg65) even though its value
                    // is filled in.
                    Fill(d, "S1", "String", "", "5", "abc");
                    Fill(d, "S1", "String", "", "", "");
                    // A PASSFAIL item with a lower limit is refused (Msg67); an empty value is
                    // refused for both types (Msg66).
                    Fill(d, "S1", "PASSFAIL", "1", "", "OK");
                    Fill(d, "S1", "PASSFAIL", "", "", "");
                    Fill(d, "S1", "PASSFAIL", "", "", "OK");
                }));
                ws.Do(() => Ui.Click(screen, "BtnNewTestItem"));
                Assert.Equal(new[] { Msg(65), Msg(66), Msg(67), Msg(66) }, ws.Messages);
                TestItem saved = Saved(ws, "A").Single();
                // Limits of the accepted PASSFAIL item are saved as 0.
                Assert.Equal(new object[] { "PASSFAIL", "OK", 0.0, 0.0 }, new object[] { saved.TestItemType, saved.StrValue, saved.LimitDn, saved.LimitUp });
            }
        }

        [Fact]
        public void Rule_ItemName_EmptyOrExistingRefusedWhenAdding()
        {
            using (var ws = new Workspace())
            {
                Form screen = OpenOn(ws, "A", Num("V1", 0, 5));
                ws.Expect(Ui.Dialog<Form_TestItemEdit>(d =>
                {
                    Fill(d, "", "Number", "0", "1", "");
                    Fill(d, "V1", "Number", "0", "1", "");
                    // Cancel closes the dialog after the two refusals, so Do finds no unused
                    // answer and nothing is saved.
                    Ui.Click(d, "BtnCancel");
                }));
                ws.Do(() => Ui.Click(screen, "BtnNewTestItem"));
                Assert.Equal(new[] { Msg(32), Msg(68) }, ws.Messages);
                Assert.Equal(new[] { "V1" }, Saved(ws, "A").Select(i => i.Name));
                Assert.Equal(new[] { "V1" }, Ui.Column(Grid(screen), "ItemName"));
            }
        }

        [Fact]
        public void Rule_GridLimitCrossingTheOther_IsRefusedAndRolledBack()
        {
            using (var ws = new Workspace())
            {
                Form screen = OpenOn(ws, "A", Num("V1", 1, 10));
                // 0.5 would put the upper limit below the lower limit of 1 and is refused (Msg21);
                // 11 would put the lower limit above 10 and is refused (Msg22).
                ws.Do(() => Ui.Type(Grid(screen), "ItemName", "V1", "LimitUp", "0.5"));
                ws.Do(() => Ui.Type(Grid(screen), "ItemName", "V1", "LimitDn", "11"));
                Assert.Equal(new[] { Msg(21), Msg(22) }, ws.Messages);
                Assert.Equal(new[] { "10" }, Ui.Column(Grid(screen), "LimitUp"));
                Assert.Equal(new[] { "1" }, Ui.Column(Grid(screen), "LimitDn"));
                TestItem saved = Saved(ws, "A").Single();
                // Both refused edits are rolled back in the grid and never written, so the file
                // still holds 1 and 10.
                Assert.Equal(new[] { 1.0, 10.0 }, new[] { saved.LimitDn, saved.LimitUp });
            }
        }
    }
}
