/*
 * Waits for a remote machine's power state to move away from InitialPowerState and returns true if
 * it did within the polling limit. The constructor builds the body as a Sequence. A local state
 * variable starts equal to InitialPowerState, a While loop polls through IdracGetBladePower, and a
 * final If maps the outcome to Result. Uri, UserName and Password are passed unchanged to every
 * poll.
 */
namespace WellaNor.IdracModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Statements;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using WellaNor.IdracModel.Activities.Presentation;
    using WellaNor.Repository;

    [ToolboxBitmap(typeof(IdracWaitPowerChange), "Presentation.iDRAC_Toolbox.bmp")]
    [Designer(typeof(IdracWaitPowerChangeDesigner))]
    [CdkVisibleAttribute(false)]
    public sealed class IdracWaitPowerChange : Activity<bool>
    {
        public IdracWaitPowerChange()
        {
            // Implementation is a factory delegate, so the two variables are new objects each time
            // the body is built. The lambdas read this activity's arguments from the context of
            // the running instance.
            Implementation = () =>
            {
                var bladePowerState = new Variable<bool>();
                // Counts the polls. The loop stops when the count reaches 10, so the worst case is
                // ten 20-second delays, about 200 seconds plus the time each poll takes, before
                // Result is set to false.
                var bladePowerStateCheckCount = new Variable<int> { Default = 0 };

                return new Sequence
                {
                    Variables = { bladePowerState, bladePowerStateCheckCount },
                    Activities = {
                        new Assign<bool>
                        {
                            // Seeding the variable with the starting state makes the While
                            // condition true on entry, so at least one poll always runs.
                            To = bladePowerState,
                            Value = new InArgument<bool>(c => this.InitialPowerState.Get(c))
                        },
                        new While(c => bladePowerState.Get(c) == this.InitialPowerState.Get(c) && bladePowerStateCheckCount.Get(c) < 10)
                        {
                            Body = new Sequence
                            {
                                Activities = 
                                {
                                    new Assign<int>
                                    {
                                        // The counter is raised before the delay and the poll.
                                        // Because the delay comes first, the first reading is
                                        // taken about 20 seconds after the loop starts.
                                        To = bladePowerStateCheckCount,
                                        Value = new InArgument<int>(c => bladePowerStateCheckCount.Get(c) + 1)
                                    },
                                    new Delay
                                    {
                                        Duration = new TimeSpan(0,0,20)
                                    },
                                    new IdracGetBladePower
                                    {
                                        Uri = new InArgument<string>(c => this.Uri.Get(c)),
                                        Password = new InArgument<string>(c => this.Password.Get(c)),
                                        UserName = new InArgument<string>(c => this.UserName.Get(c)),
                                        BladePowerState = new OutArgument<bool>(c => bladePowerState.Get(c))
                                    }
                                }
                            }
                        },
                        new If
                        {
                            Condition = new InArgument<bool>(c => bladePowerState.Get(c) != this.InitialPowerState.Get(c)),
                            Then = new Assign<bool>
                            {
                                To = new OutArgument<bool>(c => this.Result.Get(c)),
                                Value = true
                            },
                            Else =  new Assign<bool>
                            {
                                To = new OutArgument<bool>(c => this.Result.Get(c)),
                                Value = false
                            }
                        }
                    }
                };
            };
        }

        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// The state to move away from. Result is true only when the last poll returned a value
        /// different from this.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> InitialPowerState { get; set; }
    }
}
