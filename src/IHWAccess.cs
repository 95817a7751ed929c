using System;

namespace torneTec.HostCoreServer
{

    /// <summary>
    /// Interface to the events provided by CoreHWAccess
    /// </summary>
    public interface IHWAccess
    {
        /// <summary>
        /// Raised when hardware device is newly plugged.
        /// </summary>
        event EventHandler<CoreHWAccessNewDeviceEventArgs> OnNewDevice;
    }
}
