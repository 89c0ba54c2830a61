/*
 * Runs the library's exceptions from the command line. It throws a JobSubmissionServerException
 * named after the given operation and prints its Message and its user-facing text. It then throws
 * a CheckCiteFormatException and picks a user message by comparing its Message with the type's
 * constants.
 */
using System;
using Telbeno.Lmo.ExceptionHandler;

namespace Telbeno.Lmo.ExceptionHandler.Example
{
    /// <summary>
    /// Usage: dotnet run --project example -- &lt;operation&gt;
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly one argument, the operation name, is accepted; any other count prints usage
            // and exits with 2, apart from the 0 of a normal run.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <operation>");
                return 2;
            }

            try
            {
                throw new JobSubmissionServerException(args[0]);
            }
            catch (JobSubmissionServerException ex)
            {
                Console.WriteLine("Message: " + ex.Message);
                // The second line is the separate user-facing text the exception carries, while
                // Message holds only the operation name passed in.
                Console.WriteLine("JobSubmissionServerExceptionMessage: " + ex.JobSubmissionServerExceptionMessage);
            }

            try
            {
                throw new CheckCiteFormatException(CheckCiteFormatException.SelectionTooShort);
            }
            catch (CheckCiteFormatException ex)
            {
                // The problem is told by Message alone, so the switch compares it with the type's
                // constants; a message matching none of them is printed as it is.
                switch (ex.Message)
                {
                    case CheckCiteFormatException.SelectionTooShort:
                        Console.WriteLine("Check cite format: the selection is too short; select the whole citation.");
                        break;
                    case CheckCiteFormatException.SelectionTooLarge:
                        Console.WriteLine("Check cite format: the selection is too large; select one citation.");
                        break;
                    default:
                        Console.WriteLine("Check cite format: " + ex.Message);
                        break;
                }
            }
            return 0;
        }
    }
}
