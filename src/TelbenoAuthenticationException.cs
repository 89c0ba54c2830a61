/*
 * Signals an authentication failure; it defines no members beyond the four constructors, each of
 * which hands its arguments to the base class unchanged, so callers tell it apart only by type.
 */
using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.ExceptionHandler
{
    [Serializable]
    public class TelbenoAuthenticationException : Exception
    {
        #region Constructors
        public TelbenoAuthenticationException()
            : base()
        {
        }
        public TelbenoAuthenticationException(string message)
            :base(message)
        { }

        public TelbenoAuthenticationException(string message, Exception inner)
            :base(message, inner)
        { }

        protected TelbenoAuthenticationException(SerializationInfo info, StreamingContext context)
            :base(info, context)
        { }

        #endregion
    }
}
