using System;
using DatabaseHelper;
using Mono.Data.Sqlite;
using ParameterHelper.Config;

namespace ParameterHelper
{
    /// <summary>
    /// What the managers share for database mode: the mode test and the plugin's database.
    /// </summary>
    internal static class DataStore
    {
        private const string DbFile = @".\Config\ProductionSetting\DataBase\lt_ProductParManage.db";

        /// <summary>
        /// True when the host's settings ask for database storage (数据库).
        /// </summary>
        internal static bool IsDataBase
        {
            get { return ConfigCommon.dateType == DateStoreType.数据库; }
        }

        /// <summary>
        /// The plugin's database, relative to the working directory (created from its .sql when missing).
        /// </summary>
        internal static SQLiteHelper Db
        {
            get { return new SQLiteHelper(DbFile); }
        }

        /// <summary>
        /// A SQL parameter; null is stored as NULL.
        /// </summary>
        internal static SqliteParameter P(string name, object value)
        {
            return new SqliteParameter(name, value ?? DBNull.Value);
        }

        /// <summary>
        /// A new ID for an item added without one.
        /// </summary>
        internal static string NewId(string id)
        {
            return string.IsNullOrEmpty(id) ? Guid.NewGuid().ToString() : id;
        }
    }
}
