// Stands in for the HMI host's system settings (CommonHMI.Framework.SystemSetting): reads the line, storage mode,
// MES switch, PLC address and computer type from the host program's appSettings.
using System;
using System.Configuration;
using ParameterHelper.Config;

namespace CommonHMI.Framework.SystemSetting
{
    public enum CopmuterType
    {
        client,
        中控系统
    }

    public class SystemInfo
    {
        public string ProductLineName { get; set; }
        public DateStoreType dateType { get; set; }
        public bool IsRunMes { get; set; }
        public string PLCIP { get; set; }
        public CopmuterType copmuterType { get; set; }
    }

    public class SystemSettingManager
    {
        private SystemInfo systemInfo = new SystemInfo();

        public SystemInfo SystemInfo { get { return systemInfo; } }

        /// <summary>Reads appSettings ProductLineName, DateStoreType, IsRunMes, PLCIP and ComputerType.</summary>
        public void LoadSystemSetting()
        {
            var settings = ConfigurationManager.AppSettings;
            SystemInfo info = new SystemInfo();
            info.ProductLineName = settings["ProductLineName"];
            info.dateType = (DateStoreType)Enum.Parse(typeof(DateStoreType), settings["DateStoreType"]);
            info.IsRunMes = bool.Parse(settings["IsRunMes"]);
            info.PLCIP = settings["PLCIP"];
            info.copmuterType = (CopmuterType)Enum.Parse(typeof(CopmuterType), settings["ComputerType"]);
            systemInfo = info;
        }
    }
}
