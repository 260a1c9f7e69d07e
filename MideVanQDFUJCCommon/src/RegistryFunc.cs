/*
 * Reads one value as text; a missing key or value gives an empty string, so callers test Length
 * rather than null.
 */
using Microsoft.Win32;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 注册表读取
    /// </summary>
    public static class RegistryFunc
    {
        /// <summary>
        /// 读取注册表值，项或值不存在时返回空字符串
        /// </summary>
        public static string GetRegistryValue(RegistryKey root, string subKey, string name)
        {
            using (RegistryKey key = root.OpenSubKey(subKey))
            {
                object value = key?.GetValue(name);
                return value == null ? string.Empty : value.ToString();
            }
        }
    }
}
