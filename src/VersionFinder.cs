using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace CorrugatedBoxMIS
{
    /// <summary>
    /// Registry lookups behind the Access, Office update and WinRAR checks. Every key is read from
    /// HKEY_LOCAL_MACHINE by its full path, so 32-bit Office is found under Wow6432Node.
    /// </summary>
    public class VersionFinder
    {
        const string OfficeKeyPath = @"SOFTWARE\Microsoft\Office\";
        const string Wow6432OfficeKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Office\";

        public bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }

        /// <summary>
        /// Newest Office version key ("16.0", "15.0", ...) with an Access install path, first in the
        /// native registry, then on 64-bit Windows in the 32-bit one. Null when there is none.
        /// </summary>
        public string GetAccessVersionNumber(bool is64BitWindows, ref string bitVersion, ref string accessExePath)
        {
            return FindNewestInstall(is64BitWindows, @"Access\InstallRoot", ref bitVersion, ref accessExePath);
        }

        /// <summary>
        /// The Access lookup under the one Office key that is given.
        /// </summary>
        public string GetAccessVersionNumber(string officeKeyPath, ref string bitVersion)
        {
            string accessExePath = string.Empty;
            string bitness = (Is64BitOperatingSystem() && !officeKeyPath.Contains("Wow6432Node")) ? "64BIT" : "32BIT";
            return FindNewestInstall(officeKeyPath, @"Access\InstallRoot", bitness, ref bitVersion, ref accessExePath);
        }

        /// <summary>
        /// The same lookup for any Office product, through its Common install path.
        /// </summary>
        public string GetOfficeVersionNumber(bool is64BitWindows, ref string bitVersion, ref string exePath)
        {
            return FindNewestInstall(is64BitWindows, @"Common\InstallRoot", ref bitVersion, ref exePath);
        }

        public static bool chkOfficeClickToRunRegKeyExists(bool is64BitWindows)
        {
            return KeyExists(OfficeKeyPath + "ClickToRun") || (is64BitWindows && KeyExists(Wow6432OfficeKeyPath + "ClickToRun"));
        }

        /// <summary>
        /// Only the native key counts: the form asks for WinRAR of the Windows bitness.
        /// </summary>
        public static bool chkWinRarRegKeyExists(bool is64BitWindows)
        {
            return KeyExists(@"SOFTWARE\WinRAR");
        }

        private string FindNewestInstall(bool is64BitWindows, string installRootPath, ref string bitVersion, ref string exePath)
        {
            string version = FindNewestInstall(OfficeKeyPath, installRootPath, is64BitWindows ? "64BIT" : "32BIT", ref bitVersion, ref exePath);
            if (version == null && is64BitWindows)
            {
                version = FindNewestInstall(Wow6432OfficeKeyPath, installRootPath, "32BIT", ref bitVersion, ref exePath);
            }
            return version;
        }

        private static string FindNewestInstall(string officeKeyPath, string installRootPath, string bitness, ref string bitVersion, ref string exePath)
        {
            using (RegistryKey officeKey = Registry.LocalMachine.OpenSubKey(officeKeyPath))
            {
                if (officeKey == null)
                {
                    return null;
                }
                double number;
                foreach (string version in officeKey.GetSubKeyNames()
                    .Where(name => double.TryParse(name, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                    .OrderByDescending(name => double.Parse(name, CultureInfo.InvariantCulture)))
                {
                    using (RegistryKey installRoot = officeKey.OpenSubKey(version + @"\" + installRootPath))
                    {
                        string path = (installRoot == null) ? null : installRoot.GetValue("Path") as string;
                        if (!string.IsNullOrEmpty(path))
                        {
                            bitVersion = bitness;
                            exePath = Path.Combine(path, "MSACCESS.EXE");
                            return version;
                        }
                    }
                }
                return null;
            }
        }

        private static bool KeyExists(string keyPath)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
            {
                return key != null;
            }
        }
    }
}
