/*
 * Polls the data layer on five independent one-shot timers and turns each batch of stored records
 * into workflow runtime actions: queued state changes, lease expiry handling, bulk machine
 * requests, Provision events for requested machines, and creation of a master workflow for each
 * new machine. Start arms every timer once. Each callback fetches at most objectCount records and
 * handles them one by one, so one record's failure is logged without stopping the others. Each
 * callback then re-arms its own timer in a finally block through Rearm. Because a timer is only
 * re-armed after its callback ends, a callback never overlaps itself, while the five callbacks can
 * run at the same time on pool threads. Stop and Rearm share timerLock and the running flag, so no
 * timer is re-armed after Stop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;

using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.Common.Enums;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Configuration;

namespace WellaNor.VMPS.Service
{
    /// <summary>
    /// Registered as a workflow runtime service, so the runtime calls Start and Stop with its own
    /// start and stop, and Runtime gives access to the other registered services used below.
    /// </summary>
    public class VirtualMachineObserver : WorkflowRuntimeService
    {
        private Timer repositoryWorkflowTimer;
        private Timer processLeaseTimer;
        private Timer bulkRequestTimer;
        private Timer machineRequestTimer;
        private Timer machineWorkflowCreationTimer;
        /// <summary>
        /// Guards running together with the timer changes in Stop and Rearm, so checking running
        /// and the re-arm that follows happen as one step.
        /// </summary>
        private readonly object timerLock = new object();
        private volatile bool running;

        private int interval;
        /// <summary>
        /// Batch size: every enumeration call below asks the data layer for at most this many
        /// records per tick.
        /// </summary>
        private int objectCount = 10;
        private string proxyAgentServiceUri;

        /// <summary>
        /// NoAlert is an alias of disable, so both equal 1 and compare equal in
        /// CheckVirtualMachineAlertProperty.
        /// </summary>
        public enum VMPSExpireAlert 
        {
            enable=0,
            disable=1,
            NoAlert=disable
        }

        /// <summary>
        /// Timers are created with due time and period both Infinite, so nothing fires until Start;
        /// interval is in milliseconds, as Timer.Change takes it.
        /// </summary>
        public VirtualMachineObserver(int interval, string proxyAgentUri)
        {
            this.interval = interval;
            this.proxyAgentServiceUri = proxyAgentUri;
            this.repositoryWorkflowTimer = new Timer(this.RepositoryWorkflowCallback, null, Timeout.Infinite, Timeout.Infinite);
            this.processLeaseTimer = new Timer(this.ProcessLeaseCallback, null, Timeout.Infinite, Timeout.Infinite);
            this.bulkRequestTimer = new Timer(this.BulkRequestCallback, null, Timeout.Infinite, Timeout.Infinite);
            this.machineRequestTimer = new Timer(this.MachineRequestCallback, null, Timeout.Infinite, Timeout.Infinite);
            this.machineWorkflowCreationTimer = new Timer(this.MachineWorkflowCreateCallback, null, Timeout.Infinite, Timeout.Infinite);
        }

        protected override void Start()
        {
            this.running = true;
            // A due time of interval with period Infinite makes each timer fire once; the
            // callbacks schedule the next run, so a slow batch delays its next tick instead of
            // overlapping with it.
            this.repositoryWorkflowTimer.Change(this.interval, Timeout.Infinite);
            this.processLeaseTimer.Change(this.interval, Timeout.Infinite);
            this.bulkRequestTimer.Change(this.interval, Timeout.Infinite);
            this.machineRequestTimer.Change(this.interval, Timeout.Infinite);
            this.machineWorkflowCreationTimer.Change(this.interval, Timeout.Infinite);

            base.Start();
        }

        protected override void Stop()
        {
            // Stop only prevents future firings; a callback already running goes on but does not
            // re-arm its timer in its finally block.
            lock (this.timerLock)
            {
                // Clearing running inside the lock means a finishing callback either re-arms
                // before this block and is then disarmed below, or enters Rearm afterwards and
                // sees false.
                this.running = false;
                this.repositoryWorkflowTimer.Change(Timeout.Infinite, Timeout.Infinite);
                this.processLeaseTimer.Change(Timeout.Infinite, Timeout.Infinite);
                this.bulkRequestTimer.Change(Timeout.Infinite, Timeout.Infinite);
                this.machineRequestTimer.Change(Timeout.Infinite, Timeout.Infinite);
                this.machineWorkflowCreationTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }

            base.Stop();
        }

        /// <summary>
        /// Schedules the next single firing interval milliseconds from now, but only while the
        /// service is running.
        /// </summary>
        private void Rearm(Timer timer)
        {
            lock (this.timerLock)
            {
                if (this.running)
                {
                    timer.Change(this.interval, Timeout.Infinite);
                }
            }
        }

        void RepositoryWorkflowCallback(object state)
        {
            try
            {
                DateTime start = DateTime.Now;
                // NextState is used as the target state or as the event name, depending on
                // IsEvent.
                List<ChangeStateRequest> changeRequests = DataAccessLayer.EnumerateChangeStateRequestsWithRetry(this.objectCount);
                // start is taken before the query, so the started trace shows only the fetch time
                // and the ended trace shows the whole batch.
                this.VmoLogTrace("state changes", "started", start, changeRequests.Count);

                StateMachineWorkflowInstance instance;
                foreach (ChangeStateRequest request in changeRequests)
                {
                    try
                    {
                        if (false == request.IsEvent)
                        {
                            // SetState forces the state machine instance with this ID into the
                            // named state without waiting for an event-driven transition.
                            instance = new StateMachineWorkflowInstance(this.Runtime, request.WorkflowID);
                            instance.SetState(request.NextState);
                        }
                        else
                        {
                            Runtime
                                .GetService<SpawnWorkflowService>()
                                .FireWorkflowEvent(request.WorkflowID, request.NextState, null);
                        }
                    }
                    catch (FileLoadException)
                    {
                        // A FileLoadException is handed to UpgradeInstance for this workflow
                        // instead of being logged as an error.
                        ServiceFactory<VirtualMachineService>.Service.UpgradeInstance(request.WorkflowID);
                    }
                    catch (Exception ex)
                    {
                        Logs.WriteError(request, ex);
                    }
                    finally
                    {
                        // Deleted in finally, so the request is removed whether it succeeded, was
                        // upgraded or failed, and this loop does not see it again.
                        DataAccessLayer.DeleteChangeStateRequest(request.WorkflowID);
                    }
                }

                this.VmoLogTrace("state changes", "ended", start, changeRequests.Count);
            }
            catch (Exception ex)
            {
                // Per-request errors are caught inside the loop, so this handles a failed fetch or
                // trace, or an exception from the delete in the inner finally, which ends the
                // batch.
                Logs.WriteException("Error processing state changes", ex);
            }
            finally
            {
                this.Rearm(this.repositoryWorkflowTimer);
            }
        }

        private void ProcessLeaseCallback(object state)
        {
            try
            {
                DateTime start = DateTime.Now;
                // Branches on the workflow state name of each changed machine; only Expired, On
                // and Off are acted upon.
                List<VirtualMachine> changedLeases = DataAccessLayer.EnumerateLeaseVirtualMachineChangesWithRetry(this.objectCount);
                this.VmoLogTrace("lease changes", "started", start, changedLeases.Count);

                VirtualMachineEx machine;
                string message;
                VirtualMachineEx leaseExpeiredVM;
                VirtualMachineEx expireRussingVM;

                foreach (VirtualMachine vm in changedLeases)
                {
                    switch (vm.State.Name)
                    {
                        case "Expired":
                            // The lifted comparison with a null Expires is false, so the explicit
                            // null test covers a cleared lease. Example: Expires tomorrow fires
                            // ActivateExpiredMachine; Expires yesterday falls to the else branch
                            // and the machine is destroyed.
                            if (DateTime.Now < vm.Expires || vm.Expires == null)
                            {
                                Runtime.GetService<VirtualMachineService>()
                                    .FireVirtualMachineEvent(vm.VirtualMachineID, "ActivateExpiredMachine", null);
                            }
                            else
                            {
                                // The full record is loaded for SendEmail; the email, the owner's
                                // log entry and the Destroy event then follow in that order.
                                machine = DataAccessLayer.LoadVirtualMachineWithRetry(vm.VirtualMachineID);
                                this.SendEmail(machine, "ArchivePeriodExpired", "is being deleted");
                                
                                message = String.Format("Machine {0} is being deleted because it exceeded its lifetime", vm.Name);
                                DataAccessLayer.CreateUserLogWithRetry(vm.Owner, message, vm.Group.GroupID, UserLogType.Action);
                                Runtime.GetService<VirtualMachineService>()
                                    .FireVirtualMachineEvent(vm.VirtualMachineID, "Destroy", null);
                            }
                            break;

                        case "On":
                        case "Off":
                            // Lease already passed: a running machine gets an email and a Turn Off
                            // event, and a stopped one gets ForceExpire without email. Both cases
                            // log to the owner and mark the machine's static IPv4 addresses
                            // InDetach.
                            if (vm.Expires != null && DateTime.Now > vm.Expires)
                            {
                                leaseExpeiredVM = DataAccessLayer.LoadVirtualMachineWithRetry(vm.VirtualMachineID);
                                if (vm.State.Name == "On")
                                {
                                    this.SendEmail(leaseExpeiredVM, "LeaseExpiredPowerOff", "lease expired and will be shutdown");
                                    Runtime.GetService<VirtualMachineService>().FireVirtualMachineEvent(vm.VirtualMachineID, "Turn Off", null);
                                    message = String.Format("Machine {0} has Expired - it will be shutdown", vm.Name);
                                }
                                else
                                {
                                    message = String.Format("Machine {0} has Expired", vm.Name);
                                    Runtime.GetService<VirtualMachineService>()
                                        .FireVirtualMachineEvent(vm.VirtualMachineID, "ForceExpire", null);
                                }

                                DataAccessLayer.CreateUserLogWithRetry(vm.Owner, message, vm.Group.GroupID, UserLogType.Action);
                                DataAccessLayer.UpdateStaticIPv4AddressesStateForVirtualMachine(vm.VirtualMachineID, StaticIPv4AddressState.InDetach);
                            }
                            else
                            {
                                DateTime today = DateTime.Now;
                                // Warning window: with DaysNotificationBeforeExpire at 3 and now
                                // at day 10, future is day 13, so an Expires on day 12 triggers
                                // the warning while day 15 does not yet.
                                DateTime future = today.AddDays(CommonSettings.EmailByState.DaysNotificationBeforeExpire);
                                if (vm.Expires != null && future > vm.Expires)
                                {
                                    expireRussingVM = DataAccessLayer.LoadVirtualMachineWithRetry(vm.VirtualMachineID);

                                    // With enable, the check returns false only when no
                                    // __SentExpireAlert marker with value true is found, and it
                                    // stores one in that case. The log entry and email therefore
                                    // go out only when the marker is missing.
                                    if (!this.CheckVirtualMachineAlertProperty(expireRussingVM, VMPSExpireAlert.enable))
                                    {
                                        DataAccessLayer.CreateUserLogWithRetry(vm.Owner, String.Format("Machine {0} will Expire on {1}", vm.Name, vm.Expires), vm.Group.GroupID, UserLogType.Action);
                                        SendEmail(expireRussingVM, "LeaseAboutToExpire", "lease will soon expire");
                                    }
                                }
                            }
                            break;

                        default:
                            //ignore all remaining states
                            break;
                    }
                }

                this.VmoLogTrace("lease changes", "ended", start, changedLeases.Count);
            }
            catch (Exception ex)
            {
                Logs.WriteException("Error processing lease changes", ex);
            }
            finally
            {
                this.Rearm(this.processLeaseTimer);
            }
        }

        private void BulkRequestCallback(object state)
        {
            try
            {
                DateTime start = DateTime.Now;
                // Each queued Bulk request is turned into one machine request.
                List<Request> reqs = DataAccessLayer.EnumerateRequestsWithRetry(
                    null, null, RequestType.Bulk, true, this.objectCount);
                this.VmoLogTrace("bulk request", "started", start, reqs.Count);

                foreach (Request req in reqs)
                {
                    Logs.WriteTrace("VMO: Process bulk request", req);

                    // Declared outside the try so the catch can name the blueprint when it was
                    // loaded, or fall back to the template ID.
                    VirtualMachineTemplateEx template = null;
                    try
                    {
                        template = 
                            DataAccessLayer.LoadVirtualMachineTemplateExWithRetry(req.VirtualMachineTemplateID);
                        if (null == template)
                        {
                            // A missing blueprint or group is raised as an exception, so both
                            // cases go through the same catch that logs it and records it for the
                            // user.
                            throw new ApplicationException("Blueprint not found");
                        }

                        Group group = DataAccessLayer.LoadGroupWithRetry(req.GroupID);
                        if (null == group)
                        {
                            throw new ApplicationException("Provisioning group not found");
                        }

                        // The machine is requested with the template, group, user and properties
                        // stored on the request; the response supplies the machine name used in
                        // the messages.
                        VirtualMachineResponse response = 
                            Runtime
                                .GetService<VirtualMachineService>()
                                .RequestVirtualMachine(
                                    req.VirtualMachineTemplateID,
                                    Guid.NewGuid(),
                                    group,
                                    req.User,
                                    req.Properties);

                        string message = String.Format(
                            "Machine {0}: Requested for user {1} in group {2} using \"{3}\" blueprint", 
                            response.Name, req.User, req.GroupName, template.Name);

                        // The approver's log gets the plain message first; only the service log
                        // written below gets the "by user" suffix naming the approver.
                        if (req.Approver != null)
                        {
                            // Send log for approver to notify about his action
                            DataAccessLayer.CreateUserLogWithRetry(req.Approver, message, req.GroupID, UserLogType.Info);
                            message = String.Format("{0} by user {1}", message, req.Approver); 
                        }
                        Logs.WriteInfo(message);
                    }
                    catch (Exception ex)
                    {
                        String message = String.Format(
                            "Unable to request machine for user {0} in group {1} using \"{2}\" blueprint:", 
                            req.User, req.GroupName, 
                            (null == template) ? req.VirtualMachineTemplateID.ToString() : template.Name);
                        Logs.WriteError(message, ex, req);
                        // The failure goes to the approver's log when there is one, otherwise to
                        // the requesting user's, with the exception text after the prefix.
                        DataAccessLayer.CreateUserLogWithRetry(req.Approver ?? req.User, 
                            String.Format("{0}: {1}", message, ex.Message), req.GroupID, UserLogType.Event);
                    }

                    // Runs after success and failure alike but outside the try, so an exception
                    // here leaves the loop and ends the batch at the outer catch.
                    DataAccessLayer.DeleteRequestWithRetry(req.RequestID);
                }

                this.VmoLogTrace("bulk request", "ended", start, reqs.Count);
            }
            catch (Exception ex)
            {
                Logs.WriteException("Error processing bulk machine request", ex);
            }
            finally
            {
                this.Rearm(this.bulkRequestTimer);
            }
        }

        private void MachineRequestCallback(object state)
        {
            try
            {
                DateTime start = DateTime.Now;
                // Each requested machine found here is sent the Provision event.
                List<VirtualMachine> newVirtualMachines = DataAccessLayer.SearchRequestedVirtualMachinesWithRetry(this.objectCount);
                this.VmoLogTrace("requested", "started", start, newVirtualMachines.Count);

                foreach (VirtualMachine vm in newVirtualMachines)
                {
                    /* Start workflow for machine provisioning.
                     * If workflow startup fails 10 times we give up and go to next machine.
                    */
                    bool workflowStarted = false;
                    for (int i = 0; i < 10; i++)
                    {
                        if (newVirtualMachines.Exists(_vm => _vm.Name == vm.Name))
                        {
                            try
                            {
                                Runtime.GetService<VirtualMachineService>().
                                    FireVirtualMachineEvent(vm.VirtualMachineID, "Provision", null);
                            }
                            catch (InvalidOperationException)
                            {                                
                                // An InvalidOperationException from firing Provision still counts
                                // as started, so the owner gets no failure entry; any other
                                // exception leaves the loop and ends the batch at the outer catch.
                                workflowStarted = true;
                                break;
                            }
                            workflowStarted = true;
                            break;
                        }

                        if (!workflowStarted)
                        {
                            Thread.Sleep(500);
                        }
                    }

                    if (!workflowStarted)
                    {
                        DataAccessLayer.CreateUserLogWithRetry(vm.Owner, 
                            String.Format("Machine {0}: Unable to start workflow.", vm.Name), 
                            vm.Group.GroupID, UserLogType.Event);
                    }
                }

                this.VmoLogTrace("requested", "ended", start, newVirtualMachines.Count);
            }
            catch (Exception ex)
            {
                Logs.WriteException("Error processing machine request", ex);
            }
            finally
            {
                this.Rearm(this.machineRequestTimer);
            }
        }

        private void MachineWorkflowCreateCallback(object state)
        {
            try
            {
                DateTime start = DateTime.Now;
                // Each machine found here gets one master workflow created and started.
                List<VirtualMachineEx> newVirtualMachinesWithoutWF = DataAccessLayer.SearchInitializingVirtualMachinesWithRetry(this.objectCount);
                this.VmoLogTrace("workflow creation", "started", start, newVirtualMachinesWithoutWF.Count);

                foreach (VirtualMachineEx virtualMachine in newVirtualMachinesWithoutWF)
                {
                    WorkflowInstance instance = null;
                    try
                    {
                        // Stores the proxy agent URI passed to the constructor as a property of
                        // the machine before its workflow is created.
                        DataAccessLayer.InsertEntityPropertyWithRetry(virtualMachine, 
                            new NameValue("Vrm.ProxyAgent.Uri", this.proxyAgentServiceUri));

                        // The workflow runtime assigns each parameter to the public property of
                        // the same name on the workflow type, so the key must match that property.
                        Dictionary<string, object> parameters = new Dictionary<string, object>();
                        parameters.Add("VirtualMachine", virtualMachine);

                        // The type is resolved by assembly-qualified name at run time. The
                        // machine's ID is used as the instance ID, so events addressed by
                        // VirtualMachineID reach this workflow.
                        instance = ServiceFactory.Runtime.CreateWorkflow(
                            Type.GetType("WellaNor.VMPS.ManagerWorkflowLibrary.VMPSMasterWorkflow32, WellaNor.VMPS.ManagerWorkflowLibrary"), parameters,
                            virtualMachine.VirtualMachineID);

                        // The new state is saved before Start, so the machine record already shows
                        // StartingRequest when the workflow begins.
                        virtualMachine.State = new WorkflowState("StartingRequest");
                        DataAccessLayer.SaveVirtualMachineWithRetry(virtualMachine, false, true);
                        instance.Start();
                    }
                    catch (Exception ex)
                    {
                        //Hard terminate machines.
                        Runtime.GetService<VirtualMachineService>().CleanUpFailedVM(virtualMachine);

                        // Any failure in the property insert, creation, save or start removes the
                        // machine through CleanUpFailedVM, then tells the owner and the service
                        // log.
                        string message = String.Format(
                            "Machine {0}: Unable to create workflow. Exception: {1}",
                            virtualMachine.Name, ex.Message
                        );
                        DataAccessLayer.CreateUserLogWithRetry(virtualMachine.Owner, message, virtualMachine.Group.GroupID, UserLogType.Event);
                        Logs.WriteException(message, ex);
                    }

                    // Under ManualWorkflowSchedulerService a started workflow runs only when a
                    // host thread calls RunWorkflow, and it runs on that thread. Queuing the call
                    // keeps this callback from waiting on each workflow. instance is declared
                    // inside the loop, so each work item captures its own machine's instance.
                    ThreadPool.QueueUserWorkItem(delegate(object o)
                    {
                        try
                        {
                            // When no manual scheduler is registered, the work item does nothing.
                            if (Runtime.GetService<ManualWorkflowSchedulerService>() != null)
                            {
                                Runtime.GetService<ManualWorkflowSchedulerService>().RunWorkflow(instance.InstanceId);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logs.WriteException("RunWorkflowSchedulerAsync", ex);
                        }
                    });
                }

                this.VmoLogTrace("workflow creation", "ended", start, newVirtualMachinesWithoutWF.Count);
            }
            catch (Exception ex)
            {
                Logs.WriteException("Error processing workflow creation", ex);
            }
            finally
            {
                this.Rearm(this.machineWorkflowCreationTimer);
            }
        }

        /// <summary>
        /// Sends the configured template to the machine's owner with the hidden reason property and
        /// the configured sender. Any exception, including one from reading the reason, is logged
        /// with the machine name and template and not rethrown, so a mail failure never stops the
        /// caller's lease handling.
        /// </summary>
        private void SendEmail(VirtualMachineEx vm, string template, string subjectCore)
        {
            try
            {
                Runtime
                    .GetService<IEmailService>()
                    .SendConfiguredMail(
                        template,
                        vm,
                        subjectCore,
                        vm.HiddenProperties[VirtualMachineEx.HiddenProperty_Reason],
                        CommonSettings.Default.fromAddress,
                        vm.Owner,
                        null,
                        false,
                        false);
            }
            catch
            {
                Logs.WriteError(String.Format("{0}: Failed to send email using template {1}", vm.Name, template));
            }
        }

        private void VmoLogTrace(string coreMessage, string messageSuffix, DateTime operationStartTime, int count)
        {
            // Idle ticks write nothing, so only batches that found work appear in the trace.
            if (0 == count)
            {
                return;
            }

            // Example: 3 machines, started 2.5 s ago, core "lease changes", suffix "ended" gives
            // "VMO: 00:00:02.5000000 elapsed: lease changes: 3 machines processing ended".
            Logs.WriteTrace(
                String.Format("VMO: {0} elapsed: {1}: {2} machines processing {3}", 
                (DateTime.Now - operationStartTime), coreMessage, count, messageSuffix));
        }
        
        /// <summary>
        /// Returns true only when HiddenProperties already holds __SentExpireAlert with value true.
        /// Otherwise a marker is added to Properties and saved, set to true for enable or false for
        /// disable, and false is returned. When the marker exists, enable saves nothing, while
        /// disable adds and saves a false marker; both return true.
        /// </summary>
        public bool CheckVirtualMachineAlertProperty(VirtualMachineEx vmEx, VMPSExpireAlert alertSetting)
        {
            NameValue alert = new NameValue();
            alert.Name = "__SentExpireAlert";
            alert.Value = "true";
            // Both the name and the value must match, so a marker whose value is false does not
            // count as sent.
            if (!vmEx.HiddenProperties.Exists(delegate(NameValue nv)
            {
                if (nv.Name == "__SentExpireAlert" && nv.Value == "true")
                {
                    return true;
                }

                return false;
            }))
            {
                if (alertSetting == VMPSExpireAlert.disable)
                {
                    alert.Value = "false";
                }

                vmEx.Properties.Add(alert);
                DataAccessLayer.SaveVirtualMachineWithRetry(vmEx, true);
                return false;
            }
            else
            {
                if (alertSetting == VMPSExpireAlert.disable)
                {
                    alert.Value = "false";
                    vmEx.Properties.Add(alert);
                    DataAccessLayer.SaveVirtualMachineWithRetry(vmEx, true);
                }

                return true;
            }
        }
    }
}
