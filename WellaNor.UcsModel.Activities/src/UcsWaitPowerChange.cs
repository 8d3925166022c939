using System;
using System.Activities.Presentation.Converters;
using System.ComponentModel;
using System.Drawing;
using WellaNor.Repository;
using System.Activities;
using System.Activities.Statements;
using WellaNor.UcsModel.Interface;
using WellaNor.UcsModel.Activities.Presentation;

namespace WellaNor.UcsModel.Activities
{
    /// <summary>
    /// Activity that waits until the power state of a service profile changes from its initial state, and returns
    /// whether the change was seen
    /// </summary>
    [Designer(typeof(UcsWaitPowerChangeDesigner))]
    [ToolboxBitmapAttribute(typeof(UcsWaitPowerChange), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsWaitPowerChange : Activity<bool>
    {
				/// <summary>
				/// The implementation polls UCS until the profile's power state differs from
				/// InitialPowerState, or until 10 checks have run. Each check waits 20 seconds
				/// first, so the longest wait is about 10 x 20 = 200 seconds. The Result is true
				/// only if a change was seen.
				/// </summary>
				public UcsWaitPowerChange()
	    	{
				// The Implementation delegate builds the activity tree that the workflow runtime
				// executes. Arguments are read through ctx lambdas because they are only available
				// at run time.
				Implementation = () =>
        	{
            
          	Variable<bool> profilePowerState = new Variable<bool>();
            // Counts probes so that the While loop stops after 10 iterations. It starts at 0, so
            // the loop condition allows 10 passes.
            Variable<int> profilePowerStateCheckCount = new Variable<int>
                                                             {
                                                                 Default = 0,
                                                             };
            // Both variables belong to this Sequence, so every run of the activity starts from
            // fresh values.
            return new Sequence()
            {
                // create a temp variable to track the service profile power state
                Variables = {profilePowerState,profilePowerStateCheckCount},
                Activities =
                {
                    // set power state track variable to initial state
                    new Assign<bool> {To = profilePowerState, Value = new InArgument<bool>(ctx => this.InitialPowerState.Get(ctx))},

                    // Probe server until PowerState changes (10 x 20sec=200sec),
                    new While((ctx) => profilePowerState.Get(ctx) == this.InitialPowerState.Get(ctx) && profilePowerStateCheckCount.Get(ctx) < 10)
                    {
                        Body = new Sequence()
                        {
                            Activities =
                            {
                                new Assign<int>{To=profilePowerStateCheckCount,Value=new InArgument<int>(ctx=>profilePowerStateCheckCount.Get(ctx)+1)},
                                new Delay{Duration=new TimeSpan(0,0,20)},
                                new UcsGetProfilePower {Uri = new InArgument<string>(ctx=>this.Uri.Get(ctx)),Cookie=new InArgument<string>(ctx=>this.Cookie.Get(ctx)),ServiceProfile=new InArgument<ServiceProfile>(ctx=>this.ServiceProfile.Get(ctx)),ProfilePowerState=profilePowerState  },
                            }
                        }
                    },

                    // we want to return a value that indicates if the reboot verification was successful, so if we're in
										// this workflow then the reboot is successful if we're not in the original power state anymore.
                    new If((ctx) => profilePowerState.Get(ctx) != this.InitialPowerState.Get(ctx))
                    {
                      Then= new Assign<bool> { To=new OutArgument<bool>(ctx=>this.Result.Get(ctx)) ,Value=true},
                      Else=new Assign<bool> { To=new OutArgument<bool>(ctx=>this.Result.Get(ctx)) ,Value=false}
                    }


                }
            };
		        };
	  		}

        /// <summary>
        /// UCS Cisco Manager IP/DNS name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }
        /// <summary>
        /// Multi-character string value that is CiscoUCS Cookie value, obtained using LogOn
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        /// <summary>
        /// Which Service Profile to watch
        /// </summary>
        [RequiredArgument]
        public InArgument<ServiceProfile> ServiceProfile { get; set; }
        /// <summary>
        /// state of the server before being rebooted
        /// </summary>
        [RequiredArgument]        
        public InArgument<Boolean> InitialPowerState { get; set; }
    }
}
