using System;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.ExceptionHandler
{
    /// <summary>
    /// The Exception class for Table of Authority related exceptions
    /// </summary>
    [Serializable]
    public class TableOfAuthorityException : Exception
    {
        #region Constants
        /// Check Cite Format Constants
        public const string SelectionTooShort = "Selection too short to contain a valid citation.";
        /// <summary>
        /// Same text as CheckCiteFormatException.SelectionTooLarge; keep both in step if callers
        /// compare messages across the two types.
        /// </summary>
        public const string SelectionTooLarge = "Selection too large to contain a valid citation (e.g. multiple paragraphs).";
        public const string SelectionContainsInvalidElement = "Selection contains invalid element(s).";
        public const string SelectionContainsKnownCite = "Selection contains known citation.";
        public const string SelectionContainsMultipleCites = "Selection contains multiple recognized citations.";
        /// <summary>
        /// The selection constants mirror the Check Cite Format set except NoCitesFoundInSelection
        /// and InvalidParentSelected, which exist only there.
        /// </summary>
        public const string SelectionContainsNoCite = "Selection contains no recognized citation.";

        ///TOA Constants
        public const string TOAHeadingNullOrEmpty = "Table of Authority heading cannot be null or empty.";
        /// <summary>
        /// CiteIsNull and CiteNotFound separate a missing argument from a lookup that came back
        /// without a match.
        /// </summary>
        public const string CiteIsNull = "Table of Authority cite cannot be null.";
        public const string CiteNotFound = "Table of Authority cite was not found.";
        /// <summary>
        /// The name says null or empty, but the text mentions only null, unlike
        /// TOAHeadingNullOrEmpty.
        /// </summary>
        public const string HeadingNullOrEmpty = "Table of Authority heading cannot be null.";
        public const string HeadingNotFound = "Table of Authority heading was not found.";
        public const string EntryNotFound = "Table of Authority entry was not found.";
        public const string EntryNullOrEmpty = "Table of Authority entry cannot be null or empty.";

        /// <summary>
        /// Raised as a message before the table is inserted, since insertion would replace the
        /// selected text.
        /// </summary>
        public const string SelectionContainsText = "Selection contains text that would be deleted by inserting the Table of Authorities.";
        public const string InvalidHeadingName = "The heading name specified is invalid.";

        /// <summary>
        /// Covers stored table of authorities preferences that cannot be read in full.
        /// </summary>
        public const string InvalidTOAPrefs = "The TOA Preferences are incomplete or corrupted.";
        #endregion
        #region Public
        /// <summary>
        /// Initializes a new instance of the TableOfAuthorityException class.
        /// </summary>
        public TableOfAuthorityException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TableOfAuthorityException class.
        /// </summary>
        /// <param name="serializationInfo">
        /// Information about the serialized TableOfAuthorityException object.
        /// </param>
        /// <param name="streamingContext">
        /// The context of the serialized TableOfAuthorityException object.
        /// </param>
        protected TableOfAuthorityException(SerializationInfo serializationInfo,
            StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }

        /// <summary> 
        /// Initializes a new instance of the TableOfAuthorityException 
        /// class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public TableOfAuthorityException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the TableOfAuthorityException class with a
        /// specified error message and a reference to the inner exception that is the 
        /// cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception. </param>
        public TableOfAuthorityException(string message, Exception inner)
            : base(message, inner)
        {
        }
        #endregion

    }
}
