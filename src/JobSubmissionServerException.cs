/*
 * Carries a user-facing job-submission failure text apart from Message: the base message holds the
 * operation string, while the property starts as a fixed default and is rebuilt from configuration
 * and a resource template only by the single-string constructor.
 */
using System;
using System.Runtime.Serialization;
using Telbeno.Lmo.Common;

namespace Telbeno.Lmo.ExceptionHandler
{
    [Serializable]
    public class JobSubmissionServerException : Exception
    {
        public string JobSubmissionServerExceptionMessage
        {
            get { return exceptionMessage; }
            set { exceptionMessage = value; }
        }

        private string exceptionMessage = "Job Submission Failed.";

        public JobSubmissionServerException(string operation)
            : base(operation)
        {
            // The configured support number fills the template's first placeholder; the other
            // constructors keep the default text.
            string vcmContactNumber = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("VcmCustomerSupportNumber");
            JobSubmissionServerExceptionMessage = string.Format(CommonFunctions.GetFromResource("JobFailureMessage"), vcmContactNumber);
        }

        public JobSubmissionServerException()
            : base()
        {
        }

        public JobSubmissionServerException(string operation, Exception ex)
            : base(operation, ex)
        { }
        protected JobSubmissionServerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }
}
