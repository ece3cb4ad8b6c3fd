namespace ParameterHelper.Config
{
    /// <summary>
    /// Where products and parameters are kept: in .setting files or in the plugin's database.
    /// </summary>
    public enum DateStoreType
    {
        文件,
        数据库
    }

    /// <summary>
    /// Settings shared by the managers; the screens set dateType from the host's settings.
    /// </summary>
    public static class ConfigCommon
    {
        public static DateStoreType dateType = DateStoreType.文件;
    }
}
