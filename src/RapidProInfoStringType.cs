namespace torneTec.HostCoreServer
{
    /// <summary>
    /// This enumeration presents the types of RapidPro diagnosis messages.
    /// </summary>
    public enum RapidProInfoStringType
    {
        /// <summary>
        /// Information.
        /// </summary>
        Information,
        /// <summary>
        /// Warning.
        /// </summary>
        Warning,
        /// <summary>
        /// Error.
        /// </summary>
        Error
    }
}
