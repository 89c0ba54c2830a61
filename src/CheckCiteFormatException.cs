using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.ExceptionHandler
{
    /// <summary>
    /// The Exception class for Check Cite Format related exceptions
    /// </summary>
    [Serializable]
    public class CheckCiteFormatException : Exception
    {
        #region Constants
        /// <summary>
        /// These strings are meant to be passed as the exception message, so callers can compare
        /// Message against them to tell which selection problem occurred.
        /// </summary>
        public const string NoCitesFoundInSelection = "No citations were found in the selected text.";
        /// <summary>
        /// Several of these texts are duplicated word for word in TableOfAuthorityException, so
        /// changing one here does not change the other.
        /// </summary>
        public const string SelectionTooShort = "Selection too short to contain a valid citation.";
        public const string SelectionTooLarge = "Selection too large to contain a valid citation (e.g. multiple paragraphs).";
        public const string SelectionContainsInvalidElement = "Selection contains invalid element(s).";
        public const string SelectionContainsKnownCite = "Selection contains known citation.";
        public const string SelectionContainsMultipleCites = "Selection contains multiple recognized citations.";
        public const string SelectionContainsNoCite = "Selection contains no recognized citation.";
        /// <summary>
        /// Unlike the selection messages, this one concerns the chosen parent cite rather than the
        /// selected text.
        /// </summary>
        public const string InvalidParentSelected = "The parent cite selected is invalid.";
        #endregion
        #region Public
        
        /// <summary>
        /// Initializes a new instance of the CheckCiteFormatException class.
        /// </summary>
        public CheckCiteFormatException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CheckCiteFormatException class.
        /// </summary>
        /// <param name="info">
        /// Information about the serialized CheckCiteFormatException object.
        /// </param>
        /// <param name="context">
        /// The context of the serialized CheckCiteFormatException object.
        /// </param>
        protected CheckCiteFormatException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary> 
        /// Initializes a new instance of the CheckCiteFormatException 
        /// class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public CheckCiteFormatException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CheckCiteFormatException class with a
        /// specified error message and a reference to the inner exception that is the 
        /// cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception. </param>
        public CheckCiteFormatException(string message, Exception inner)
            : base(message, inner)
        {
        }
        #endregion
    }
}
