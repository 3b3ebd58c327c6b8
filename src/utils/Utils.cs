/*
 * Static helpers for paths, combo-box values and Windows service checks. getBasePath backs the
 * database and schema file locations. getComboBoxVal turns an empty selection into the empty
 * string that the list filters skip. UnInstallService removes a service only when ServiceIsExisted
 * finds it.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;

namespace altatia.utils
{
    class Utils
    {
        /// <summary>
        /// 程序在用户应用数据目录下的文件夹，以分隔符结尾。
        /// </summary>
        public static readonly string APP_DATA_PATH = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "altatia") + Path.DirectorySeparatorChar;

        /// <summary>
        /// 程序所在目录，以分隔符结尾。
        /// </summary>
        public static string getBasePath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            // The trailing separator lets callers append file names directly, as DB_FILE does.
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }

        public static string ReadTXT(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// 下拉框选中的值，未选中时为空字符串。
        /// </summary>
        public static string getComboBoxVal(ComboBox comboBox)
        {
            // A selected item whose value member is null also counts as no selection.
            if (comboBox.SelectedIndex == -1 || comboBox.SelectedValue == null)
            {
                return "";
            }
            return comboBox.SelectedValue.ToString();
        }

        /// <summary>
        /// 是否已安装该名称的 Windows 服务。
        /// </summary>
        public static bool ServiceIsExisted(string serviceName)
        {
            return ServiceController.GetServices().Any(s => s.ServiceName == serviceName);
        }

        /// <summary>
        /// 卸载由该 exe 安装的服务。
        /// </summary>
        public static void UnInstallService(string exePath, string serviceName)
        {
            // Returns quietly when no service by that name is installed.
            if (!ServiceIsExisted(serviceName))
            {
                return;
            }
            using (AssemblyInstaller installer = new AssemblyInstaller(exePath, null))
            {
                // A fresh install context is used, and the empty Hashtable is passed to Uninstall
                // as the saved state.
                installer.UseNewContext = true;
                installer.Uninstall(new Hashtable());
            }
        }
    }
}
