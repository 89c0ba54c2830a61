/*
 * Checks with xUnit what each exception type carries. The cite and table exceptions keep the
 * constant passed in as Message, so a catcher can tell problems apart. The job-submission
 * exception builds its user text from a resource and the support number in the settings file. The
 * three Telbeno failure kinds land in separate handlers, and every type survives a trip through
 * its nonpublic serialization constructor, driven by RoundTrip.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Telbeno.Lmo.Common;
using Xunit;

namespace Telbeno.Lmo.ExceptionHandler.Tests
{
    public class ExceptionTests
    {
        [Fact]
        public void CheckCiteFormatCatcherTellsTheSelectionProblemByMessage()
        {
            var ex = Assert.Throws<CheckCiteFormatException>((Action)(
                () => throw new CheckCiteFormatException(CheckCiteFormatException.SelectionContainsMultipleCites)));

            Assert.Equal(CheckCiteFormatException.SelectionContainsMultipleCites, ex.Message);
            // The constants must differ, since a catcher matching on Message relies on that.
            Assert.NotEqual(CheckCiteFormatException.SelectionContainsNoCite, ex.Message);
        }

        [Fact]
        public void TableOfAuthorityCatcherTellsTheProblemByMessage()
        {
            var ex = Assert.Throws<TableOfAuthorityException>((Action)(
                () => throw new TableOfAuthorityException(TableOfAuthorityException.CiteNotFound)));

            Assert.Equal(TableOfAuthorityException.CiteNotFound, ex.Message);
            Assert.NotEqual(TableOfAuthorityException.CiteIsNull, ex.Message);
        }

        [Fact]
        public void CheckQuoteCarriesMessageAndCause()
        {
            var cause = new FormatException("bad quote");
            var ex = Assert.Throws<CheckQuoteException>((Action)(() => throw new CheckQuoteException("Quote check failed.", cause)));

            Assert.Equal("Quote check failed.", ex.Message);
            Assert.Same(cause, ex.InnerException);
        }

        [Fact]
        public void JobSubmissionGivesTheUserTheConfiguredSupportNumber()
        {
            string settings = Path.Combine(AppContext.BaseDirectory, "TelbenoConfiguration.xml");
            // The expected number comes from the first add entry of the settings file beside the
            // test assembly, so the test follows whatever value that file holds.
            string number = XDocument.Load(settings).Root.Element("add").Attribute("value").Value;

            var ex = Assert.Throws<JobSubmissionServerException>((Action)(() => throw new JobSubmissionServerException("SubmitJob")));

            Assert.Equal("SubmitJob", ex.Message);
            // The expected user text is the JobFailureMessage resource formatted with the number
            // as its first argument, and Contains confirms the number really appears in it.
            Assert.Equal(string.Format(CommonFunctions.GetFromResource("JobFailureMessage"), number),
                ex.JobSubmissionServerExceptionMessage);
            Assert.Contains(number, ex.JobSubmissionServerExceptionMessage);
            // The parameterless and the (message, inner) constructors are expected to give the
            // fixed text instead of the number.
            Assert.Equal("Job Submission Failed.", new JobSubmissionServerException().JobSubmissionServerExceptionMessage);
            Assert.Equal("Job Submission Failed.",
                new JobSubmissionServerException("SubmitJob", new Exception()).JobSubmissionServerExceptionMessage);
        }

        [Fact]
        public void ServerExceptionMessageIsACopyOnlyForTheMessageConstructor()
        {
            var ex = new ServerException("Server down.");
            // The property is settable, and once set it is independent of Message.
            ex.ServerExceptionMessage = "Please try later.";

            Assert.Equal("Server down.", ex.Message);
            Assert.Equal("Please try later.", ex.ServerExceptionMessage);
            Assert.Equal("Server down.", new ServerException("Server down.").ServerExceptionMessage);
            // Only the message-only constructor copies the message; the parameterless and
            // (message, inner) constructors leave the text empty rather than null.
            Assert.Equal(string.Empty, new ServerException().ServerExceptionMessage);
            Assert.Equal(string.Empty, new ServerException("Server down.", new Exception()).ServerExceptionMessage);
        }

        [Theory]
        [InlineData("sign-in")]
        [InlineData("business")]
        [InlineData("service")]
        public void EachFailureKindIsCaughtApart(string kind)
        {
            string caught;
            try
            {
                switch (kind)
                {
                    case "sign-in": throw new TelbenoAuthenticationException("Sign-in failed.");
                    case "business": throw new TelbenoBusinessException("Rule broken.");
                    default: throw new TelbenoServiceException("Call failed.");
                }
            }
            catch (TelbenoAuthenticationException) { caught = "sign-in"; }
            catch (TelbenoBusinessException) { caught = "business"; }
            catch (TelbenoServiceException) { caught = "service"; }

            // Each kind must be caught by its own handler, so the value of caught records which
            // catch ran.
            Assert.Equal(kind, caught);
        }

        [Fact]
        public void ServiceExceptionWrapsTheOriginalUnderAFixedMessage()
        {
            var original = new TimeoutException("timed out");
            var ex = new TelbenoServiceException(original);

            // The single-argument constructor ignores the original's message and uses a fixed
            // text, keeping the original only as InnerException.
            Assert.Equal("Service Exception occurred.See Inner Exception For more details", ex.Message);
            Assert.Same(original, ex.InnerException);
        }

        [Fact]
        public void EveryTypeRoundTripsThroughItsSerializationConstructor()
        {
            var cause = new InvalidOperationException("cause");
            // Both user-facing properties get custom text before the trip, so the checks after the
            // loop can show they are not restored.
            var server = new ServerException("m", cause) { ServerExceptionMessage = "user text" };
            var job = new JobSubmissionServerException("m", cause) { JobSubmissionServerExceptionMessage = "user text" };
            Exception[] originals =
            {
                new CheckCiteFormatException("m", cause), new TableOfAuthorityException("m", cause),
                new CheckQuoteException("m", cause), job, server, new TelbenoAuthenticationException("m", cause),
                new TelbenoBusinessException("m", cause), new TelbenoServiceException("m", cause),
            };

            foreach (Exception original in originals)
            {
                Exception copy = RoundTrip(original);
                Assert.IsType(original.GetType(), copy);
                Assert.Equal("m", copy.Message);
                Assert.Equal("cause", copy.InnerException.Message);
            }
            // After the trip these texts fall back to their constructor defaults, empty for
            // ServerException and the fixed failure text for the job exception, so the custom
            // values are not carried across.
            Assert.Equal(string.Empty, ((ServerException)RoundTrip(server)).ServerExceptionMessage);
            Assert.Equal("Job Submission Failed.", ((JobSubmissionServerException)RoundTrip(job)).JobSubmissionServerExceptionMessage);
        }

        private static Exception RoundTrip(Exception original)
        {
            // GetObjectData fills info with the base exception state, including message and inner
            // exception. The reflected call then needs a nonpublic constructor taking exactly
            // these two arguments, and Activator throws MissingMethodException for a type that
            // lacks one.
            var info = new SerializationInfo(original.GetType(), new FormatterConverter());
            var context = new StreamingContext(StreamingContextStates.All);
            original.GetObjectData(info, context);
            return (Exception)Activator.CreateInstance(original.GetType(), BindingFlags.Instance | BindingFlags.NonPublic,
                null, new object[] { info, context }, null);
        }
    }
}
