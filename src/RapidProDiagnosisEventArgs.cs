using System;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// Event arguments when firing event <see cref="IDeviceHandleEvents.OnDiagnosisMessage" />.
    /// </summary>
    [Serializable]
    public class RapidProDiagnosisEventArgs : EventArgs
    {
        uint[] mIdentification;
        DeviceMessageValues mValues;

        /// <summary>
        /// Creates an initialized EventArgs instance.
        /// </summary>
        /// <param name = "messageIdentification">HWPIO diagnostic message identification.</param>
        /// <param name = "messageValues">RapidPro hardware diagnostic message values.</param>
        public RapidProDiagnosisEventArgs(uint[] messageIdentification, DeviceMessageValues messageValues)
        {
            // The array reference is kept as given, with no copy and no null check, so changes
            // made by the caller or by a handler are visible through GetMessageIdentification.
            mIdentification = messageIdentification;
            mValues = messageValues;
        }

        /// <summary>
        /// HWPIO diagnostic message identification.
        /// </summary>
        public uint[] GetMessageIdentification()
        {
            // This returns the same array that was passed to the constructor, which may be null.
            return mIdentification;
        }

        /// <summary>
        /// RapidPro hardware diagnostic message values.
        /// </summary>
        public DeviceMessageValues MessageValues
        {
            get { return mValues; }
        }
    }
}
