/*
 * Reads and writes per-user settings under HKEY_CURRENT_USER in a Settings key built from the
 * assembly's company and product names. A setting name may carry one subkey before a backslash.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JalteLio.Common.Classes
{
    public static class RegUtils
    {
        #region Public
        public struct KeyType
        {
            internal string KeyName;
            internal string KeyPath;
        }

        public static RegUtils.KeyType RegBasePath(string KeyName)
        {
            KeyType t = new KeyType();
            var a = new AssemblyInfo();
            t.KeyPath = "Software\\" + a.AssemblyCompany + "\\" + a.AssemblyProduct + "\\Settings\\";
            // Splits at the first backslash only: "Window\Left" gives path "...\Settings\Window"
            // and value "Left", while "a\b\c" gives subkey "a" and value "b\c".
            int i = KeyName.IndexOf('\\');
            if (i == -1)
            {
                t.KeyName = KeyName;
            }
            else
            {
                t.KeyPath = t.KeyPath + KeyName.Substring(0, i);
                t.KeyName = KeyName.Substring(i + 1);
            }
            return t;
        }

        public static void SetCustomSetting<T>(string KeyName, T value)
        {
            var k = RegBasePath(KeyName);
            var RegKey = Registry.CurrentUser.OpenSubKey(k.KeyPath, true);
            // The key path is created when missing, so the first save of a setting works.
            if (RegKey == null)
            {
                RegKey = Registry.CurrentUser.CreateSubKey(k.KeyPath);
            }
            RegKey.SetValue(k.KeyName, value);
            RegKey.Close();
        }

        public static T GetCustomSetting<T>(string KeyName, T DefaultValue)
        {
            T t = DefaultValue;
            var k = RegBasePath(KeyName);
            var RegKey = Registry.CurrentUser.OpenSubKey(k.KeyPath, true);
            // A missing key or value returns DefaultValue; a stored value that Convert.ChangeType
            // cannot turn into T throws.
            if (RegKey != null && RegKey.GetValue(k.KeyName) != null)
            {
                t = (T)Convert.ChangeType(RegKey.GetValue(k.KeyName), typeof(T));
            }
            RegKey?.Close();
            return t;
        }
        #endregion
    }
}
