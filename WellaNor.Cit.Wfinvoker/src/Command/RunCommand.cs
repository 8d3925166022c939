/*
 * Loads a workflow from a XAML file named on the command line, runs it with WorkflowApplication
 * and turns the outcome into a process exit code. The CommandDefinition property registers the
 * sub-command with its file and verbose flags and binds it to Execute. Execute blocks the calling
 * thread on an AutoResetEvent until the workflow's Completed callback signals it, and that
 * callback may set the shared exitCode to 1. A nested tracking participant is added as an
 * extension so that faults no activity handles are reported on the console while the workflow
 * runs.
 */
namespace WellaNor.Cit.Wfinvoker.Command
{
    using System;
    using System.Activities;
    using System.Activities.Tracking;
    using System.Activities.XamlIntegration;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using WellaNor.Common.Parsing;

    /// <summary>
    /// Implements Run command.
    /// </summary>
    internal static class RunCommand
    {
        /// <summary>
        /// Keys under which the parser stores each argument; Execute reads values back by these
        /// same keys, so they must match the IndexName values set in CommandDefinition.
        /// </summary>
        private const string FileArgumentIndex = "file";
        private const string VerboseArgumentIndex = "verbose";

        public static CommandLineSubCommand CommandDefinition
        {
            // Builds fresh definition objects on every read rather than caching them.
            get
            {
                var fileArgument = new CommandLineArgument
                {
                    IndexName = FileArgumentIndex,
                    CommandFlags = { "-f", "--file" },
                    HelpMessage = WfinvokerStrings.HelpFileParameter,
                    RequireArgument = false
                };

                // With TakesValue false this flag is a switch: its presence alone is what Execute
                // tests through IsArgumentSet.
                var verboseArgument = new CommandLineArgument
                {
                    IndexName = VerboseArgumentIndex,
                    CommandFlags = { "-v", "--verbose" },
                    HelpMessage = WfinvokerStrings.HelpVerboseParameter,
                    RequireArgument = false,
                    TakesValue = false
                };

                return new CommandLineSubCommand
                {
                    IndexName = "Run-Xaml",
                    HelpMessage = WfinvokerStrings.HelpRunXaml,
                    ExecuteCommand = Execute,
                    CommandLineArguments = { fileArgument, verboseArgument }
                };
            }
        }

        /// <summary>
        /// Executes command.
        /// </summary>
        /// <param name="parser">Parser already filled with arguments.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public static int Execute(CommandLineParser parser)
        {
            // Starts at success and is written both by the catch block and by the Completed
            // callback, which is why it is a local captured by the lambda.
            int exitCode = 0;

            try
            {
                string file = parser.GetArgument(FileArgumentIndex);

                var wf = ActivityXamlServices.Load(file) as DynamicActivity;

                // Created unsignaled so that WaitOne below blocks until Completed sets it.
                var resetEvent = new AutoResetEvent(false);
                var faultParticipant = new FaultParticipant();

                var app = new WorkflowApplication(wf)
                {
                    Completed = args =>
                    {
                        // TerminationException is non-null when the run ended through an unhandled
                        // fault or termination instead of normal completion.
                        if (args.TerminationException != null)
                        {
                            Console.WriteLine(args.TerminationException);
                            exitCode = 1;
                        }

                        // Signaled on every completion, success or not, so the waiting thread is
                        // released in both cases.
                        resetEvent.Set();
                    }
                };

                // Added before Run so the participant receives tracking records for the whole
                // execution.
                app.Extensions.Add(faultParticipant);

                app.Run();
                // Run returns at once while the workflow executes asynchronously, so this wait
                // keeps Execute from returning exitCode before Completed has had the chance to
                // change it.
                resetEvent.WaitOne();
            }
            catch (Exception e)
            {
                if (parser.IsArgumentSet(VerboseArgumentIndex))
                {
                    Console.Error.WriteLine(e);
                }
                else
                {
                    // Without the verbose switch only a single message is printed, preferring the
                    // inner exception's message when one exists.
                    Console.Error.WriteLine(e.InnerException != null ? e.InnerException.Message : e.Message);
                }

                exitCode = 1;
            }

            return exitCode;
        }

        /// <summary>
        /// Implements fault tracking.
        /// </summary>
        public class FaultParticipant : TrackingParticipant
        {
            public FaultParticipant()
            {
                // One query with wildcard names subscribes to fault propagation from any activity
                // to any handler; no other record kinds are requested.
                this.TrackingProfile = new TrackingProfile
                {
                    Queries =
                    {
                        new FaultPropagationQuery
                        {
                            FaultSourceActivityName = "*",
                            FaultHandlerActivityName = "*"
                        }
                    }
                };
            }

            /// <summary>
            /// When fault is propagated from activity and there is no fault handler that displays message.
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
            protected override void Track(TrackingRecord trackingRecord, TimeSpan timeout)
            {
                var fpRecord = trackingRecord as FaultPropagationRecord;

                // A null FaultHandler means no activity caught the fault, so only unhandled faults
                // print the source activity's name and type; handled faults and any other records
                // are ignored.
                if (fpRecord != null && fpRecord.FaultHandler == null)
                {
                    Console.WriteLine(WfinvokerStrings.FailedToExecuteActivity, fpRecord.FaultSource.Name, fpRecord.FaultSource.TypeName);
                }
            }
        }
    }
}
