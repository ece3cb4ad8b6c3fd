using System;

namespace ParameterHelper
{
    /// <summary>
    /// 参数（设置项）. Strings start empty, so a new parameter holds empty strings rather than null.
    /// </summary>
    [Serializable]
    public class Parameter
    {
        /// <summary>
        /// Identifies the parameter in the grids; given a new Guid when it is added without one.
        /// </summary>
        public string ID { get; set; } = string.Empty;

        /// <summary>
        /// 序号. Form_ProductsForLine builds its tree from Index and Level.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 参数名称
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 显示名称
        /// </summary>
        public string ShowName { get; set; } = string.Empty;

        /// <summary>
        /// 参数类型
        /// </summary>
        public string ParmType { get; set; } = string.Empty;

        /// <summary>
        /// 设置值
        /// </summary>
        public object ParmValue { get; set; } = string.Empty;

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; } = string.Empty;

        /// <summary>
        /// 来源
        /// </summary>
        public string Source { get; set; } = string.Empty;

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; } = string.Empty;
    }

    /// <summary>
    /// 产品型号（in Form_ProductsForLine: a station of a model）.
    /// </summary>
    [Serializable]
    public class Product
    {
        /// <summary>
        /// Identifies the product; given a new Guid when it is added without one.
        /// </summary>
        public string ID { get; set; } = string.Empty;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; } = string.Empty;
    }

    /// <summary>
    /// 测试项
    /// </summary>
    [Serializable]
    public class TestItem
    {
        /// <summary>
        /// Identifies the item in the grid; given a new Guid when it is added without one.
        /// </summary>
        public string ID { get; set; } = string.Empty;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 类型（Number, String, PASSFAIL）
        /// </summary>
        public string TestItemType { get; set; } = string.Empty;

        /// <summary>
        /// 启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 下限
        /// </summary>
        public double LimitDn { get; set; }

        /// <summary>
        /// 上限
        /// </summary>
        public double LimitUp { get; set; }

        /// <summary>
        /// 补偿值
        /// </summary>
        public double Offset { get; set; }

        /// <summary>
        /// 字符串值
        /// </summary>
        public string StrValue { get; set; } = string.Empty;
    }
}
