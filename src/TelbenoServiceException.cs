/*
 * Wraps failures from service calls; besides the usual constructors it can take just the caught
 * exception, supplying a fixed message that points readers to the inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.ExceptionHandler
{
    [Serializable]
    public class TelbenoServiceException : Exception
    {
        #region Constructors
        public TelbenoServiceException()
            : base()
        { }
        public TelbenoServiceException(string messageToLog)
            : base(messageToLog)
        { }
        /// <summary>
        /// The inner exception carries the real cause; Message is always this fixed text.
        /// </summary>
        public TelbenoServiceException(Exception serviceException)
            : base("Service Exception occurred.See Inner Exception For more details", serviceException)
        { }
        public TelbenoServiceException(string message, Exception serviceException)
            : base(message, serviceException)
        { }
        protected TelbenoServiceException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        { }
        #endregion
    }
}
