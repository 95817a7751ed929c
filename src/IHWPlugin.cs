using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// This interface provides low-level access to hardware components.
    /// It is for controlling and monitoring purposes.
    /// The plug-in needs to be associated with a device.
    /// </summary>
    /// <remarks>
    /// <para>Deleting a device handle <see cref="IDeviceHandle" /> does not lead to a concurrent release of an allocated channel.
    /// </para>
    /// </remarks>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Plugin")]
    public interface IHWPlugin
    {

        /// <summary>
        /// Raised when progress will rise.
        /// </summary>
        event EventHandler<HWProgressEventArgs> ProgressBar;

        /// <summary>
        /// Signals a plug-in that is has been instantiated, and can now use services of the core in a save way.
        /// For example here you can set up device dependent restrictions provided by this interface.
        /// </summary>
        void PostInit();
    }
}
