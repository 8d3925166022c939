/*
 * Extends SQL workflow persistence so that saving a workflow's state also saves the domain object
 * held by its root activity, all in one transaction. Before the transaction, it reads the workflow
 * status and uses reflection to pull a VirtualMachine and/or Request property from the root
 * activity. Property getters are cached per activity type in a register that is filled under a
 * lock. Inside the retried transaction, the base state is saved first. Then master workflows
 * delete or save their machine, and other workflows delete or update their request, or save their
 * machine.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Transactions;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service
{
    public class VrmWorkflowPersistenceService : SqlWorkflowPersistenceService
    {
        /// <summary>
        /// Property getter info to be used for all activities of a certain type 
        /// </summary>
        private class PropertyRegisterEntry
        {
            /// <summary>
            /// Either getter may be null, which marks an activity type that has no such property.
            /// </summary>
            public PropertyRegisterEntry(MethodInfo virtualMachinePropertyGetter, MethodInfo requestPropertyGetter)
            {
                VirtualMachinePropertyGetter = virtualMachinePropertyGetter;
                RequestPropertyGetter = requestPropertyGetter;
            }

            public MethodInfo VirtualMachinePropertyGetter { get; private set; }

            public MethodInfo RequestPropertyGetter { get; private set; }
        }

        /// <summary>
        /// Register for all known activity types.
        /// </summary>
        private Dictionary<Type, PropertyRegisterEntry> _propertyRegister = new Dictionary<Type, PropertyRegisterEntry>();

        /// <summary>
        /// Guards additions to _propertyRegister.
        /// </summary>
        private Object _syncLock = new Object();

        #region Constructors

        /// <summary>
        /// The constructors pass their arguments straight to SqlWorkflowPersistenceService.
        /// </summary>
        public VrmWorkflowPersistenceService(string connectionString)
            : base(connectionString)
        {
        }

        public VrmWorkflowPersistenceService(NameValueCollection parameters) : base(parameters)
        {                
        }

        public VrmWorkflowPersistenceService(string connectionString, bool unloadOnIdle, TimeSpan instanceOwnershipDuration, TimeSpan loadingInterval) : base(connectionString, unloadOnIdle, instanceOwnershipDuration, loadingInterval)
        {
        }

        #endregion

        /// <summary>
        /// The status and the objects are read once, before the transaction. Each retry reuses the
        /// same vm and request.
        /// </summary>
        protected override void SaveWorkflowInstanceState(Activity rootActivity, bool unlock)
        {
            VirtualMachineEx vm = null;
            RequestWithAudit request = null;

            var workflowStatus = WorkflowPersistenceService.GetWorkflowStatus(rootActivity);
            TryExtractObjectsToSave(rootActivity, out vm, out request);

            try
            {
                // The delegate goes through RetryIfNecessary, so the whole transactional block may
                // run more than once. Every step inside must be repeatable.
                RetryTransactionException.RetryIfNecessary(delegate()
                {
                    using (var transaction = TransactionScopeFactory.Create())
                    {
                        // The base workflow state is written inside the same transaction as the
                        // domain changes, so they commit or roll back together.
                        SaveWorkflowInstanceStateBase(rootActivity, unlock);
                        // Both master workflow names are matched by root activity name. For these
                        // workflows the request branch is never taken.
                        if (rootActivity.Name == "VMPSMasterWorkflow" || rootActivity.Name == "VMPSMasterWorkflow32")
                        {
                            if (workflowStatus == WorkflowStatus.Completed)
                            {
                                // A completed master workflow deletes its machine.
                                Runtime.GetService<VirtualMachineService>().DeleteVirtualMachine(vm);
                                if(vm.MachineType == (byte)VirtualMachineMachineType.PhysicalVirtualMachine)
                                {
                                    // Recreate sentinel virtual machine
                                    VirtualMachineEx sentinelVm = new VirtualMachineEx();
                                    sentinelVm.IsManaged = false;
                                    sentinelVm.Name = " ";
                                    // For a physical virtual machine, a new placeholder record is
                                    // created with a fresh ID, a name of one space, and IsManaged
                                    // false. It copies the physical machine ID, machine type, host
                                    // reservation and admin interface type property from the
                                    // deleted machine.
                                    sentinelVm.VirtualMachineID = Guid.NewGuid(); 
                                    sentinelVm.PhysicalMachineID = vm.PhysicalMachineID;
                                    sentinelVm.MachineType = vm.MachineType;
                                    sentinelVm.HostReservationID = vm.HostReservationID;
                                    sentinelVm.Properties["PhysicalMachine.Admin.InterfaceType"] = vm.Properties["PhysicalMachine.Admin.InterfaceType"];
                                    DataAccessLayer.CreateVirtualMachine(sentinelVm);
                                }
                            }
                            else
                            {
                                // A master workflow that is still running saves its machine. Both
                                // flags are passed as true.
                                DataAccessLayer.SaveVirtualMachine(vm, true, true);
                            }
                        }
                        else if (request != null)
                        {
                            // Request-carrying workflows remove the request once they complete and
                            // update it with audit data otherwise.
                            if (workflowStatus == WorkflowStatus.Completed)
                            {
                                DataAccessLayer.DeleteRequest(request.RequestID);
                            }
                            else
                            {
                                DataAccessLayer.UpdateRequestWithAudit(request);
                            }
                        }
                        else if (vm != null)
                        {
                            // Other workflows that expose only a machine save it at every persist.
                            DataAccessLayer.SaveVirtualMachine(vm, true, true);
                        }
                        // Without this call, the scope rolls back when it is disposed, including
                        // the base state save.
                        transaction.Complete();
                    }
                });
            }
            catch (TransactionAbortedException transactionException)
            {
                // A failure while logging is swallowed so that the transaction exception is still
                // rethrown.
                try
                {
                    Logs.WriteException(
                        "Transaction aborted while persisting workflow:", transactionException);
                }
                catch
                {
                }

                throw transactionException;
            }
        }

        /// <summary>
        /// Exposes the base implementation as a plain method, so it can be called inside the retry
        /// delegate.
        /// </summary>
        private void SaveWorkflowInstanceStateBase(Activity rootActivity, bool unlock)
        {
            base.SaveWorkflowInstanceState(rootActivity, unlock);
        }

        /// <summary>
        /// The activity is a type containing a property that returns a VirtualMachine.
        /// Does the activity have such a property? (we don't necessarily know - this is a contract methodology not enforced explicitly).
        /// </summary>
        /// <param name="rootActivity"></param>
        /// <param name="virtualMachine"></param>
        /// <param name="request"></param>
        /// <returns>True if a virtual machine or a request was found on the activity.</returns>

        private bool TryExtractObjectsToSave(Activity rootActivity, out VirtualMachineEx virtualMachine, out RequestWithAudit request)
        {
            var activityType = rootActivity.GetType();
            // Both outputs start as null, so a type with neither property returns nothing.
            virtualMachine = null;
            request = null;

            //get the property getters from the register (or add a new entry if not yet present)
            if (!_propertyRegister.ContainsKey(activityType))
            {
                //decorate the "lock {...}" call with the monitor and try/finally to make the code ULS safe. FxCop not happy about the lock and ULS safety.
                bool lockObtained = false;
                try
                {
                    // The lockObtained flag ensures Monitor.Exit runs only if the lock was
                    // actually taken.
                    Monitor.Enter(_syncLock, ref lockObtained);
                        
                    //sync lock - another test as it could become invalid before we got the control over the lock
                    if (!_propertyRegister.ContainsKey(activityType))
                    {
                        // The key is checked again under the lock, because another thread may have
                        // added the type after the first check.
                        MethodInfo virtualMachinePropertyGetter = null;
                        // The property must match both its name and its return type. A same-named
                        // property of another type is ignored.
                        var vmPropertyInfo = activityType.GetProperty("VirtualMachine", typeof(VirtualMachineEx));
                        if (vmPropertyInfo != null)
                        {
                            // GetGetMethod() returns only a public getter. A property with a
                            // non-public getter is rejected with an exception, and nothing is
                            // cached for that type.
                            virtualMachinePropertyGetter = vmPropertyInfo.GetGetMethod();
                            if (virtualMachinePropertyGetter == null)
                            {
                                throw new InvalidOperationException("Workflow VirtualMachine property must have a public getter accessor.");
                            }
                        }

                        MethodInfo requestPropertyGetter = null;
                        var requestPropertyInfo = activityType.GetProperty("Request", typeof(RequestWithAudit));
                        if (requestPropertyInfo != null)
                        {
                            requestPropertyGetter = requestPropertyInfo.GetGetMethod();
                            if (requestPropertyGetter == null)
                            {
                                throw new InvalidOperationException("Workflow Request property must have a public getter accessor.");
                            }
                        }

                        // Types that lack both properties are still registered with two null
                        // getters, so the reflection lookup runs once per type.
                        _propertyRegister.Add(activityType, new PropertyRegisterEntry(virtualMachinePropertyGetter, requestPropertyGetter));
                    }
                }
                finally
                {
                    if (lockObtained)
                    {
                        Monitor.Exit(_syncLock);
                    }
                }
            }

            //retrieve activity type property getter info from the register
            var propertyGetters = _propertyRegister[activityType];
            if (propertyGetters != null)
            {
                if (propertyGetters.VirtualMachinePropertyGetter != null)
                {
                    // The getter runs on the root activity each time state is saved, so the
                    // current object is returned.
                    virtualMachine = (VirtualMachineEx)propertyGetters.VirtualMachinePropertyGetter.Invoke(rootActivity, null);                    
                }
                if (propertyGetters.RequestPropertyGetter != null)
                {
                    request = (RequestWithAudit)propertyGetters.RequestPropertyGetter.Invoke(rootActivity, null);
                }
            }

            // Returns true if either object was found.
            return (virtualMachine != null ||
                    request != null);
        }
    }

}
