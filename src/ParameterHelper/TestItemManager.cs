using System.Collections.Generic;
using dalveLix.CommonLibs;

namespace ParameterHelper
{
    /// <summary>
    /// 测试项管理: the test items of the XML file given to the constructor, in both storage modes.
    /// </summary>
    public class TestItemManager
    {
        private readonly string file;

        /// <summary>
        /// 产线
        /// </summary>
        public string ProductLineName { get; set; } = string.Empty;

        /// <summary>
        /// 产品型号
        /// </summary>
        public string ProductModelName { get; set; } = string.Empty;

        /// <summary>
        /// 工站
        /// </summary>
        public string WorkStationName { get; set; } = string.Empty;

        /// <summary>
        /// The test items held; changes stay here until SaveTestItems.
        /// </summary>
        public List<TestItem> TestItems { get; private set; }

        /// <summary>
        /// Manages the test items of the .setting file at file; its list is read at once.
        /// </summary>
        public TestItemManager(string file)
        {
            this.file = file;
            TestItems = Xml_Serializer.deserialize_from_xml<List<TestItem>>(file);
        }

        /// <summary>
        /// Reads the file again (a missing file gives none).
        /// </summary>
        public void LoadTestItems()
        {
            TestItems = Xml_Serializer.deserialize_from_xml<List<TestItem>>(file);
        }

        /// <summary>
        /// Writes the list to the file.
        /// </summary>
        public void SaveTestItems()
        {
            Xml_Serializer.serialize_to_xml(file, TestItems);
        }

        /// <summary>
        /// Adds item at the end (a new Guid when it has no ID).
        /// </summary>
        public void AddTestItem(TestItem item)
        {
            item.ID = DataStore.NewId(item.ID);
            TestItems.Add(item);
        }

        /// <summary>
        /// Replaces the entry that has @new's ID by @new and sets old to it.
        /// </summary>
        public void EditTestItem(ref TestItem old, TestItem @new)
        {
            int i = TestItems.FindIndex(item => item.ID == @new.ID);
            if (i >= 0)
            {
                TestItems[i] = @new;
            }
            old = @new;
        }

        /// <summary>
        /// Removes the test item at index (-1 throws).
        /// </summary>
        public void DelTestItem(int index)
        {
            TestItems.RemoveAt(index);
        }

        /// <summary>
        /// Appends every item of list.
        /// </summary>
        public void AddBulkTestItem(List<TestItem> list)
        {
            foreach (TestItem item in list)
            {
                AddTestItem(item);
            }
        }
    }
}
