/*
 * Carries a server failure text in its own property beside Message; only the single-string
 * constructor fills it, so every other constructor, including the one taking an inner exception,
 * leaves it empty.
 */
using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.ExceptionHandler
{
    [Serializable]
    public class ServerException : Exception
    {
        public string ServerExceptionMessage
        {
            get { return exceptionMessage; }
            set { exceptionMessage = value; }
        }

        private string exceptionMessage = string.Empty;

        public ServerException(string message)
            : base(message)
        {
            // Mirrors the base message into the property.
            ServerExceptionMessage = message;
        }

        public ServerException()
            : base()
        {
        }

        public ServerException(string message, Exception serviceException)
            : base(message, serviceException)
        { }
        protected ServerException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        { }
    }
}
