using System;
using System.Configuration;
using System.Windows.Forms;
using DatabaseHelper;
using Mono.Data.Sqlite;
using Plugin.ParameterSetting;

namespace Host
{
    /// <summary>
    /// Example host: does the HMI shell's part for one screen of the plugin and no more.
    /// Usage: Host.exe &lt;Products|ParamSetting|TestItem|ProductsForLine&gt; &lt;settingName&gt;
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Host.exe <Products|ParamSetting|TestItem|ProductsForLine> <settingName>");
                return 1;
            }
            Application.EnableVisualStyles();
            Application.Run(OpenScreen(args[0], args[1]));
            return 0;
        }

        /// <summary>
        /// Creates the screen, hands it its setting name where it has SetName, and calls Active()
        /// once it is shown where it has one.
        /// </summary>
        public static Form OpenScreen(string screen, string settingName)
        {
            EnsureProductLine();
            Form form;
            switch (screen)
            {
                case "Products": form = new Form_Products(); break;
                case "ParamSetting": form = new Form_ParamSetting(); break;
                case "TestItem": form = new Form_TestItem(); break;
                case "ProductsForLine": form = new Form_ProductsForLine(); break;
                default: throw new ArgumentException("unknown screen: " + screen);
            }
            form.GetType().GetMethod("SetName")?.Invoke(form, new object[] { settingName });
            var active = form.GetType().GetMethod("Active");
            if (active != null)
            {
                form.Shown += (s, e) => active.Invoke(form, null);
            }
            return form;
        }

        /// <summary>
        /// The line named in the settings is a row of tb_ProductLine, as the shell keeps it.
        /// </summary>
        private static void EnsureProductLine()
        {
            var db = new SQLiteHelper(@".\Config\ProductionSetting\DataBase\lt_ProductParManage.db");
            db.ExecuteSql("INSERT INTO tb_ProductLine (Id, Name) SELECT @id, @name WHERE NOT EXISTS (SELECT 1 FROM tb_ProductLine WHERE Name = @name)",
                new SqliteParameter("@id", Guid.NewGuid().ToString()),
                new SqliteParameter("@name", ConfigurationManager.AppSettings["ProductLineName"]));
        }
    }
}
