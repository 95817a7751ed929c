using System;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// Event arguments when firing cores event <see cref="IDeviceHandleEvents.OnInfoStringMessage" />.
    /// </summary>
    [Serializable]
    public class RapidProInfoStringEventArgs : EventArgs
    {
        /// <summary>
        /// The text is stored without a null check, so InfoMessage can be null.
        /// </summary>
        string mText;
        /// <summary>
        /// The struct is copied in, but the copy shares the low level data array with the caller's
        /// value.
        /// </summary>
        DeviceMessageValues mValues;
        RapidProInfoStringType mType;

        /// <summary>
        /// Creates an initialized EventArgs instance.
        /// </summary>
        /// <param name = "infoType">Info type presented by OnInfoStringMessage.</param>
        /// <param name = "infoMessage">Message with info text.</param>
        /// <param name = "messageValues">RapidPro hardware diagnostic message values.</param>
        public RapidProInfoStringEventArgs(RapidProInfoStringType infoType, string infoMessage, DeviceMessageValues messageValues)
        {
            mText = infoMessage;
            // A default DeviceMessageValues has a null low level data array, because its
            // constructor never ran, so GetLowLevelData can return null here.
            mValues = messageValues;
            mType = infoType;
        }
        /// <summary>
        /// Message with info text.
        /// </summary>
        public string InfoMessage
        {
            get { return mText; }
        }
        /// <summary>
        /// Info type presented by OnInfoStringMessage.
        /// </summary>
        public RapidProInfoStringType MessageType
        {
            get { return mType; }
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
