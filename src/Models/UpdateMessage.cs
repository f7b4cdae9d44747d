namespace UpdaterServiceUtility.Models
{
    /// <summary>
    /// Represents an installation trigger message. The product which wants an installation to happen "requests"
    /// for an installation by sending this message to the Autoupdater. The Autoupdater then validates the
    /// request and then asynchronously sends an explicit accept message to the product indicating
    /// that installation would be attempted.
    /// </summary>
    public class UpdateMessage : NamedPipeMessage
    {
        /// <summary>
        /// Path of the update file on disk.
        /// </summary>
        public string UpdateFilePath;

        /// <summary>
        /// The installation which is launched during the update is launched only if the file passed in UpdateFilePath
        /// (i.e. at the time of installation) is identified by its hash value (computed at the time of installation).
        /// This is required so as to avoid race conditions and TOCTOU attacks while installing updates.
        /// </summary>
        public string UpdateFileHash;

        /// <summary>
        /// Flag which tells the Autpupdater to trigger installation in a way which would 
        /// wait for the installation to complete (and get exit code) before sending a response (success)
        /// to the UpdaterClient in the product.
        /// OR
        /// Trigger the installation and send back the response back as soon as the installation has been
        /// triggered. Also, subsequently whenever the installation completes, send back the exit code to 
        /// the processes which had requested the installation (Note that the PID is maintained so as to
        /// be able to communicate with the right process).
        /// </summary>
        public InstallationTriggerBehavior InstallationTriggerBehavior;

        /// <summary>
        /// If specified, this cmdline args are passed to the installer hosted inside the update package
        /// For CWA - for silent install -  "silent UpdaterTriggered SendExitCodeToUpdater" should be passed.
        /// For RTME - for silent install - "/quiet" should be passed.
        /// </summary>
        public string CmdLineArguments;
    }

    /// <summary>
    /// This enum represents the way in which the Autoupdater could launch an installation upon receiving a
    /// request from the product.
    /// </summary>
    public enum InstallationTriggerBehavior
    {
        /// <summary>
        /// When a product asks the Autoupdater to install an update using this option, the Autoupdater would
        /// validate the request and synchronously send a response back to the product (telling the product whether
        /// (a) TR is being invoked OR (b) there are no TRs running). The UpdaterClient does not wait for
        /// a response indicating that the installation is complete. The updater would not listen to any
        /// exit codes from TR in this case.
        /// </summary>
        FireAndForget,

        /// <summary>
        /// When a product asks the Autoupdater to install an update using this option, the UpdaterClient
        /// would wait for a response to become available which should indicate the exit code of the installer.
        /// In this case the Autoupdater would pass on the exit code that is received from the TR back to the
        /// UpdaterClient which in turn would then return back the exit code to the product that had requested
        /// for the installation.
        /// </summary>
        WaitForCompletion
    }

    /// <summary>
    /// Standard exit codes from the product and the MSI installer. These are the 4 exit codes that are used by
    /// the UXMServer and all the installers that are installed by UXM. Refernce to these values can be
    /// made using standard enum.TryParse() and enum.IsDefined() APIs.
    /// </summary>
    public enum InstallationExitCodes
    {
        /// <summary>
        /// Install was succesful.
        /// </summary>
        Success = 0
        ,

        /// <summary>
        /// Success but a reboot is required.
        /// </summary>
        RebootRequired = 3010
        ,

        /// <summary>
        /// Another installation is already in progress and hence 
        /// the requested installation cannot proceed.
        /// </summary>
        InstallAlreadyRunning = 1618,

        /// <summary>
        /// Install failed. Any arbitrary error.
        /// </summary>
        Failure = int.MaxValue
    }
}
