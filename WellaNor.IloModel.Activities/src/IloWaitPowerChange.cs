/*
 * Waits for a host's power state to move away from a given starting value, returning true if it
 * changes within ten polls and false otherwise. The constructor points Implementation at
 * CreateImplementation, which builds the workflow: a Sequence holding two variables, an Assign
 * that seeds the polled state, a While loop that counts, delays 20 seconds and runs
 * IloGetBladePower, and a final If that writes Result. The credentials, address and Version reach
 * IloGetBladePower on each poll through lambdas that read this activity's arguments at run time.
 */
namespace WellaNor.IloModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Presentation.Metadata;
    using System.Activities.Statements;
    using System.ComponentModel;
    using WellaNor.IloModel.Activities.Presentation;
    using WellaNor.Repository;

    [System.Drawing.ToolboxBitmap(typeof(IloWaitPowerChange), "Presentation.iLO_Toolbox.bmp")]
    [Designer(typeof(IloWaitPowerChangeDesigner))]
    [CdkVisible(false)]
    public sealed class IloWaitPowerChange : Activity<bool>
    {
        /// <summary>
        /// Implementation is a delegate, so the child workflow is built by CreateImplementation
        /// when the runtime asks for it, not here.
        /// </summary>
        public IloWaitPowerChange()
        {
            this.Implementation = this.CreateImplementation;
        }

        [RequiredArgument]
        public InArgument<string> IPAddress
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> UserName
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Password
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Version
        {
            get;
            set;
        }

        /// <summary>
        /// This is the state the loop waits to leave; both the While condition and the final If
        /// compare polled values with it.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> InitialPowerState
        {
            get;
            set;
        }

        private Activity CreateImplementation()
        {
            // Holds the latest polled state; IloGetBladePower writes it through an OutArgument
            // bound to this variable.
            Variable<bool> hostPowerState = new Variable<bool>();
            // Counts polls. It is incremented before each poll, so the loop stops once it reaches
            // 10, which gives at most ten polls.
            Variable<int> hostPowerStateCheckCount = new Variable<int> { Default = 0 };

            // The final If checks only the power state, so a change detected on the tenth poll is
            // reported as true; an exception from IloGetBladePower ends the whole activity
            // instead of retrying.
            return new Sequence
                       {
                           Variables =
                               {
                                   hostPowerState,
                                   hostPowerStateCheckCount
                               },
                           Activities =
                               {
                                   new Assign<bool>
                                       {
                                           // Seeding with InitialPowerState makes the While
                                           // condition true on entry, so at least one poll
                                           // happens. Left at its default of false, an
                                           // InitialPowerState of true would skip the loop, and
                                           // the final If would report a change without any poll.
                                           To = hostPowerState,
                                           Value = new InArgument<bool>(c => this.InitialPowerState.Get(c))
                                       },
                                   new While
                                       {
                                           Condition = ExpressionServices.Convert<bool>(c => hostPowerState.Get(c) == this.InitialPowerState.Get(c) && hostPowerStateCheckCount.Get(c) < 10),
                                           Body = new Sequence
                                                      {
                                                          Activities =
                                                              {
                                                                  new Assign<int>
                                                                      {
                                                                          // Trace: the count goes from 0 to 1 before the first
                                                                          // 20-second Delay and poll, and reaches 10 on the
                                                                          // tenth. The condition then fails whatever the
                                                                          // state, so an unchanged host costs about 200
                                                                          // seconds of delay plus ten requests. The Delay
                                                                          // comes before each poll, so even an immediate
                                                                          // change is seen no sooner than 20 seconds in.
                                                                          To = new OutArgument<int>(hostPowerStateCheckCount),
                                                                          Value = new InArgument<int>(c => hostPowerStateCheckCount.Get(c) + 1)
                                                                      },
                                                                  new Delay
                                                                      {
                                                                          Duration = new TimeSpan(0, 0, 20)
                                                                      },
                                                                  new IloGetBladePower
                                                                      {
                                                                          IPAddress = new InArgument<string>(c => this.IPAddress.Get(c)),
                                                                          Password = new InArgument<string>(c => this.Password.Get(c)),
                                                                          UserName = new InArgument<string>(c => this.UserName.Get(c)),
                                                                          Version = new InArgument<string>(c => this.Version.Get(c)),
                                                                          HostPowerState = new OutArgument<bool>(hostPowerState)
                                                                      }
                                                              },
                                                      }
                                       },
                                   new If
                                   {
                                       Condition = new InArgument<bool>(c => hostPowerState.Get(c) != this.InitialPowerState.Get(c)),
                                       Then = new Assign<bool>
                                       {
                                           To = new OutArgument<bool>(c => this.Result.Get(c)),
                                           Value = true
                                       },
                                       Else = new Assign<bool>
                                       {
                                           To = new OutArgument<bool>(c => this.Result.Get(c)),
                                           Value = false
                                       }
                                   }
                               }
                       };
        }
    }
}
