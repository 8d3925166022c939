/*
 * Dispatches a task for a virtual machine, either as a repository workflow instance run by a proxy
 * agent or as a legacy work item placed on a queue. Execute first skips all work during a workflow
 * upgrade and then, for "DisposeVM", clears pending work items. It then resolves a workflow
 * definition name, using WorkflowName if set and otherwise an endpoint-based name with a
 * machine-type fallback, and picks the highest revision. The proxy path is taken only when a
 * definition is found and UseProxyAgent is true; every other case creates and enqueues a work
 * item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using WellaNor.VMPS.Service;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.Common.Enums;
using System.Workflow.Runtime;
using System.Xml.Serialization;
using WellaNor.Repository.RepositoryModel;

namespace WellaNor.VMPS.Workflow.Activities
{
    public class SendWorkItemActivity : Activity
    {
        /// <summary>
        /// VirtualMachine must be set before Execute, since every path reads its Name or
        /// VirtualMachineID.
        /// </summary>
        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(SendWorkItemActivity));
        /// <summary>
        /// Metadata options mark TaskType and UseProxyAgent as design-time values, which cannot be
        /// changed at runtime.
        /// </summary>
        public static DependencyProperty TaskTypeProperty = DependencyProperty.Register("TaskType", typeof(string), typeof(SendWorkItemActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));
        public static DependencyProperty UseProxyAgentProperty = DependencyProperty.Register("UseProxyAgent", typeof(bool), typeof(SendWorkItemActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));
        public static DependencyProperty WorkflowUpgradeProperty = DependencyProperty.Register("WorkflowUpgrade", typeof(bool), typeof(SendWorkItemActivity));
        public static DependencyProperty WorkflowNameProperty = DependencyProperty.Register("WorkflowName", typeof(string), typeof(SendWorkItemActivity));

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VirtualMachineEx VirtualMachine
        {
            get { return ((VirtualMachineEx)(base.GetValue(SendWorkItemActivity.VirtualMachineProperty))); }
            set { base.SetValue(SendWorkItemActivity.VirtualMachineProperty, value); }
        }

        public string TaskType
        {
            get { return ((string)(base.GetValue(SendWorkItemActivity.TaskTypeProperty))); }
            set { base.SetValue(SendWorkItemActivity.TaskTypeProperty, value); }
        }

        public bool UseProxyAgent
        {
            get { return ((bool)(base.GetValue(SendWorkItemActivity.UseProxyAgentProperty))); }
            set { base.SetValue(SendWorkItemActivity.UseProxyAgentProperty, value); }
        }

        [DefaultValue(false)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Flag inidicating if workflow upgrade is in progress. Bind it to base WorkflowUpgrade property, or leave default false to ignore workflow upgrade.")]
        public bool WorkflowUpgrade
        {
            get { return (bool)base.GetValue(WorkflowUpgradeProperty); }
            set { base.SetValue(WorkflowUpgradeProperty, value); }
        }

        public string WorkflowName
        {
            get { return ((string)(base.GetValue(SendWorkItemActivity.WorkflowNameProperty))); }
            set { base.SetValue(SendWorkItemActivity.WorkflowNameProperty, value); }
        }

        // Variables common to all workflows:
        const string VirtualMachineIdArg = "VirtualMachineId";
        /// <summary>
        /// Keys of the argument dictionary handed to a proxy-agent workflow instance.
        /// </summary>
        const string TargetWorkflowIdArg = "TargetWorkflowId";
        const string IdentityTokenUserArg = "IdentityTokenUser";
        const string IdentityTokenImpersonatingUserArg = "IdentityTokenImpersonatingUser";

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Checked before anything else, so during an upgrade not even the DisposeVM cleanup
            // runs.
            if (WorkflowUpgrade)
            {
                Logs.WriteInfo(String.Format("{0}: not sending {1} workitem while workflow is being upgraded.", VirtualMachine.Name, TaskType));

                return ActivityExecutionStatus.Closed;
            }

            try
            {
                // Case-insensitive match, so "disposevm" also triggers removal of the machine's
                // pending work items.
                if ((string.Compare(TaskType, "DisposeVM", true) == 0))
                {
                    VirtualMachineWorkItemService workItemService = executionContext.GetService<VirtualMachineWorkItemService>();
                    workItemService.RemoveWorkItemsOnDisposeVM(VirtualMachine);
                }
            }
            catch (Exception ex)
            {
                // Cleanup failure is logged and swallowed; creation of the new work item continues
                // regardless.
                string msg = string.Format("{0}: error removing pending workitems while creating WorkItem {1}", VirtualMachine.Name, TaskType);
                Logs.WriteException(msg, ex);
            }

            #region Legacy Workflow Creation

            // If the workflow name is not specified, grab it based on the legacy workflow convention.
            string workflowName = string.Empty;
            // One context serves the name lookups, the definition query and instance creation;
            // SaveChanges on it commits the instance.
            RepositoryModelEntities ctx = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            if (string.IsNullOrEmpty(WorkflowName))
            {
                // With endpoint "Foo" and TaskType "Start" the first candidate is "FooStart". If
                // no definition matches, the name becomes the MachineType enum name plus TaskType.
                string endpoint = DataAccessLayer.GetEndpointInterfaceFromVirtualMachineIDWithRetry(VirtualMachine.VirtualMachineID);

                // First, try searching by matching the combination of the endpoint interface type and the task name.
                workflowName = string.Format("{0}{1}", endpoint, TaskType);

                // If we don't find it, fall back to the machine type combined with the task name.
                if (ctx.WorkflowDefinitions.Where(w => string.Compare(w.Name, workflowName, true) == 0).FirstOrDefault() == null)
                {
                    // Enum.GetName returns null for an undefined value, which formats as empty and
                    // leaves only TaskType.
                    string machineTypeString = Enum.GetName(typeof(MachineType), VirtualMachine.MachineType);
                    workflowName = string.Format("{0}{1}", machineTypeString, TaskType);
                }
            }
            else
            {
                workflowName = WorkflowName;
            }

            // Among case-insensitive name matches, descending Revision with FirstOrDefault picks
            // the latest revision; Skills are loaded with it.
            var workflowDefinition = ctx.WorkflowDefinitions
                .Expand(d => d.Skills)
                .Where(w => string.Compare(w.Name, workflowName, true) == 0)
                .OrderByDescending(w => w.Revision)
                .FirstOrDefault();

            // If the calling workflow specified an explicit workflow, and we can't find it, we have to error out here.
            if (!string.IsNullOrEmpty(WorkflowName) && workflowDefinition == null)
            {
                // Only an explicit WorkflowName fails hard; a derived name with no match falls
                // through to the work-item path.
                var wfMessage = string.Format("{0}: could not find the workflow {1} in the Repository", VirtualMachine.Name, WorkflowName);
                Logs.WriteError(wfMessage);
                throw new ApplicationException(wfMessage);
            }
            #endregion

            // A found definition with UseProxyAgent false still goes to the legacy work-item path.
            if (workflowDefinition != null && UseProxyAgent)
            {
                var wfInstance = ctx.CreateWorkflowInstance(workflowDefinition);
                Dictionary<string, object> wfArgs = new Dictionary<string, object> {
                    { VirtualMachineIdArg, VirtualMachine.VirtualMachineID },
                    { TargetWorkflowIdArg, WorkflowInstanceId }
                };

                #region Transfer legacy user properties
                // Most legacy V3 workflows expect an identity token.  We need to copy them into
                // the agent argument set, and maybe most importantly, clean them off the entity.
                // Or else, they will prevent the next workflow (which doesn't expect it) from unlocking.
                var idToken = VirtualMachine.HiddenProperties.Where(prop => prop.Name == VirtualMachineEx.HiddenProperty_LegacyWorkflowUserProperty).FirstOrDefault();
                // FirstOrDefault leaves either token null when absent.
                var imperToken = VirtualMachine.HiddenProperties.Where(prop => prop.Name == VirtualMachineEx.HiddenProperty_LegacyWorkflowImpersonatingUserProperty).FirstOrDefault();
            
                // The impersonating token is forwarded only when a user token exists. After being
                // copied it is removed from VirtualMachine.Properties.
                if (idToken != null)
                {
                    wfArgs.Add(IdentityTokenUserArg, idToken.Value);
                    if (imperToken != null)
                    {
                        wfArgs.Add(IdentityTokenImpersonatingUserArg, imperToken.Value);
                        VirtualMachine.Properties.Remove(imperToken);
                    }

                    // The user token also becomes the instance's TriggeringUser.
                    wfInstance.TriggeringUser = idToken.Value;
                }
                #endregion

                // Arguments are attached before SaveChanges so the instance and its arguments are
                // persisted together.
                ctx.AddWorkflowArguments(wfInstance, wfArgs);
                ctx.SaveChanges();
                Logs.WriteDebug(string.Format("SendWorkItemActivity [{0}] [{1}] VirtualMachineID=[{2}] WorkflowID=[{3}] WorkflowInstance=[{4}] WorkflowDefinition=[{5}]", 
                    VirtualMachine.Name, TaskType, VirtualMachine.VirtualMachineID, this.WorkflowInstanceId, wfInstance.Id, workflowDefinition.Name));
            }
            else
            {
                WellaNor.Common.WorkItems.WorkItem wi;
                try
                {
                    // Uses the ambient WorkflowEnvironment instance id, whereas the proxy path
                    // passes this activity's WorkflowInstanceId.
                    wi = DataAccessLayer.CreateWorkItem(WorkflowEnvironment.WorkflowInstanceId, UseProxyAgent, TaskType, VirtualMachine);
                }
                catch (Exception ex)
                {
                    string msg = string.Format("{0}: error creating WorkItem {1}", VirtualMachine.Name, TaskType);
                    Logs.WriteException(msg, ex);
                    // Rethrown with its original stack after logging, so the activity faults
                    // instead of enqueuing.
                    throw;
                }

                // Runs only after creation succeeds; wi is always assigned here.
                DataAccessLayer.EnqueueWorkItemWithRetry(wi);
                Logs.WriteDebug(string.Format("SendWorkItemActivity [{0}] [{1}] VirtualMachineID=[{2}] WorkflowID=[{3}] WorkItemID=[{4}]", VirtualMachine.Name, TaskType, VirtualMachine.VirtualMachineID, wi.WorkflowID, wi.WorkItemID));
            }

            // All work is done synchronously, so the activity closes immediately.
            return ActivityExecutionStatus.Closed;
        }
    }
}
