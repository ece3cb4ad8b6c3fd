using System;
using System.Collections.Generic;
using System.Data;
using dalveLix.CommonLibs;

namespace ParameterHelper
{
    /// <summary>
    /// 产品管理. In file mode the list is the XML file given to the constructor (products in files
    /// carry no line or work station); in database mode LoadProducts(line, workStation) reads the
    /// rows of tb_ProductModel of that line and work station, and AddProduct, DelProduct and
    /// EditTestItem write the database at once.
    /// </summary>
    public class ProductManager
    {
        private readonly string file;
        private string loadedLine = null;
        private string loadedWorkStation = null;

        /// <summary>
        /// The products held; in file mode changes stay here until SaveProducts.
        /// </summary>
        public List<Product> Products { get; private set; }

        /// <summary>
        /// Manages .\Config\ProductionSetting\product.setting.
        /// </summary>
        public ProductManager() : this(@".\Config\ProductionSetting\product.setting")
        {
        }

        /// <summary>
        /// Manages the products of the .setting file at file; its list is read at once.
        /// </summary>
        public ProductManager(string file)
        {
            this.file = file;
            Products = Xml_Serializer.deserialize_from_xml<List<Product>>(file);
        }

        /// <summary>
        /// Reads the file again.
        /// </summary>
        public void LoadProducts()
        {
            loadedLine = null;
            loadedWorkStation = null;
            Products = Xml_Serializer.deserialize_from_xml<List<Product>>(file);
        }

        /// <summary>
        /// Reads the products of line and workStation (database mode), or the file (file mode).
        /// </summary>
        public void LoadProducts(string line, string workStation)
        {
            loadedLine = line;
            loadedWorkStation = workStation;
            if (!DataStore.IsDataBase)
            {
                Products = Xml_Serializer.deserialize_from_xml<List<Product>>(file);
                return;
            }
            DataTable table = DataStore.Db.GetDataTable(
                "SELECT id, ProductName FROM tb_ProductModel WHERE LineName=@line AND WorkStationName=@station ORDER BY rowid",
                DataStore.P("@line", line), DataStore.P("@station", workStation));
            Products = new List<Product>();
            foreach (DataRow row in table.Rows)
            {
                Products.Add(new Product() { ID = Convert.ToString(row["id"]), Name = Convert.ToString(row["ProductName"]) });
            }
        }

        /// <summary>
        /// Writes the list to the file (file mode); in database mode every change is already written.
        /// </summary>
        public void SaveProducts()
        {
            if (!DataStore.IsDataBase)
            {
                Xml_Serializer.serialize_to_xml(file, Products);
            }
        }

        /// <summary>
        /// Adds p (a new Guid when it has no ID). File mode: added unless a product of that name is
        /// there. Database mode: stored under line and workStation, and added to Products when they
        /// are the loaded ones.
        /// </summary>
        public void AddProduct(Product p, string line, string workStation)
        {
            p.ID = DataStore.NewId(p.ID);
            if (!DataStore.IsDataBase)
            {
                if (!Products.Exists(item => item.Name == p.Name))
                {
                    Products.Add(p);
                }
                return;
            }
            // A product copied from another model keeps its ID there; its copy gets its own row id.
            if (DataStore.Db.GetDataTable("SELECT id FROM tb_ProductModel WHERE id=@id", DataStore.P("@id", p.ID)).Rows.Count > 0)
            {
                p = new Product() { ID = Guid.NewGuid().ToString(), Name = p.Name };
            }
            DataStore.Db.ExecuteSql(
                "INSERT INTO tb_ProductModel (id,ProductName,LineName,WorkStationName,CreateTime) VALUES (@id,@name,@line,@station,@time)",
                DataStore.P("@id", p.ID), DataStore.P("@name", p.Name), DataStore.P("@line", line), DataStore.P("@station", workStation),
                DataStore.P("@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            if (line == loadedLine && workStation == loadedWorkStation)
            {
                Products.Add(p);
            }
        }

        /// <summary>
        /// Removes the product at index (-1 throws); in database mode also its row and its stored
        /// parameters under line and workStation.
        /// </summary>
        public void DelProduct(int index, string line, string workStation)
        {
            Product p = Products[index];
            Products.RemoveAt(index);
            if (DataStore.IsDataBase)
            {
                DataStore.Db.ExecuteSql(
                    "DELETE FROM tb_ProductModel WHERE ProductName=@name AND LineName=@line AND WorkStationName=@station;" +
                    "DELETE FROM tb_Parameter WHERE ProductModelName=@name AND LineName=@line AND WorkStationName=@station;",
                    DataStore.P("@name", p.Name), DataStore.P("@line", line), DataStore.P("@station", workStation));
            }
        }

        /// <summary>
        /// Runs action (the caller moves a renamed product's files there), then replaces old by @new.
        /// In database mode the stored row (found by ID) takes the new name, and its parameters under
        /// line and workStation move to the new name.
        /// </summary>
        public void EditTestItem(Product old, Product @new, Action action, string line, string workStation)
        {
            action?.Invoke();
            Products[Products.IndexOf(old)] = @new;
            if (DataStore.IsDataBase)
            {
                DataStore.Db.ExecuteSql(
                    "UPDATE tb_Parameter SET ProductModelName=@name WHERE LineName=@line AND WorkStationName=@station " +
                    "AND ProductModelName=(SELECT ProductName FROM tb_ProductModel WHERE id=@id);" +
                    "UPDATE tb_ProductModel SET ProductName=@name WHERE id=@id;",
                    DataStore.P("@name", @new.Name), DataStore.P("@line", line), DataStore.P("@station", workStation), DataStore.P("@id", old.ID));
            }
        }
    }
}
