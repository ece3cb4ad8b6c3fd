/*
 * Exercises the parameter setting screen against one station's XML setting file. With writes the
 * given parameters into a fresh workspace and only then opens the screen, so the screen starts
 * from exactly those parameters. Each test drives buttons, grid cells or the edit dialog, then
 * Saved reads the file back to see what was persisted. Replies for a dialog or file chooser are
 * registered with Expect before the Do call whose click shows them. The workspace's collected
 * messages are expected to stay empty except where a refusal is checked.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dalveLix.CommonLibs;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using MultiLanguage;
using OfficeNpoiHelper;
using ParameterHelper;
using Xunit;

namespace Plugin.ParameterSetting.Tests
{
    public class ParamSettingTests
    {
        /// <summary>
        /// The station combo is expected to show ST01, the part of this setting name before the
        /// underscore, and File1 is this name plus the .setting extension.
        /// </summary>
        private const string Setting = "ST01_Common";
        /// <summary>
        /// Relative to the workspace: every read and write goes through PathOf, so each test works
        /// on its own copy.
        /// </summary>
        private const string File1 = @".\Config\ProductionSetting\Parameter\ST01_Common.setting";

        /// <summary>
        /// Expected texts are looked up under the screen's resource keys, so assertions hold in
        /// whichever language is loaded.
        /// </summary>
        private static string Msg(int n) => LanguageHelper.Instance.resources["Plugin.ParameterSetting.Msg" + n];

        /// <summary>
        /// Every text field is derived from the name, so Parm("p1", "5") gives ID id-p1 and
        /// ShowName "p1 shown". Index is 1 for all and Level keeps its default, which the
        /// round-trip test overrides.
        /// </summary>
        private static Parameter Parm(string name, string value) =>
            new Parameter { ID = "id-" + name, Index = 1, Name = name, ShowName = name + " shown", ParmType = "Number", ParmValue = value, Unit = "mm", Source = "DataCore", Describe = name + " described" };

        /// <summary>A workspace whose station file holds the given parameters, and the screen opened on it.</summary>
        private static Workspace With(out Form screen, params Parameter[] parms)
        {
            var ws = new Workspace();
            // Written before Open, so the screen loads these parameters when it starts.
            Xml_Serializer.serialize_to_xml(ws.PathOf(File1), parms.ToList());
            screen = ws.Open("ParamSetting", Setting);
            return ws;
        }

        /// <summary>
        /// Deserialized fresh on each call, so assertions see the file rather than the grid.
        /// </summary>
        private static List<Parameter> Saved(Workspace ws) => Xml_Serializer.deserialize_from_xml<List<Parameter>>(ws.PathOf(File1));

        private static SuperGridControl Grid(Form screen) => Ui.Get<SuperGridControl>(screen, "SGParams");

        /// <summary>
        /// The box named TBDesc takes the show name and tbShowName takes the description, as the
        /// assertions on ShowName and Describe at 231 confirm.
        /// </summary>
        private static void Fill(Form_ParamEdit d, string name, string show, string value, string desc)
        {
            Ui.Get<TextBoxX>(d, "TBItemName").Text = name;
            Ui.Get<TextBoxX>(d, "TBDesc").Text = show;
            Ui.Get<TextBoxX>(d, "TBValue").Text = value;
            Ui.Get<TextBoxX>(d, "tbShowName").Text = desc;
        }

        /// <summary>
        /// All ten fields are joined with "|", so one equality compares whole parameters, Level and
        /// Index included.
        /// </summary>
        private static string Flat(Parameter p) =>
            string.Join("|", p.ID, p.Index, p.Level, p.Name, p.ShowName, p.ParmType, p.ParmValue, p.Unit, p.Source, p.Describe);

        [Fact]
        public void Open_ShowsLineStationAndParameters()
        {
            using (var ws = With(out Form screen, Parm("p1", "5"), Parm("p2", "6")))
            {
                // The line combo comes from appSettings ProductLineName, not from the setting
                // name.
                Assert.Equal(ConfigurationManager.AppSettings["ProductLineName"], Ui.Get<ComboBoxEx>(screen, "comLine").Text);
                Assert.Equal("ST01", Ui.Get<ComboBoxEx>(screen, "comWorkStation").Text);
                Assert.Equal(new[] { "p1", "p2" }, Ui.Column(Grid(screen), "ParmName"));
                Assert.Equal(new[] { "5", "6" }, Ui.Column(Grid(screen), "Value"));
                Assert.Equal(new[] { "DataCore", "DataCore" }, Ui.Column(Grid(screen), "Source"));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void NewParameter_IsAddedAndSaved()
        {
            using (var ws = With(out Form screen, Parm("p1", "5")))
            {
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d => { Fill(d, "p2", "Speed", "7", "the speed"); Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnNewDO"));
                Assert.Equal(new[] { "p1", "p2" }, Ui.Column(Grid(screen), "ParmName"));
                Parameter p = Saved(ws)[1];
                // The new parameter is appended with Index 2, one past p1's 1, and gets a
                // non-empty generated ID.
                Assert.Equal(new[] { "p2", "Speed", "7", "the speed", "2" }, new[] { p.Name, p.ShowName, (string)p.ParmValue, p.Describe, p.Index.ToString() });
                Assert.NotEmpty(p.ID);
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void EditParameter_IsSaved()
        {
            using (var ws = With(out Form screen, Parm("p1", "5"), Parm("p2", "6")))
            {
                Ui.SelectRow(Grid(screen), "ParmName", "p2");
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d => { Fill(d, "p3", "P three", "30", "third"); Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnSetting"));
                Assert.Equal(new[] { "p1", "p3" }, Ui.Column(Grid(screen), "ParmName"));
                Parameter p = Saved(ws)[1];
                // Editing keeps the row's ID id-p2 and its position while the name changes to p3.
                Assert.Equal(new[] { "id-p2", "p3", "P three", "30", "third" }, new[] { p.ID, p.Name, p.ShowName, (string)p.ParmValue, p.Describe });
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void DeleteParameter_RemovesTheSelectedOne()
        {
            using (var ws = With(out Form screen, Parm("p1", "5"), Parm("p2", "6"), Parm("p3", "7")))
            {
                Ui.SelectRow(Grid(screen), "ParmName", "p2");
                ws.Do(() => Ui.Click(screen, "BtnDeleteDO"));
                Assert.Equal(new[] { "p1", "p3" }, Ui.Column(Grid(screen), "ParmName"));
                Assert.Equal(new[] { "p1", "p3" }, Saved(ws).Select(p => p.Name));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void TypeValue_IsSaved()
        {
            using (var ws = With(out Form screen, Parm("p1", "5"), Parm("p2", "6")))
            {
                // No button is clicked: typing into the Value cell alone writes the file.
                Ui.Type(Grid(screen), "ParmName", "p2", "Value", "42");
                Assert.Equal(new[] { "5", "42" }, Saved(ws).Select(p => (string)p.ParmValue));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Export_WritesTheParametersToXls()
        {
            using (var ws = With(out Form screen, Parm("p1", "5"), Parm("p2", "6")))
            {
                string xls = Path.Combine(ws.Dir, "out.xls");
                ws.Expect(Ui.FileName(xls));
                ws.Do(() => Ui.Click(screen, "BtnExport"));
                // The sheet's columns are named after Parameter properties, here Name and
                // ParmValue.
                DataTable table = ExcelNpoiHelper.Import(xls, null, 1, 2);
                Assert.Equal(new[] { "p1", "p2" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
                Assert.Equal(new[] { "5", "6" }, table.Rows.Cast<DataRow>().Select(r => (string)r["ParmValue"]));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Import_MergesByNameAndSaves()
        {
            using (var ws = With(out Form screen, Parm("p1", "5"), Parm("p2", "6")))
            {
                string xls = Path.Combine(ws.Dir, "in.xls");
                // In the sheet, p1 carries a different ID and unit. Matching is by name, so 306
                // expects the existing ID id-p1 to be kept while the value and unit come from the
                // sheet.
                var changed = Parm("p1", "50");
                changed.ID = "other";
                changed.Unit = "cm";
                ExcelNpoiHelper.Export(OfficeHelperExt.ListToDt(new[] { changed, Parm("p3", "7") }), "CommonPar", xls);
                ws.Expect(Ui.FileName(xls));
                ws.Do(() => Ui.Click(screen, "BtnImport"));
                Assert.Equal(new[] { "p1", "p2", "p3" }, Ui.Column(Grid(screen), "ParmName"));
                List<Parameter> saved = Saved(ws);
                Assert.Equal(new[] { "p1", "p2", "p3" }, saved.Select(p => p.Name));
                Assert.Equal(new[] { "id-p1", "50", "cm" }, new[] { saved[0].ID, (string)saved[0].ParmValue, saved[0].Unit });
                // p2 is absent from the sheet and stays as it was, while p3 is new and is appended
                // with every field as in the sheet.
                Assert.Equal("6", saved[1].ParmValue);
                Assert.Equal(Flat(Parm("p3", "7")), Flat(saved[2]));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Rule_ExcelExportThenImport_GivesBackTheSameParameters()
        {
            var original = new[] { Parm("p1", "5"), Parm("p2", "6") };
            // Non-default Level and Index on p2 show that both survive the export and import.
            original[1].Level = 2;
            original[1].Index = 2;
            using (var ws = With(out Form screen, original))
            {
                string xls = Path.Combine(ws.Dir, "round.xls");
                ws.Expect(Ui.FileName(xls));
                ws.Do(() => Ui.Click(screen, "BtnExport"));
                // The screen is closed and the file deleted, so the import starts from nothing and
                // everything compared at 329 came from the sheet.
                screen.Close();
                File.Delete(ws.PathOf(File1));
                screen = ws.Open("ParamSetting", Setting);
                ws.Expect(Ui.FileName(xls));
                ws.Do(() => Ui.Click(screen, "BtnImport"));
                Assert.Equal(original.Select(Flat), Saved(ws).Select(Flat));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void Rule_ParamEdit_RefusesANameTheSettingFileHas()
        {
            using (var ws = With(out Form screen, Parm("p1", "5"), Parm("p2", "6")))
            {
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d =>
                {
                    // p1 already exists, so the first OK is refused with a message and the dialog
                    // stays open for the second attempt with p3; the queued Ok answers that
                    // message.
                    Fill(d, "p1", "Show", "1", "Desc");
                    Ui.Click(d, "BtnOK");
                    Fill(d, "p3", "Show", "1", "Desc");
                    Ui.Click(d, "BtnOK");
                }), Ui.Ok);
                ws.Do(() => Ui.Click(screen, "BtnNewDO"));
                Ui.SelectRow(Grid(screen), "ParmName", "p2");
                ws.Expect(Ui.Dialog<Form_ParamEdit>(d =>
                {
                    // Renaming p2 to p3, which now exists, is refused. The dialog's own name p2 is
                    // then accepted with value 60, so a parameter's own name does not count as a
                    // duplicate.
                    Ui.Get<TextBoxX>(d, "TBItemName").Text = "p3";
                    Ui.Click(d, "BtnOK");
                    Ui.Get<TextBoxX>(d, "TBItemName").Text = "p2";
                    Ui.Get<TextBoxX>(d, "TBValue").Text = "60";
                    Ui.Click(d, "BtnOK");
                }), Ui.Ok);
                ws.Do(() => Ui.Click(screen, "BtnSetting"));
                // One refusal message for each rejected name, both the same resource text.
                Assert.Equal(new[] { Msg(16), Msg(16) }, ws.Messages);
                Assert.Equal(new[] { "p1:5", "p2:60", "p3:1" }, Saved(ws).Select(p => p.Name + ":" + p.ParmValue));
            }
        }
    }
}
