using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConfigManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace Plugin.ParameterSetting.Tests
{
    /// <summary>
    /// A test's own working directory holding a copy of Config/, with the host's settings reset,
    /// and the modal dialogs it answers as a user would.
    /// </summary>
    public sealed class Workspace : IDisposable
    {
        private static readonly string Home = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string previous = Environment.CurrentDirectory;
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        private readonly Timer timer = new Timer { Interval = 50 };

        /// <summary>Texts of the message boxes that were shown, in order.</summary>
        public List<string> Messages { get; } = new List<string>();
        public string Dir { get; } = Path.Combine(Path.GetTempPath(), "pstest-" + Guid.NewGuid().ToString("N"));
        public static string DataCoreLog => Path.Combine(Home, "DataCore.log");

        public Workspace(string storage = "文件", string role = "admin")
        {
            Copy(Path.Combine(Home, "Config"), Path.Combine(Dir, "Config"));
            Environment.CurrentDirectory = Dir;
            File.Delete(DataCoreLog);
            Set("DateStoreType", storage);
            // A null role stores none, as when no user is logged in; the Set calls below reload the settings.
            if (role == null)
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.AppSettings.Settings.Remove("CurrentRoleName");
                config.Save(ConfigurationSaveMode.Modified);
            }
            else Set("CurrentRoleName", role);
            Set("IsRunMes", "false");
            Set("ComputerType", "client");
            Set("IsLineModelChange", "true");
            Set("SingleDownLoad", "true");
            // As in a new host process: only screens that read DateStoreType set it.
            ParameterHelper.Config.ConfigCommon.dateType = ParameterHelper.Config.DateStoreType.文件;
            timer.Tick += Answer;
            timer.Start();
        }

        public static void Set(string key, string value) => ConfigHelper.SetConfigValue(key, value);

        /// <summary>Full path of a file given the plugin's way, relative to the working directory.</summary>
        public string PathOf(string relative) => Path.Combine(Dir, relative.Replace('\\', '/').TrimStart('.', '/'));

        /// <summary>Opens a screen the way the example host does, and shows it.</summary>
        public Form Open(string screen, string settingName)
        {
            Form form = Host.Program.OpenScreen(screen, settingName);
            form.Show();
            Pump();
            return form;
        }

        /// <summary>Queues the answers to the next modal dialogs, in the order they open.</summary>
        public void Expect(params Action<Form>[] handlers)
        {
            foreach (var handler in handlers) answers.Enqueue(handler);
        }

        /// <summary>Runs an action and checks that every queued dialog was answered.</summary>
        public void Do(Action action)
        {
            action();
            Pump();
            if (answers.Count > 0) throw new InvalidOperationException(answers.Count + " expected dialog(s) never opened; messages: " + string.Join(" | ", Messages));
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // A plain Form is LTBaseForm.Waiting's wait window: it closes itself when its work ends.
                if (!form.Modal || !form.Visible || form.GetType() == typeof(Form)) continue;
                // A dialog its answer left open is closed after 10 s, so the test fails instead of hanging.
                if (seen.ContainsKey(form)) { if (DateTime.Now > seen[form].AddSeconds(10)) form.Close(); continue; }
                seen[form] = DateTime.Now;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null) Messages.Add((string)text.GetValue(form));
                // Unexpected dialogs are closed, so a failing test ends instead of waiting.
                Action<Form> handler = answers.Count > 0 ? answers.Dequeue() : (f => f.Close());
                form.BeginInvoke(new Action(() => handler(form)));
            }
        }

        public static void Pump(int milliseconds = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Environment.CurrentDirectory = previous;
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from)) Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }

    /// <summary>What a user does on a screen: click, pick, type, answer.</summary>
    public static class Ui
    {
        /// <summary>A private control or field of a form, by its name.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(object owner, string button) => Get<Button>(owner, button).PerformClick();

        /// <summary>Answers a message box with one of its buttons (OK, Yes, No).</summary>
        public static Action<Form> Reply(string button) =>
            form => form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();

        public static readonly Action<Form> Ok = Reply("OK");

        /// <summary>Fills a dialog of type T; the filler clicks its OK button itself.</summary>
        public static Action<Form> Dialog<T>(Action<T> fill) where T : Form => form => { if (form is T t) fill(t); else form.Close(); };

        /// <summary>Types a path into a file dialog and confirms it.</summary>
        public static Action<Form> FileName(string path) => form =>
        {
            // Mono's dialog opens in the folder used last and refuses any name while that folder is gone: go home first.
            Control home = form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).First(c => c.Text == "Personal");
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(home, new object[] { EventArgs.Empty });
            form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        };

        /// <summary>Clicks the list item that shows this text.</summary>
        public static void ClickItem(ListBoxAdv list, string text)
        {
            int index = Enumerable.Range(0, list.Items.Count).First(i => ((ListBoxItem)list.Items[i]).Text == text);
            var rect = list.GetItemRectangle(index);
            var args = new MouseEventArgs(MouseButtons.Left, 1, rect.X + 2, rect.Y + rect.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { args });
            Workspace.Pump(100);
        }

        public static string[] Texts(ListBoxAdv list) => list.Items.Cast<ListBoxItem>().Select(i => i.Text).ToArray();

        public static DataGridView View(SuperGridControl grid) => (DataGridView)grid.Controls[0];

        /// <summary>Selects the grid row whose column shows this text.</summary>
        public static void SelectRow(SuperGridControl grid, string column, string text)
        {
            DataGridView view = View(grid);
            DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == text);
            view.CurrentCell = row.Cells[column];
            row.Selected = true;
        }

        /// <summary>Types a value into a cell of the row whose key column shows key.</summary>
        public static void Type(SuperGridControl grid, string keyColumn, string key, string column, string value)
        {
            DataGridView view = View(grid);
            DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[keyColumn].Value) == key);
            view.CurrentCell = row.Cells[column];
            view.BeginEdit(true);
            view.EditingControl.Text = value;
            view.EndEdit();
            Workspace.Pump(100);
        }

        /// <summary>The values a grid shows in one column, top to bottom.</summary>
        public static string[] Column(SuperGridControl grid, string column) =>
            View(grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
    }
}
