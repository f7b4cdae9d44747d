using System;
using Microsoft.Win32;

namespace UpdaterServiceUtility
{
    /// <summary>
    /// Return values from registry 
    /// </summary>
    public class RegistryValues
    {
        /// <summary>
        /// auto update registry key
        /// </summary>
        private const string AutoUpdateRegistryPath = @"Software\Obrotro\ICA Client\AutoUpdate";

        /// <summary>
        /// last used directory key
        /// </summary>
        private const string LastUsedDirectoryKey = "LastUsedDirectory";

        /// <summary>
        /// Ica client install registry key 
        /// </summary>
        private const string IcaClientInstallRegistryPath = @"SOFTWARE\Obrotro\Install\ICA Client";

        /// <summary>
        /// install folder key
        /// </summary>
        private const string InstallFolderKey = "InstallFolder";

        /// <summary>
        /// Get last used directory from registry
        /// </summary>
        /// <returns>the last used directory</returns>
        public static string GetLastUsedDirectory()
        {
            try
            {
                var str = string.Empty;

                // OpenSubKey returns null when the key is absent; the null-conditional calls then
                // leave str empty, so a missing key yields string.Empty rather than an exception.
                using (RegistryKey readKey = Registry.CurrentUser.OpenSubKey(AutoUpdateRegistryPath))
                {
                    object value = readKey?.GetValue(LastUsedDirectoryKey);
                    // Whitespace-only values are treated as unset, so callers only ever get a
                    // non-blank path or string.Empty.
                    if (value != null && !string.IsNullOrWhiteSpace(value.ToString()))
                    {
                        str = value.ToString();
                    }

                    // Redundant with the using block's Dispose, but harmless since closing twice
                    // is allowed.
                    readKey?.Close();
                }

                return str;
            }
            catch (Exception)
            {
                // Any registry failure, such as denied access, maps to string.Empty, the same
                // result as an absent value.
                return string.Empty;
            }
        }

        /// <summary>
        /// Get ica client installation path from registry
        /// </summary>
        /// <returns>path</returns>
        public static string GetIcaClientInstallationPath()
        {
            try
            {
                var str = string.Empty;

                // This reads from HKLM, not HKCU, so the value is machine-wide rather than per
                // user.
                using (RegistryKey readKey = Registry.LocalMachine.OpenSubKey(IcaClientInstallRegistryPath))
                {
                    object value = readKey?.GetValue(InstallFolderKey);
                    if (value != null && !string.IsNullOrWhiteSpace(value.ToString()))
                    {
                        str = value.ToString();
                    }

                    readKey?.Close();
                }

                return str;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
