using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.Repository;
using System;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Statements;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;

namespace WellaNor.KvmModel.Activities 
{
    /// <summary>
    /// Waits for the virutal machine to achieve a given power state
    /// </summary>
    [ToolboxBitmap(typeof(KvmWaitForPowerState), "Presentation.KVM_Toolbox.png"), CdkVisible(false)]
    [Designer(typeof(KvmWaitForPowerStateDesigner))]
    public sealed class KvmWaitForPowerState : Activity<bool> 
    {
        /// <summary>
        /// The workflow is built in code rather than XAML. The first power check runs before the
        /// loop, so a VM already in the requested state returns without any delay.
        /// </summary>
        public KvmWaitForPowerState() 
        {
            // The runtime calls this lambda to build the activity tree. Each execution gets its
            // own variables, so the counter starts at 0 every run.
            Implementation = () => 
            {
                Variable<string> vmPowerState = new Variable<string>();
                // This counts the checks made inside the loop. It is capped at 60, and with a
                // 30-second delay each time, the total wait is at most about 30 minutes (60 × 30
                // s).
                Variable<int> vmPowerStateCheckCount = new Variable<int>() { Default = 0 };

                // Loop exits: the reported state equals RequestedPowerState by exact string match,
                // or 60 checks have run. Result is set afterwards from the last state read.
                return new Sequence
                {
                    Variables = { vmPowerState, vmPowerStateCheckCount },

                    Activities =
                    {
                        // Get the current power state of the VM
                        new KvmGetVMPowerState
                        {
                            // Client and the VM id are read again from this activity's arguments
                            // each time a child activity runs. The child activities are never
                            // given values directly.
                            Client = new InArgument<HttpClient>(c => Client.Get(c)),
                            VirtualMachineUniqueId = new InArgument<string>(c => VirtualMachineUniqueId.Get(c)),
                            VirtualMachinePowerState = new OutArgument<string>(c => vmPowerState.Get(c))
                        },
                       

                        // Loop until the VM's power state equals the requested state
                        // or we exceeded the timeout period
                        new While
                        {
                            Condition = ExpressionServices.Convert<bool>(c => vmPowerState.Get(c) != RequestedPowerState.Get(c) && vmPowerStateCheckCount.Get(c) < 60),

                            Body = new Sequence
                            {
                                Activities = 
                                {
                                    // Increment the loop count
                                    new Assign<int> 
                                    {
                                        // The counter is incremented before the delay and the
                                        // check. Because of this order, the loop limit counts
                                        // delays already taken, which keeps the loop from going
                                        // past 60 waits.
                                        To = vmPowerStateCheckCount, 
                                        Value = new InArgument<int>(c => vmPowerStateCheckCount.Get(c) + 1)
                                    },

                                    // Wait for a bit
                                    new Delay { Duration = new TimeSpan(0, 0, 30) },
                                    
                                    // Check the current power state of the VM
                                    new KvmGetVMPowerState
                                    {
                                        Client = new InArgument<HttpClient>(c => Client.Get(c)),
                                        VirtualMachineUniqueId = new InArgument<string>(c => VirtualMachineUniqueId.Get(c)),
                                        VirtualMachinePowerState = new OutArgument<string>(c => vmPowerState.Get(c))
                                    },
                                }
                            }
                        },

                        // Set the result of the activity based on the power state of the VM
                        new If
                        {
                            Condition = new InArgument<bool>(c => vmPowerState.Get(c) == RequestedPowerState.Get(c)),
                            
                            Then = new Assign<bool>
                            {
                                To = new OutArgument<bool>(c => Result.Get(c)),
                                Value = true
                            },

                            Else = new Assign<bool>
                            {
                                To = new OutArgument<bool>(c => Result.Get(c)),
                                Value = false
                            }
                        }
                    }
                };
                
            };
        }

        /// <summary>
        /// Required.  The client used to connect to VMM
        /// </summary>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Required.  The VMM uniqueId of the VM
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Required.  The requested state of the VM
        /// </summary>
        [RequiredArgument]
        public InArgument<string> RequestedPowerState { get; set; }
    }
}
