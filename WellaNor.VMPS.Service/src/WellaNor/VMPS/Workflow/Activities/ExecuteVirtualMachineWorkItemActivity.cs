/*
 * Runs a task for one virtual machine as a work item submitted through the base task activity.
 * Before submission it creates the work item from the workflow instance id, TaskType and
 * VirtualMachine. At submission it attaches GetRequestedResources, which derived activities
 * extend. When results arrive it writes a user log entry for the machine's owner and group, on
 * success when a message exists and on any failure. It rethrows failures, and in every case it
 * stores the response's parameters back on the machine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using WellaNor.Common.BaseModel;

namespace WellaNor.VMPS.Workflow.Activities
{
    using WellaNor.VMPS.Model;
    using WellaNor.VMPS.DataAccess;
    using WellaNor.Common.Tasks;
    using WellaNor.Repository.Tracking;
    using WellaNor.Common.WorkItems;
    using WellaNor.Common.Enums;

    public class ExecuteVirtualMachineWorkItemActivity : ExecuteWorkItemTaskActivity
    {
        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(ExecuteVirtualMachineWorkItemActivity));
        public static DependencyProperty TaskTypeProperty = DependencyProperty.Register("TaskType", typeof(string), typeof(ExecuteVirtualMachineWorkItemActivity));
        public static DependencyProperty RequestedResourcesProperty = DependencyProperty.Register("RequestedResources", typeof(ResourceRequest[]), typeof(ExecuteVirtualMachineWorkItemActivity));

        /// <summary>
        /// Shared empty array that RequestedResources returns at run time when nothing is set, so
        /// callers can enumerate it without a null check.
        /// </summary>
        static readonly ResourceRequest[] _emptyResources = new ResourceRequest[0];

        #region Activity Properties

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VirtualMachineEx VirtualMachine
        {
            get { return (VirtualMachineEx)GetValue(VirtualMachineProperty); }
            set { SetValue(VirtualMachineProperty, value); }
        }

        public string TaskType
        {
            get { return (string)GetValue(TaskTypeProperty); }
            set { SetValue(TaskTypeProperty, value); }
        }

        public ResourceRequest[] RequestedResources
        {
            get
            {
                var resources = (ResourceRequest[])GetValue(RequestedResourcesProperty);
                // In design mode an unset value comes back as null. At run time it becomes the
                // shared empty array, so GetRequestedResources then yields no requests.
                return resources == null ? (DesignMode ? null : _emptyResources) : resources;
            }
            set
            {
                SetValue(RequestedResourcesProperty, value);
            }
        }

        #endregion

        protected override void OnBeforeSubmitTask(ActivityExecutionContext parentContext)
        {
            // Assigned before the base step is called, so that step runs with this work item
            // already in place.
            WorkItem = DataAccessLayer.CreateNonAgentSpecificWorkItem(WorkflowEnvironment.WorkflowInstanceId, TaskType, VirtualMachine);

            base.OnBeforeSubmitTask(parentContext);
        }

        protected override void SubmitWorkItemTask(ActivityExecutionContext parentContext, WorkItemTask workItemTask)
        {
            // Goes through the virtual method, so overrides such as the PowerShell integration
            // activity add their requests here. The sequence becomes an array before the base
            // submits the task.
            workItemTask.RequestedResources = GetRequestedResources().ToArray();

            base.SubmitWorkItemTask(parentContext, workItemTask);
        }

        /// <summary>
        /// Gets the requested resources for submitting the vm task. This can be overridden by derived activities to provide additional requirements.
        /// </summary>
        public virtual IEnumerable<ResourceRequest> GetRequestedResources()
        {
            return RequestedResources;
        }

        protected override void ProcessTaskResults(WorkflowTaskCompletedEventArgs eventArgs)
        {
            try
            {
                // If base processing throws a WorkItemResponseException, the user log is written
                // from the failing response. Any other exception is logged with the work item's
                // task type and the exception's own message.
                base.ProcessTaskResults(eventArgs);

                // Write user event log with response message if it is defined
                if (!string.IsNullOrEmpty(WorkItemResponse.Message))
                    DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner,
                        string.Format("Machine {0}: {1} :  {2}", VirtualMachine.Name, WorkItemResponse.TaskType, WorkItemResponse.Message),
                        VirtualMachine.Group.GroupID,
                        UserLogType.Task);
            }
            catch (WorkItemResponseException exc)
            {
                Logs.WriteDebug(string.Format("WorkItem response indicates proxy agent failed to perform task for virtual machine with ID {0}. Response was:\n{1}",
                    exc.WorkItemResponse.WorkflowID,
                    WorkItemResponseMessageSerializer.Serialize(exc.WorkItemResponse)));

                DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner,
                        string.Format("Machine {0}: {1} :  {2}", VirtualMachine.Name, exc.WorkItemResponse.TaskType, exc.WorkItemResponse.Message),
                        VirtualMachine.Group.GroupID,
                        UserLogType.Error);
                // Rethrown after logging so the failure still reaches the workflow.
                throw;
            }
            catch (Exception exc)
            {
                DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner,
                        String.Format("Machine {0}: {1} :  {2}", VirtualMachine.Name, WorkItem.TaskType, exc.Message),
                        VirtualMachine.Group.GroupID,
                        UserLogType.Error);
                throw;
            }
            finally
            {
                // Runs on success and failure alike, so the machine's parameters are updated from
                // the held response even when an exception is rethrown.
                DataAccessLayer.UpdateVirtualMachineExParameters(VirtualMachine, WorkItemResponse);
            }
        }
    }
}
