using System;
using System.Runtime.Serialization;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// The exception that is thrown when an application download fails.
    /// </summary>
    [Serializable]
    public class ApplicationDownloadException : Exception
    {
        /// <summary>
        /// A construcor without parameters.
        /// </summary>
        public ApplicationDownloadException() : base() { }
        /// <summary>
        /// A construcor with an exception message.
        /// </summary>
        public ApplicationDownloadException(string message) : base(message) { }
        /// <summary>
        /// A construcor with an exception message and an inner exceptions.
        /// </summary>
        public ApplicationDownloadException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// A construcor from serialized data.
        /// </summary>
        public ApplicationDownloadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
