using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using dalveLix.CommonLibs;

namespace ParameterHelper
{
    /// <summary>
    /// 参数管理. In file mode the list is the XML file given to the constructor; in database mode it
    /// is the rows of tb_Parameter stored under (ProductLineName, WorkStationName, ProductModelName).
    /// Common parameters (isCommonParms) stay in their file in both modes.
    /// </summary>
    public class ParameterManager
    {
        private readonly string file;

        /// <summary>
        /// Keeps the parameters in the file given, in both storage modes.
        /// </summary>
        public bool isCommonParms { get; set; }

        /// <summary>
        /// 产线 (database key)
        /// </summary>
        public string ProductLineName { get; set; } = string.Empty;

        /// <summary>
        /// 产品型号 (database key; Form_ProductsForLine passes the station here)
        /// </summary>
        public string ProductModelName { get; set; } = string.Empty;

        /// <summary>
        /// 工站 (database key; Form_ProductsForLine passes the model here)
        /// </summary>
        public string WorkStationName { get; set; } = string.Empty;

        /// <summary>
        /// The parameters held; changes stay here until SaveParameters.
        /// </summary>
        public List<Parameter> Parameters { get; private set; } = new List<Parameter>();

        /// <summary>
        /// Manages the parameters of the .setting file at file (file mode).
        /// </summary>
        public ParameterManager(string file)
        {
            this.file = file;
        }

        private bool IsDataBase
        {
            get { return DataStore.IsDataBase && !isCommonParms; }
        }

        /// <summary>
        /// Reads the parameters: the file (a missing file gives none) or the rows of the current key.
        /// </summary>
        public void LoadParameters()
        {
            if (!IsDataBase)
            {
                Parameters = Xml_Serializer.deserialize_from_xml<List<Parameter>>(file);
                return;
            }
            DataTable table = DataStore.Db.GetDataTable(
                "SELECT * FROM tb_Parameter WHERE LineName=@line AND WorkStationName=@station AND ProductModelName=@model ORDER BY rowid",
                DataStore.P("@line", ProductLineName), DataStore.P("@station", WorkStationName), DataStore.P("@model", ProductModelName));
            Parameters = new List<Parameter>();
            foreach (DataRow row in table.Rows)
            {
                Parameters.Add(new Parameter()
                {
                    ID = Convert.ToString(row["ID"]),
                    Index = Convert.ToInt32(row["ParmIndex"]),
                    Level = Convert.ToInt32(row["Level"]),
                    Name = Convert.ToString(row["Name"]),
                    ShowName = Convert.ToString(row["ShowName"]),
                    ParmType = Convert.ToString(row["ParmType"]),
                    ParmValue = Convert.ToString(row["ParmValue"]),
                    Unit = Convert.ToString(row["Unit"]),
                    Source = Convert.ToString(row["Source"]),
                    Describe = Convert.ToString(row["Describe"]),
                });
            }
        }

        /// <summary>
        /// Writes the list: to the file, or as the stored parameters of the current key (replacing them).
        /// </summary>
        public void SaveParameters()
        {
            if (IsDataBase)
            {
                WriteParameters();
            }
            else
            {
                Xml_Serializer.serialize_to_xml(file, Parameters);
            }
        }

        /// <summary>
        /// Adds p at the end with the next Index (one more than the largest, 1 for the first).
        /// </summary>
        public void AddParm(Parameter p)
        {
            p.ID = DataStore.NewId(p.ID);
            p.Index = Parameters.Count == 0 ? 1 : Parameters.Max(item => item.Index) + 1;
            Parameters.Add(p);
        }

        /// <summary>
        /// Replaces the entry that has @new's ID by @new and sets old to it.
        /// </summary>
        public void EditParm(ref Parameter old, Parameter @new)
        {
            int i = Parameters.FindIndex(item => item.ID == @new.ID);
            if (i >= 0)
            {
                Parameters[i] = @new;
            }
            old = @new;
        }

        /// <summary>
        /// Removes the parameter at index (-1 throws).
        /// </summary>
        public void DelParm(int index)
        {
            Parameters.RemoveAt(index);
        }

        /// <summary>
        /// Merges list by Name: an entry of the same name takes the new values (keeping its ID and
        /// Index), the others are added as they are. In database mode the list is then written
        /// under the current key.
        /// </summary>
        public void AddBulkParm(List<Parameter> list)
        {
            // A copy, so the manager's own list may be handed in.
            foreach (Parameter p in new List<Parameter>(list))
            {
                Parameter entry = Parameters.Find(item => item.Name == p.Name);
                if (entry == null)
                {
                    p.ID = DataStore.NewId(p.ID);
                    Parameters.Add(p);
                }
                else
                {
                    entry.Level = p.Level;
                    entry.ShowName = p.ShowName;
                    entry.ParmType = p.ParmType;
                    entry.ParmValue = p.ParmValue;
                    entry.Unit = p.Unit;
                    entry.Source = p.Source;
                    entry.Describe = p.Describe;
                }
            }
            if (IsDataBase)
            {
                WriteParameters();
            }
        }

        /// <summary>
        /// Removes the parameters stored for station name under the current line and work station
        /// (database mode) and empties the list.
        /// </summary>
        public void DelProductModelParm(string name)
        {
            if (IsDataBase)
            {
                DataStore.Db.ExecuteSql(
                    "DELETE FROM tb_Parameter WHERE LineName=@line AND WorkStationName=@station AND ProductModelName=@model",
                    DataStore.P("@line", ProductLineName), DataStore.P("@station", WorkStationName), DataStore.P("@model", name));
            }
            Parameters.Clear();
        }

        /// <summary>
        /// Replaces the rows of the current key by the list. One statement per row: Mono's provider
        /// maps every parameter of a command against every statement, so a single batch of all rows
        /// grows with the square of the row count.
        /// </summary>
        private void WriteParameters()
        {
            DataStore.Db.ExecuteSql(
                "DELETE FROM tb_Parameter WHERE LineName=@line AND WorkStationName=@station AND ProductModelName=@model",
                DataStore.P("@line", ProductLineName), DataStore.P("@station", WorkStationName), DataStore.P("@model", ProductModelName));
            foreach (Parameter p in Parameters)
            {
                DataStore.Db.ExecuteSql(
                    "INSERT INTO tb_Parameter (ID,LineName,WorkStationName,ProductModelName,ParmIndex,Level,Name,ShowName,ParmType,ParmValue,Unit,Source,Describe) " +
                    "VALUES (@id,@line,@station,@model,@index,@level,@name,@show,@type,@value,@unit,@source,@desc)",
                    DataStore.P("@id", p.ID), DataStore.P("@line", ProductLineName), DataStore.P("@station", WorkStationName),
                    DataStore.P("@model", ProductModelName), DataStore.P("@index", p.Index), DataStore.P("@level", p.Level),
                    DataStore.P("@name", p.Name), DataStore.P("@show", p.ShowName), DataStore.P("@type", p.ParmType),
                    DataStore.P("@value", p.ParmValue?.ToString()), DataStore.P("@unit", p.Unit), DataStore.P("@source", p.Source),
                    DataStore.P("@desc", p.Describe));
            }
        }
    }
}
