namespace UpdaterServiceUtility.Models
{
    /// <summary>
    /// Constants which are common and needed by all Obrotro Products
    /// </summary>
    public class Constants
    {
        #region NamedPipe constants

        /// <summary>
        /// Used when instantiating named pipe server and client stream. This value represents the server on
        /// which the named pipe server is running. In our case the named pipe server and client will always
        /// run on the same machine, hence the pipe server name is "."
        /// </summary>
        public const string NamedPipeServerName = ".";

        /// <summary>
        /// Name of the named pipe using which the products (Obrotro Workspce and RTME) and the Autoupdater
        /// communicate.GUID used is: 800fad42-1d0f-4f66-8e18-8a0938cdc721
        /// </summary>
        public const string UpdaterServicePipeName = "UpdaterServicePipe-800fad42-1d0f-4f66-8e18-8a0938cdc721";

        /// <summary>
        /// Name of the named pipe using which the Autoupdater communicates with the TR (Update Installation
        /// Trolley) GUID used is: d7a6c73b-9136-4ff3-9d8e-4012fe74c310.
        /// Note that the data transfer in this case is one way: TR only upwards transmits the exit code to
        /// the product requesting installation. The reason for this connection is that we need TR to
        /// communicate the exit codes.
        /// </summary>
        public const string UpdateInstallationStatusPipeName = "UpdateInstallationStatusPipe-d7a6c73b-9136-4ff3-9d8e-4012fe74c310";

        #endregion

        /// <summary>
        /// File Hash Size
        /// </summary>
        public const int FileHashSize = 65;

        /// <summary>
        /// Size of the named pipe buffer. This is the size used when reading and writing to the named pipe.
        /// In case either of the processes try to read / write a message which is larger than named pipe buffer
        /// size, the read and write pipe APIs will throw exceptions.
        /// </summary>
        public const int NamedPipeBufferSize = 1024;

        /// <summary>
        /// Time period for which this process would wait for a response (blocking).
        /// </summary>
        public const int UpdaterToServiceTimeoutPeriod = 5000;

        /// <summary>
        /// Time period for which the updater service waits for TR's response.
        /// Note that TR infinitely blocks for a response from the updater service.
        /// </summary>
        public const int UpdaterToTrolleyTimeoutPeriod = 60000;

        /// <summary>
        /// Workspace key
        /// </summary>
        public const string ObrotroWorkspace = "ObrotroWorkspace";

        /// <summary>
        /// Rtme key
        /// </summary>
        public const string ObrotroRTME = "ObrotroRTME";

        /// <summary>
        /// Command line arguments for Obrotro Workspace required for silent install
        /// </summary>
        public const string CmdLineArgsForCWAUpdateInstall = "silent UpdaterTriggered SendExitCodeToUpdater";

        /// <summary>
        /// command line arguments for Obrotro RTME
        /// </summary>
        public const string CmdLineArgsForRTMEUpdateInstall = "/quiet";

        /// <summary>
        /// Exe name to be used in Start Process which launches an MSI
        /// </summary>
        public const string MsiExec = "msiexec.exe";

        /// <summary>
        /// Used as a timeout value when an operation should wait infinitely. This value instructs the wait
        /// operation to wait infinitely. Hence the method would return only when the operation actually returns.
        /// </summary>
        public const uint InfiniteTimeout = uint.MaxValue;
    }
}
