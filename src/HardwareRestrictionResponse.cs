namespace torneTec.HostCoreServer
{
    /// <summary>
    /// This enumeration presents the response of the changing hardware restriction.
    /// </summary>
    public enum HardwareRestrictionResponse
    {
        /// <summary>
        /// The required hardware restriction level was successfully set.
        /// </summary>
        Adjusted = 0,
        /// <summary>
        /// The required hardware restriction level is not valid and will be rejected immediately.
        /// </summary>
        InvalidLevel = 0x1500,
    }
}
