/*
 * Signals quote-checking failures; with no fields of its own, the message and optional inner
 * exception carry every detail.
 */
using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.ExceptionHandler
{
    [Serializable]
    public class CheckQuoteException : Exception
    {
        #region Construtors
        public CheckQuoteException()
            : base()
        {
        }

        public CheckQuoteException(string message)
            : base(message)
        {
        }
        public CheckQuoteException(string message, Exception inner)
            : base(message, inner)
        {

        }
        /// <summary>
        /// Needed for Serializable round trips; the base class restores the message and inner
        /// exception.
        /// </summary>
        protected CheckQuoteException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
        #endregion

    }
}
