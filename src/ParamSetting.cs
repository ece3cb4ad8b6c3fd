/*
 * Holds one parameter's type, name, value, unit and description as serializable strings. The
 * four-argument constructor fills everything except Type through the property setters. A private
 * helper turns a string into a two-element integer array.
 */
using System;

namespace Plugin.ParameterSetting
{
    /// <summary>
    /// 参数设置类
    /// </summary>
    [Serializable]
    public class ParamSetting
    {
        /// <summary>
        /// Every field starts as an empty string, so a default-constructed instance returns empty
        /// strings rather than null until a setter runs.
        /// </summary>
        private string type = string.Empty;
        private string name = string.Empty;
        private string describe = string.Empty;
        private string value = string.Empty;
        private string unit = string.Empty;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ParamSetting()
        {

        }

        /// <summary>
        /// 根据参数名称、数值、单位、描述信息，初始化参数设置实体类
        /// </summary>
        /// <param name="sname">参数名称</param>
        /// <param name="svalue">参数数值</param>
        /// <param name="sunit">参数单位</param>
        /// <param name="sdescribe">描述信息</param>
        public ParamSetting(string sname,string svalue,string sunit,string sdescribe)
        {
            // Type is not a constructor argument, so it keeps its empty-string default here; null
            // arguments are stored as given.
            this.Name=sname;
            this.Value = svalue;
            this.Unit = sunit;
            this.Describe = sdescribe;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 数值
        /// </summary>
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return this.unit; }
            set { this.unit = value; }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe
        {
            get { return this.describe; }
            set { this.describe = value; }
        }

        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        private int[] IntSplit(string str)
        {
            // The first two characters are skipped and the rest is split on '.', so "AB12.5"
            // becomes [12, 5]; a null input returns [0, 0].
            int[] ints = new int[2];
            if (str != null)
            {
                try
                {
                    string[] strs = str.Substring(2).Split('.');
                    ints[0] = int.Parse(strs[0]);
                    ints[1] = int.Parse(strs[1]);

                }
                catch (Exception ex)
                {
                    // A string shorter than two characters, a missing dot or a non-numeric part is
                    // rethrown as a plain Exception carrying only the original message.
                    throw new Exception(ex.Message);
                }
            }
            return ints;
        }
    }
}
