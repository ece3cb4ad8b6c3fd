/*
 * Tests for the products screen, each run inside a disposable Workspace. A test seeds XML setting
 * files at paths resolved through ws.PathOf, opens the "Products" screen, and drives its controls
 * by name through the Ui helpers. It then checks both what the list or grid shows and what was
 * written back to disk. Any dialog a click will raise is scripted with ws.Expect before the ws.Do
 * that performs the click. Message texts collect in ws.Messages, which every test but the two rule
 * tests requires to stay empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dalveLix.CommonLibs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using MultiLanguage;
using ParameterHelper;
using Xunit;

namespace Plugin.ParameterSetting.Tests
{
    public class ProductsTests
    {
        /// <summary>
        /// Relative path of the product list. Tests never touch it directly but go through
        /// ws.PathOf, so each test reads and writes its own workspace copy.
        /// </summary>
        private const string ProductFile = @".\Config\ProductionSetting\product.setting";

        /// <summary>
        /// The product name is part of the file name, for example "A1" gives Parameter_A1.setting.
        /// This is why renaming or deleting a product has to move or remove the file.
        /// </summary>
        private static string ParamFile(string product) => @".\Config\ProductionSetting\Parameter\Parameter_" + product + ".setting";

        /// <summary>
        /// Builds a resource key such as "Plugin.ParameterSetting.Msg45" and returns the text for
        /// the current language. Rule tests can then compare messages without hard-coding their
        /// wording.
        /// </summary>
        private static string Msg(int n) => LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg" + n];

        /// <summary>
        /// Every field except the value is derived from the name. Parm("p2", "6") gives ID "id-p2",
        /// ShowName "p2 shown" and Describe "p2 described". Tests use this to check that an edit
        /// keeps the ID and that the grid's Desc column shows ShowName.
        /// </summary>
        private static Parameter Parm(string name, string value) =>
            new Parameter { ID = "id-" + name, Name = name, ShowName = name + " shown", ParmType = "Number", ParmValue = value, Unit = "mm", Describe = name + " described" };

        /// <summary>A workspace with products A1 and B2 saved, and the given parameters of A1.</summary>
        private static Workspace WithProducts(params Parameter[] parmsOfA1)
        {
            var ws = new Workspace();
            // A1 is written first, so after a rename the renamed product is still expected at
            // index 0 of the saved list.
            Xml_Serializer.serialize_to_xml(ws.PathOf(ProductFile), new List<Product> { new Product { ID = "1", Name = "A1" }, new Product { ID = "2", Name = "B2" } });
            // Only A1 gets a parameter file, and WithProducts() with no arguments writes it as an
            // empty list. B2 has no parameter file unless a test writes one itself.
            Xml_Serializer.serialize_to_xml(ws.PathOf(ParamFile("A1")), parmsOfA1.ToList());
            return ws;
        }

        /// <summary>
        /// Reads back the parameter file that the screen wrote, so tests check persisted state
        /// rather than only the grid.
        /// </summary>
        private static List<Parameter> Saved(Workspace ws, string product) => Xml_Serializer.deserialize_from_xml<List<Parameter>>(ws.PathOf(ParamFile(product)));

        private static Form OpenOnA1(Workspace ws)
        {
            Form screen = ws.Open("Products", "ST01");
            // Clicking A1 is what loads its parameters into SGParams. The parameter tests need
            // that loaded grid and the current product selection.
            Ui.ClickItem(Ui.Get<ListBoxAdv>(screen, "ListProducts"), "A1");
            return screen;
        }

        /// <summary>
        /// The mapping is crossed. The show argument goes into TBDesc and is saved as ShowName, and
        /// desc goes into tbShowName and is saved as Describe. NewParameter_IsSavedToTheProductFile
        /// confirms this: "Speed" ends up in ShowName and "the speed" in Describe.
        /// </summary>
        private static void Fill(Form_ParamEdit d, string name, string show, string value, string desc)
        {
            Ui.Get<TextBoxX>(d, "TBItemName").Text = name;
            Ui.Get<TextBoxX>(d, "TBDesc").Text = show;
            Ui.Get<TextBoxX>(d, "TBValue").Text = value;
            Ui.Get<TextBoxX>(d, "tbShowName").Text = desc;
        }

        [Fact]
        public void Open_ListsSavedProducts()
        {
            using (var ws = new Workspace())
            {
                // Only the product file is seeded; listing products needs no parameter files.
                Xml_Serializer.serialize_to_xml(ws.PathOf(ProductFile), new List<Product> { new Product { ID = "1", Name = "A1" }, new Product { ID = "2", Name = "B2" } });
                Form screen = ws.Open("Products", "ST01");
                Assert.Equal(new[] { "A1", "B2" }, Ui.Texts(Ui.Get<ListBoxAdv>(screen, "ListProducts")));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void NewProduct_IsSavedAndListed()
        {
            // Starts with no product file at all, so the new product becomes both the only list
            // entry and index 0 in the saved file.
            using (var ws = new Workspace())
            {
                Form screen = ws.Open("Products", "ST01");
                // The dialog script is queued first because the click in ws.Do is what shows
                // Form_NewProduct.
                ws.Expect(Ui.Dialog<Form_NewProduct>(d => { Ui.Get<TextBoxX>(d, "TBProduct").Text = "N1"; Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnNewDO"));
                Assert.Equal(new[] { "N1" }, Ui.Texts(Ui.Get<ListBoxAdv>(screen, "ListProducts")));
                Assert.Equal("N1", Xml_Serializer.deserialize_from_xml<List<Product>>(ws.PathOf(ProductFile))[0].Name);
            }
        }

        [Fact]
        public void RenameProduct_MovesParameterAndTestItemFiles()
        {
            using (var ws = WithProducts(Parm("p1", "5")))
            {
                // A test-item file named after A1 is seeded so the rename can be shown to carry it
                // along too.
                string oldItems = ws.PathOf(@".\Config\ProductionSetting\TestItem\TestItem_A1.setting");
                Xml_Serializer.serialize_to_xml(oldItems, new List<TestItem> { new TestItem { ID = "t", Name = "t1" } });
                Form screen = OpenOnA1(ws);
                ws.Expect(Ui.Dialog<Form_NewProduct>(d => { Ui.Get<TextBoxX>(d, "TBProduct").Text = "C3"; Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnEdt"));
                Assert.Equal(new[] { "C3", "B2" }, Ui.Texts(Ui.Get<ListBoxAdv>(screen, "ListProducts")));
                Product renamed = Xml_Serializer.deserialize_from_xml<List<Product>>(ws.PathOf(ProductFile))[0];
                // The rename keeps ID "1" and changes only the name, and the entry stays at its
                // original position in the list.
                Assert.Equal(new[] { "1", "C3" }, new[] { renamed.ID, renamed.Name });
                Assert.False(File.Exists(ws.PathOf(ParamFile("A1"))));
                Assert.Equal("p1", Saved(ws, "C3").Single().Name);
                Assert.False(File.Exists(oldItems));
                Assert.Equal("t1", Xml_Serializer.deserialize_from_xml<List<TestItem>>(ws.PathOf(@".\Config\ProductionSetting\TestItem\TestItem_C3.setting")).Single().Name);
                // The grid now saves to the renamed file.
                Ui.Type(Ui.Get<SuperGridControl>(screen, "SGParams"), "ParmName", "p1", "Value", "7");
                Assert.Equal("7", (string)Saved(ws, "C3").Single().ParmValue);
                // Saving the typed value must not recreate a file under the old product name.
                Assert.False(File.Exists(ws.PathOf(ParamFile("A1"))));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void DeleteProduct_RemovesItAndItsParameterFile()
        {
            using (var ws = WithProducts(Parm("p1", "5")))
            {
                Form screen = OpenOnA1(ws);
                ws.Do(() => Ui.Click(screen, "BtnDelete"));
                Assert.Equal(new[] { "B2" }, Ui.Texts(Ui.Get<ListBoxAdv>(screen, "ListProducts")));
                Assert.Equal("B2", Xml_Serializer.deserialize_from_xml<List<Product>>(ws.PathOf(ProductFile)).Single().Name);
                // Deleting the product also deletes its parameter file, not only its list entry.
                Assert.False(File.Exists(ws.PathOf(ParamFile("A1"))));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void ClickProduct_FillsGridWithItsParameters()
        {
            using (var ws = WithProducts(Parm("p1", "5"), Parm("p2", "6")))
            {
                // B2 gets its own file here so that switching products shows a different set of
                // rows.
                Xml_Serializer.serialize_to_xml(ws.PathOf(ParamFile("B2")), new List<Parameter> { Parm("q1", "9") });
                Form screen = OpenOnA1(ws);
                var grid = Ui.Get<SuperGridControl>(screen, "SGParams");
                Assert.Equal(new[] { "p1", "p2" }, Ui.Column(grid, "ParmName"));
                Assert.Equal(new[] { "5", "6" }, Ui.Column(grid, "Value"));
                Assert.Equal(new[] { "p1 shown", "p2 shown" }, Ui.Column(grid, "Desc"));
                Ui.ClickItem(Ui.Get<ListBoxAdv>(screen, "ListProducts"), "B2");
                // After switching to B2, the grid holds only B2's row; A1's rows are replaced, not
                // kept.
                Assert.Equal(new[] { "q1" }, Ui.Column(grid, "ParmName"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void NewParameter_IsSavedToTheProductFile()
        {
            using (var ws = WithProducts(Parm("p1", "5")))
            {
                Form screen = OpenOnA1(ws);
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d => { Fill(d, "p2", "Speed", "7", "the speed"); Ui.Get<TextBoxX>(d, "TBUnit").Text = "s"; Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnNewParm"));
                Assert.Equal(new[] { "p1", "p2" }, Ui.Column(Ui.Get<SuperGridControl>(screen, "SGParams"), "ParmName"));
                // The new parameter is appended after the existing p1, so it is read from index 1.
                Parameter p = Saved(ws, "A1")[1];
                Assert.Equal(new[] { "p2", "Speed", "7", "the speed", "s" }, new[] { p.Name, p.ShowName, (string)p.ParmValue, p.Describe, p.Unit });
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void EditParameter_IsSaved()
        {
            using (var ws = WithProducts(Parm("p1", "5"), Parm("p2", "6")))
            {
                Form screen = OpenOnA1(ws);
                var grid = Ui.Get<SuperGridControl>(screen, "SGParams");
                Ui.SelectRow(grid, "ParmName", "p2");
                // Selecting a row is what enables the button. The assertion guards against the
                // click below silently doing nothing.
                Assert.True(Ui.Get<Button>(screen, "BtnEditParm").Enabled, "the edit-parameter button is disabled");
                string shown = null;
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d =>
                {
                    shown = Ui.Get<TextBoxX>(d, "TBValue").Text;
                    Ui.Get<TextBoxX>(d, "TBValue").Text = "60";
                    Ui.Get<TextBoxX>(d, "TBDesc").Text = "P two";
                    Ui.Click(d, "BtnOK");
                }));
                ws.Do(() => Ui.Click(screen, "BtnEditParm"));
                // The dialog opens pre-filled with the selected row's current value, "6".
                Assert.Equal("6", shown);
                Assert.Equal(new[] { "5", "60" }, Ui.Column(grid, "Value"));
                Parameter p = Saved(ws, "A1")[1];
                // The ID "id-p2" and the name survive the edit; only ShowName and the value
                // change.
                Assert.Equal(new[] { "id-p2", "p2", "P two", "60" }, new[] { p.ID, p.Name, p.ShowName, (string)p.ParmValue });
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void DeleteParameter_RemovesTheSelectedOne()
        {
            using (var ws = WithProducts(Parm("p1", "5"), Parm("p2", "6"), Parm("p3", "7")))
            {
                Form screen = OpenOnA1(ws);
                var grid = Ui.Get<SuperGridControl>(screen, "SGParams");
                Ui.SelectRow(grid, "ParmName", "p2");
                ws.Do(() => Ui.Click(screen, "BtnDelParm"));
                Assert.Equal(new[] { "p1", "p3" }, Ui.Column(grid, "ParmName"));
                Assert.Equal(new[] { "p1", "p3" }, Saved(ws, "A1").Select(p => p.Name));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void TypeValue_IsSaved()
        {
            using (var ws = WithProducts(Parm("p1", "5"), Parm("p2", "6")))
            {
                Form screen = OpenOnA1(ws);
                // Typing into the Value cell saves at once, with no OK step, and the other row's
                // value stays "5".
                Ui.Type(Ui.Get<SuperGridControl>(screen, "SGParams"), "ParmName", "p2", "Value", "42");
                Assert.Equal(new[] { "5", "42" }, Saved(ws, "A1").Select(p => (string)p.ParmValue));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Rule_NewProduct_RefusesEmptyOrExistingName()
        {
            // Starts with A1 and B2 only. The final check shows that C3 is appended after them.
            using (var ws = WithProducts())
            {
                Form screen = ws.Open("Products", "ST01");
                // The same dialog stays open across all three OK clicks. An empty name gives
                // Msg45, the existing name "B2" gives Msg46, and only "C3" is accepted. The two
                // Ui.Ok entries match the two expected messages.
                ws.Expect(Ui.Dialog<Form_NewProduct>(d =>
                {
                    Ui.Click(d, "BtnOK");
                    Ui.Get<TextBoxX>(d, "TBProduct").Text = "B2";
                    Ui.Click(d, "BtnOK");
                    Ui.Get<TextBoxX>(d, "TBProduct").Text = "C3";
                    Ui.Click(d, "BtnOK");
                }), Ui.Ok, Ui.Ok);
                ws.Do(() => Ui.Click(screen, "BtnNewDO"));
                // Message order follows the order of the refused attempts.
                Assert.Equal(new[] { Msg(45), Msg(46) }, ws.Messages);
                Assert.Equal(new[] { "A1", "B2", "C3" }, Xml_Serializer.deserialize_from_xml<List<Product>>(ws.PathOf(ProductFile)).Select(p => p.Name));
            }
        }

        [Fact]
        public void Rule_ParamEdit_RefusesEmptyFieldsAndANameTheProductFileHas()
        {
            using (var ws = WithProducts(Parm("p1", "5")))
            {
                Form screen = OpenOnA1(ws);
                // Six attempts in one dialog, five refused in this order. An empty name gives
                // Msg15, an empty TBDesc gives Msg17, and an empty value gives Msg25. A tbShowName
                // holding only a space gives Msg101, so whitespace counts as empty there. The name
                // p1, already in A1's file, gives Msg16. Only the last attempt is saved.
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d =>
                {
                    Fill(d, "", "Show", "1", "Desc");
                    Ui.Click(d, "BtnOK");
                    Fill(d, "p2", "", "1", "Desc");
                    Ui.Click(d, "BtnOK");
                    Fill(d, "p2", "Show", "", "Desc");
                    Ui.Click(d, "BtnOK");
                    Fill(d, "p2", "Show", "1", " ");
                    Ui.Click(d, "BtnOK");
                    Fill(d, "p1", "Show", "1", "Desc");
                    Ui.Click(d, "BtnOK");
                    Fill(d, "p2", "Show", "1", "Desc");
                    Ui.Click(d, "BtnOK");
                }), Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok);
                ws.Do(() => Ui.Click(screen, "BtnNewParm"));
                Assert.Equal(new[] { Msg(15), Msg(17), Msg(25), Msg(101), Msg(16) }, ws.Messages);
                // Only the one accepted parameter, p2, was added to A1's file.
                Assert.Equal(new[] { "p1", "p2" }, Saved(ws, "A1").Select(p => p.Name));
            }
        }
    }
}
