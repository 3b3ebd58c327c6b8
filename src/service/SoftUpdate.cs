/*
 * Checks for, downloads and starts a newer build of the program, keeping the files in
 * APP_DATA_PATH, which the constructor creates if it is missing. checkNewVersion downloads a
 * version file whose whole text must parse as an integer. It then compares that number with the
 * 'currentVersion' setting, counting a missing setting as 0. downNewVersion and runUpdate use the
 * same installer path, so the download must finish before runUpdate starts it.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using System.Diagnostics;
using altatia.utils;
using System.Security.Cryptography;
using System.Net;

namespace altatia.service
{
    class SoftUpdate
    {
        public static String APP_DATA_PATH = Utils.APP_DATA_PATH;
        WebClient web = new WebClient();

        ConfigService config = new ConfigService();

        public SoftUpdate()
        {
            if (!Directory.Exists(APP_DATA_PATH))
            {
                Directory.CreateDirectory(APP_DATA_PATH);
            }

        }
        /// <summary>
        /// 卸载服务
        /// </summary>
        public void UnInstallService()
        {
            // Uninstalls the sync service executable that sits in the program's base path.
            Utils.UnInstallService(Utils.getBasePath() + "蜂巢物业云同步服务.exe", "蜂巢物业云同步服务");

        }

        /// <summary>
        /// 下载新版本
        /// </summary>
        public void downNewVersion()
        {

            web.DownloadFile("https://update.example/sydato.exe", APP_DATA_PATH + "sydato.exe");
        }



        public bool checkNewVersion()
        {
            web.DownloadFile("https://update.example/version.json", APP_DATA_PATH + "version.json");
            var serverVersion = int.Parse(Utils.ReadTXT(APP_DATA_PATH + "version.json"));
            var currentVersion_str = config.get("currentVersion");
            var currentVersion = currentVersion_str == null ? 0 : int.Parse(currentVersion_str);
            // Example: a server value of 12 against a stored 11 gives true, and equal values give
            // false.
            if(currentVersion<serverVersion)
            {
                return true;
            }

            return false;
        }



        /// <summary>
        /// 运行更新程序
        /// </summary>
        public void runUpdate()
        {

            Process p = new Process();
            string path = APP_DATA_PATH + "sydato.exe";//安装exe文件路径
            string sArguments = "";//此处为Arguments属性传值
            ProcessStartInfo start = new ProcessStartInfo(path, sArguments);
            p.StartInfo = start;
            p.Start();
        }

    }
}
