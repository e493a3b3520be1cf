/*
 * Holds process-wide settings as public static fields that any code can read or overwrite; several
 * start empty until assigned elsewhere.
 */
using System;

namespace Tool
{
    public class AppConfig
    {
        //设置Maxscript的VersionCode
        public static string DataPath = string.Empty;
        public static string ResourcePath = string.Empty;
        public static string Version = "2.2.1";
        public static string Date = "2017-01-03";
        public static string Token = string.Empty;
        public static string TempDir = string.Empty;

        /// <summary>
        /// Endpoint queried for script update status.
        /// </summary>
        public static string UpDateUrl = "http://api.torrodex.example/MaxScript/getScriptUpdateStatus";
    }
}
