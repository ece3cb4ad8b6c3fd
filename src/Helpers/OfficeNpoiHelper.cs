using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace OfficeNpoiHelper
{
    /// <summary>
    /// Writes a DataTable to an .xls sheet and reads a sheet back into a DataTable, with NPOI.
    /// </summary>
    public static class ExcelNpoiHelper
    {
        /// <summary>
        /// Writes table to a new .xls file: row 0 holds the sheet name, row 1 the column names,
        /// the rows of the table follow from row 2. Every value is written as text.
        /// </summary>
        public static void Export(DataTable table, string sheetName, string file)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            // Sheet names are limited to 31 characters and some characters are refused.
            ISheet sheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(sheetName));
            sheet.CreateRow(0).CreateCell(0).SetCellValue(sheetName);
            IRow header = sheet.CreateRow(1);
            for (int c = 0; c < table.Columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 2);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    row.CreateCell(c).SetCellValue(Convert.ToString(table.Rows[r][c]));
                }
            }
            using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// Reads a sheet of an .xls file (sheetName null: the first sheet): the column names from
        /// row headerRow, the rows from row firstDataRow on. Every cell is read as text.
        /// </summary>
        public static DataTable Import(string file, string sheetName, int headerRow, int firstDataRow)
        {
            HSSFWorkbook workbook;
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                workbook = new HSSFWorkbook(stream);
            }
            ISheet sheet = sheetName == null ? workbook.GetSheetAt(0) : workbook.GetSheet(sheetName);
            DataTable table = new DataTable(sheet.SheetName);
            IRow header = sheet.GetRow(headerRow);
            for (int c = 0; c < header.LastCellNum; c++)
            {
                table.Columns.Add(Convert.ToString(header.GetCell(c)));
            }
            for (int r = firstDataRow; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    dataRow[c] = Convert.ToString(row.GetCell(c));
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }
    }

    /// <summary>
    /// Turns a list into a DataTable.
    /// </summary>
    public static class OfficeHelperExt
    {
        /// <summary>
        /// Makes a table with a column per public property of T and a row per item
        /// (null values become DBNull).
        /// </summary>
        public static DataTable ListToDt<T>(this IEnumerable<T> list)
        {
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            DataTable table = new DataTable(typeof(T).Name);
            foreach (PropertyInfo property in properties)
            {
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                {
                    row[property.Name] = property.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }

    /// <summary>
    /// Turns the rows of a DataTable into a list of T.
    /// </summary>
    public static class DtToList<T> where T : new()
    {
        /// <summary>
        /// Makes a T per row, filling each public settable property from the column of the same
        /// name, converted to the property's type (DBNull leaves the property as it is).
        /// </summary>
        public static List<T> ConvertToModel(DataTable table)
        {
            List<T> list = new List<T>();
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (PropertyInfo property in properties)
                {
                    if (!property.CanWrite || !table.Columns.Contains(property.Name) || row[property.Name] == DBNull.Value)
                    {
                        continue;
                    }
                    object value = row[property.Name];
                    if (property.PropertyType != typeof(object))
                    {
                        value = Convert.ChangeType(value, property.PropertyType);
                    }
                    property.SetValue(item, value);
                }
                list.Add(item);
            }
            return list;
        }
    }
}
