/*
 * Prints the update directory and client install folder that RegistryValues reads, one labelled
 * line each.
 */
using System;
using UpdaterServiceUtility;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("LastUsedDirectory: " + RegistryValues.GetLastUsedDirectory());
            Console.WriteLine("InstallFolder: " + RegistryValues.GetIcaClientInstallationPath());
        }
    }
}
