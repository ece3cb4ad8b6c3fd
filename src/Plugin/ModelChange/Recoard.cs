/*
 * A plain record of a product change. It holds the model, line and creation time as strings, plus
 * Result and Log flags that start false.
 */
namespace Plugin.ModelChange
{
    /// <summary>
    /// 记录类型
    /// </summary>
    public class Recoard
    {
        public string ProductModel
        {
            get
            {
                return productModel;
            }
            set
            {
                productModel = value;
            }
        }

        public string CreateTime
        {
            get
            {
                return createTime;
            }
            set
            {
                createTime = value;
            }
        }

        public string ProductLine
        {
            get
            {
                return productLine;
            }
            set
            {
                productLine = value;
            }
        }

        /// <summary>
        /// The backing fields start as string.Empty rather than null, so a new record returns empty
        /// strings from all three properties.
        /// </summary>
        private string productLine = string.Empty;
        private string productModel = string.Empty;
        private string createTime = string.Empty;
        public bool Result { get; set; } = false;
        public bool Log { get; set; } = false;
    }
}
