// Stands in for the data core client (LTSCADAApi, the server that switches a station's product model) and the
// host's DatabaseLib.DataHelper, which gives the data core's address from the host program's appSettings
// (DataCoreIP, DataCorePort). No network traffic: each model change request is appended to DataCore.log
// beside the program.
using System;
using System.Configuration;
using System.IO;

namespace SelvoTo
{
    public class LTSCADAApi
    {
        private bool connected;

        /// <summary>Opens the connection to the data core at ip:port.</summary>
        public bool Connect2(string ip, int port, int timeout, out string errMsg, object state)
        {
            connected = true;
            errMsg = null;
            return true;
        }

        /// <summary>Asks the data core to switch the station of the line to the model; logged to DataCore.log.</summary>
        public bool DoDoChangeModel(string line, string station, ref string errMsg, string model)
        {
            if (!connected)
            {
                errMsg = "Not connected to the data core.";
                return false;
            }
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataCore.log");
            File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + line + "\t" + station + "\t" + model + Environment.NewLine);
            return true;
        }

        public void DisConnect()
        {
            connected = false;
        }
    }
}

namespace DatabaseLib
{
    public static class DataHelper
    {
        public static string DataCoreIP
        {
            get { return ConfigurationManager.AppSettings["DataCoreIP"]; }
        }

        public static int DataCorePort
        {
            get { return int.Parse(ConfigurationManager.AppSettings["DataCorePort"]); }
        }
    }
}
