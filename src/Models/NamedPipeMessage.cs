namespace UpdaterServiceUtility.Models
{
    /// <summary>
    /// The enumeration represents type of messages that are exchanged amongst the products, Updater
    /// and the TR
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// This value is used to indicate that the message is an Error message
        /// </summary>
        Error
        ,

        /// <summary>
        /// This value is used to indicate that the message is an InstallationTrigger message
        /// </summary>
        InstallUpdate
        ,

        /// <summary>
        /// This value is used to indicate that the message is an InstallationStatus messsage
        /// </summary>
        InstallationStatus
        ,

        /// <summary>
        /// This value is used to indicate that the message is an Disconnect messsage
        /// </summary>
        Disconnect
    }

    /// <summary>
    /// This class represents a named pipe message. This is the base class and acts as a prototype for both
    /// UpdateMessage and InstallationMessage
    /// </summary>
    public class NamedPipeMessage
    {
        /// <summary>
        /// Type of the message. Serves as a descriptor of which message class was used to serialize the message.
        /// </summary>
        public MessageType MessageType;
    }
}
