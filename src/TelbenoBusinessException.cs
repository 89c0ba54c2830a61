/*
 * Marks business-rule failures as a distinct type; it holds no state, and its four constructors
 * forward message, inner exception or serialized data to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.ExceptionHandler
{
    [Serializable]
    public class TelbenoBusinessException : Exception
    {
        #region Constructors
        public TelbenoBusinessException()
            : base()
        { }
        public TelbenoBusinessException(string message)
            :base(message)
        { }
        public TelbenoBusinessException(string message, Exception inner)
            : base(message, inner)
        { }
        protected TelbenoBusinessException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion
    }
}
