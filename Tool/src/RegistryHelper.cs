/*
 * Reads and writes string values under a subkey of the current user's registry hive.
 */
using Microsoft.Win32;

namespace Tool
{
    public enum WRegisterRootKeyType
    {
        HKEY_CURRENT_USER
    }

    /// <summary>
    /// 注册表读写
    /// </summary>
    public class RegistryHelper
    {
        /// <summary>
        /// 读取键值，键或值不存在时返回null
        /// </summary>
        public static string GetRegistryValue(WRegisterRootKeyType root, string subKey, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(subKey))
            {
                // A missing subkey or value gives null, and non-string values are returned through
                // ToString.
                object value = key == null ? null : key.GetValue(name);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>
        /// 创建键并写入值
        /// </summary>
        public static void CreateRegistryKey(WRegisterRootKeyType root, string subKey, string name, string value)
        {
            // CreateSubKey opens the subkey if it exists, or creates it along with any missing
            // parents; the value is then written as a string.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(subKey))
            {
                key.SetValue(name, value);
            }
        }
    }
}
