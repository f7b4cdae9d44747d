/*
 * Checks that RegistryValues reads the update directory from the current-user hive and the install
 * folder from the local-machine hive. Each test writes a value, asserts the result, then deletes
 * the value in a finally block, so the last assertion sees it absent. Absent or whitespace-only
 * values are expected to come back as an empty string. A third test maps a message exit code to
 * InstallationExitCodes through its decimal text.
 */
using System;
using Microsoft.Win32;
using UpdaterServiceUtility;
using UpdaterServiceUtility.Models;
using Xunit;

namespace UpdaterServiceUtility.Tests
{
    public class RegistryValuesTests
    {
        [Fact]
        public void LastUsedDirectoryIsReadFromCurrentUser()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Obrotro\ICA Client\AutoUpdate"))
            {
                try
                {
                    key.SetValue("LastUsedDirectory", "/tmp/updates");
                    Assert.Equal("/tmp/updates", RegistryValues.GetLastUsedDirectory());

                    key.SetValue("LastUsedDirectory", "   ");
                    Assert.Equal(string.Empty, RegistryValues.GetLastUsedDirectory());
                }
                finally
                {
                    // Passing false makes the delete quiet when the value was never written, so
                    // the cleanup cannot hide an assertion failure.
                    key.DeleteValue("LastUsedDirectory", false);
                }
            }

            Assert.Equal(string.Empty, RegistryValues.GetLastUsedDirectory());
        }

        [Fact]
        public void InstallFolderIsReadFromLocalMachine()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Obrotro\Install\ICA Client"))
            {
                try
                {
                    key.SetValue("InstallFolder", "/opt/ica");
                    Assert.Equal("/opt/ica", RegistryValues.GetIcaClientInstallationPath());
                }
                finally
                {
                    key.DeleteValue("InstallFolder", false);
                }
            }

            Assert.Equal(string.Empty, RegistryValues.GetIcaClientInstallationPath());
        }

        [Fact]
        public void InstallationExitCodeIsReadAsStandardCode()
        {
            var message = new InstallationMessage { MessageType = MessageType.InstallationStatus, ExitCode = 3010 };

            // Enum.TryParse accepts any numeric string, even an undefined one, so the equality
            // check below is what confirms that 3010 maps to RebootRequired.
            Assert.True(Enum.TryParse(message.ExitCode.ToString(), out InstallationExitCodes code));
            Assert.Equal(InstallationExitCodes.RebootRequired, code);
            Assert.False(Enum.IsDefined(typeof(InstallationExitCodes), 1603));
        }
    }
}
