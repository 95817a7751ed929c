using System;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// Events at the core device handle interface.
    /// </summary>
    public interface IDeviceHandleEvents
    {
        /// <summary>
        /// Raised when hardware handle will be removed.
        /// </summary>
        event EventHandler OnRemoveDevice;
        /// <summary>
        /// Raised when receiving a diagnosis message from a hardware.
        /// </summary>
        event EventHandler<RapidProDiagnosisEventArgs> OnDiagnosisMessage;
        /// <summary>
        /// Raised when receiving an info message from a RapidPro hardware.
        /// </summary>
        event EventHandler<RapidProInfoStringEventArgs> OnInfoStringMessage;
        /// <summary>
        /// Raised when the processor state changes to running or idle.
        /// </summary>
        event EventHandler OnProcessorStateChange;
    }
}
