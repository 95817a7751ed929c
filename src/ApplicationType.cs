namespace torneTec.HostCoreServer
{
    /// <summary>
    /// This enumeration presents the avaiable application types of the control device.
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// RAM application.
        /// </summary>
        RamApplication = 0,
        /// <summary>
        /// Flash application.
        /// </summary>
        FlashApplication = 1,
        /// <summary>
        /// The running application in RAM (i.e. in case of active license).
        /// </summary>
        RunningApplication = 2,
    }
}
