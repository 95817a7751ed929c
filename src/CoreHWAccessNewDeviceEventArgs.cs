using System;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// Event arguments when firing the event CoreHWAccess.OnNewDevice.
    /// </summary>
    [Serializable]
    public class CoreHWAccessNewDeviceEventArgs : EventArgs
    {
        object mParent;

        /// <summary>
        /// Creates an initialized EventArgs instance.
        /// </summary>
        /// <param name = "parent"> For internal reasons </param>
        public CoreHWAccessNewDeviceEventArgs(object parent)
        {
            // The parent is kept as an untyped reference that may be null, so consumers have to
            // cast it and check it themselves.
            mParent = parent;
        }
        /// <summary>
        /// For internal reasons
        /// </summary>
        public object Parent
        {
            get { return mParent; }
        }
    }
}
