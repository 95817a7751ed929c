namespace torneTec.HostCoreServer
{
    /// <summary>
    /// In order to define the access to the hardware during handling the interface,
    /// the full-reserved must be restricted to a less level.
    /// </summary>
    public enum HardwareAccessRestriction
    {
        /// <summary>
        /// Exactly: Hardware Access level full-restricted (but the active application can deal with 
        /// command if command needs a full-reserved level)
        /// </summary>
        None = 0,

        /// <summary>
        /// Adjusted to the running RAM / Flash application; the clients on active process have full-reserved access.
        /// </summary>
        ByApplications = 0x0064,

        /// <summary>
        /// The client has basic access. Allowed to change basic settings only.
        /// Other processes may activate a application that blocks this access.
        /// </summary>
        BasicDevice = 0x0000,

        /// <summary>
        /// No blank RAM has been downloaded. Neither a new application will be downloaded nor will the current RAM application be deleted. If BLKR command
        /// restricipons request full reserved access the expected command will be denied if the active RAM application is no AutoApplicationStart application.
        /// </summary>
        /// <remarks>
        /// This is the default for a new connection.
        /// </remarks>
        SharedAccessGuaranteed = 0x1000,

        /// <summary>
        /// The RAM application has been blocked for download. The RAM application may be transferred or taken 
        /// over but it may not start by automatism.
        /// RTI is not installed.
        /// </summary>
        RTApplicationLocked = 0x2000,

        /// <summary>
        /// Lock the device. RAM Applications following by torneTec RTI will be rejected.
        /// Must be used for time-critical FlashLoading.
        /// </summary>
        Exclusive = 0x3000
    }
}
