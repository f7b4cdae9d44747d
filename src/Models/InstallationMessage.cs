namespace UpdaterServiceUtility.Models
{
    /// <summary>
    /// This class represents an installation status named pipe message.
    /// The installation status message is used by products and the Autoupdater as a means to
    /// relay the exit codes
    /// </summary>
    public class InstallationMessage : NamedPipeMessage
    {
        /// <summary>
        /// This field carries the exit code from the TR. This field is expected to be populated only in the
        /// message from the TR to the Autouptdater (when TR is done installing the update).
        /// </summary>
        public uint ExitCode;
    }
}
