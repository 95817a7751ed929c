using System;
using System.Runtime.Serialization;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// The exception that is thrown when a device communication error occurs. 
    /// </summary>
    [Serializable]
    public class DeviceCommunicationException : System.IO.IOException
    {
        /// <summary>
        /// Creates a new instance of the DeviceCommunicationException class with its message string set to the empty string, 
        /// its HRESULT set to COR_E_IO, and its inner exception as a null reference.
        /// </summary>
        public DeviceCommunicationException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationException class with its message string set to message, 
        /// its HRESULT set to COR_E_IO, and its inner exception as a null reference.
        /// </summary>
        public DeviceCommunicationException(string message)
            : base(message)
        {
        }
        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationException class using the specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        public DeviceCommunicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }


        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationException class with its message string set to message 
        /// and its HRESULT set to the specified value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "1#hresult", Justification = "The signature is defined in the base class.")]
        public DeviceCommunicationException(string message, int hresult)
            : base(message, hresult)
        {
        }

        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationException class with serialized data.
        /// </summary>
        protected DeviceCommunicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
