using Microsoft.Win32;
using System.Windows.Forms;

namespace startevery
{
    /// <summary>
    /// Starting with the user's session: a value named after the product in the current user's
    /// Run key, holding the exe path in quotes.
    /// </summary>
    static class ClassAutostart
    {
        private const string runKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private static string exeValue()
        {
            return "\"" + Application.ExecutablePath + "\"";
        }

        /// <summary>
        /// True only when the value starts this exe; an entry left by a moved copy does not
        /// count.
        /// </summary>
        public static bool getAutostartInit()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(runKey))
                return key != null && exeValue().Equals(key.GetValue(Application.ProductName));
        }

        public static void setAutostartRegistry(bool enable)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
            {
                if (enable) key.SetValue(Application.ProductName, exeValue());
                else key.DeleteValue(Application.ProductName, false);
            }
        }
    }
}
