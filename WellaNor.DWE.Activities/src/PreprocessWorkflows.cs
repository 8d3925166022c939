using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

using WellaNor.Common.Utils;
using WellaNor.DWE.Common;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE.Activities
{
    /// <summary>
    /// Pre-Process workflows
    /// </summary>
    [CdkVisible(false)]
    public sealed class PreprocessWorkflows : CodeActivity
    {
        /// <summary>
        /// The ManagementModelAssemblyName
        /// </summary>
        public InArgument<string> ManagementModelAssemblyName { get; set; }

        /// <summary>
        /// Pre-Process Workflows Execute
        /// </summary>
        /// <param name="context">CodeActivityContext</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace("Orchestrator PreprocessWorkflows: Execute");
            try
            {
                // Create DataServiceContext and turn on IgnoreResourceNotFoundException, since there may be entities
                // that do not exist
                var dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
                dataContext.IgnoreResourceNotFoundException = true;

                // Collects definitions flagged run-one-only that already have an Active or Ready
                // instance, so later pending runs of the same definition are held back.
                var runningWorkflowDefs = from w in dataContext.WorkflowInstances
                    where (w.ExecutionState == (short) WorkflowExecutionState.Active ||
                           w.ExecutionState == (short) WorkflowExecutionState.Ready) && w.WorkflowDefinition.IsRunOneOnly == true
                    select new WorkflowDefinition() { Id = w.WorkflowDefinition.Id };

                // The query is materialized before the distinct, and the result is a mutable list
                // because runs made ready below are added to it during this pass.
                var runningWorkflowDefIds = runningWorkflowDefs.ToList().Select(w => w.Id).Distinct().ToList();
                // Oldest runs come first, so when several pending runs share a run-one-only
                // definition, the earliest one is made ready and the rest stay queued.
                var instances =
                    dataContext.WorkflowInstances.Expand(i => i.WorkflowDefinition)
                    .Expand(i => i.WorkflowHistoryResult)
                    .Expand(i => i.WorkflowSchedule)
                    .Expand(i => i.WorkflowDefinition.Skills)
                    .Expand(i => i.WorkflowInstanceArguments)
                    .Expand(i => i.Skills)
                    .Expand(i => i.WorkflowDefinition.WorkflowDefinitionSkillExpressions)
                    .Where(
                        i =>
                        i.ExecutionState == (short)WorkflowExecutionState.ParametersMissing ||
                        i.ExecutionState == (short)WorkflowExecutionState.Pending).OrderBy(i => i.CreatedDatetime).ToList();

                var processedCount = 0;
                if (instances.Count > 0)
                {
                    long processedInstances = 0;
                    // Loop through workflow instances and sets the skills and histories
                    foreach (var instance in instances)
                    {
                        //sets the history if it has not been set
                        if (instance.WorkflowHistoryResult == null)
                        {
                            // Pre process runtime skills.
                            if (instance.WorkflowDefinition.WorkflowDefinitionSkillExpressions.Count() > 0)
                            {
                                // Runtime skills are resolved before the history is created, so
                                // the skill list written into the history includes them.
                                PreProcessRuntimeSkills(dataContext, instance, context.GetValue(ManagementModelAssemblyName));
                            }

                            bool canBeExecuted = true;
                            // A held-back run keeps its state and gets no history, so it is picked
                            // up again on a later pass once the running instance is no longer
                            // Active or Ready.
                            if (instance.WorkflowDefinition.IsRunOneOnly && runningWorkflowDefIds.Contains(instance.WorkflowDefinition.Id))
                            {
                                canBeExecuted = false;
                                Logs.WriteTraceFormatted(
                                    "{0} Workflow Instance {1} queued for execution, RunOneOnly workflow already executing",
                                    instance.WorkflowDefinition.Name,
                                    instance.Id);
                            }
                            if (canBeExecuted)
                            {
                                CreateHistoryInstanceAndResults(dataContext, instance);
                                instance.ExecutionState = (short) WorkflowExecutionState.Ready;
                                dataContext.UpdateObject(instance);
                                processedCount++;
                                // Adding the definition here blocks any later run-one-only run of
                                // it in this same pass. Definitions not flagged run-one-only are
                                // added too, but the check above ignores them.
                                if (!runningWorkflowDefIds.Contains(instance.WorkflowDefinition.Id))
                                {
                                    runningWorkflowDefIds.Add(instance.WorkflowDefinition.Id);
                                }
                            }
                        }

                        // Changes are saved every 20 runs looked at, for example after the 20th,
                        // 40th and 60th, and a final save below covers the remainder.
                        if (++processedInstances % 20 == 0)
                        {
                            dataContext.SaveChanges();
                        }
                    }
                    dataContext.SaveChanges();
                    Logs.WriteDebugFormatted("Pre-Processed Workflows. Of {0} workflows {1} were set to ready", instances.Count(), processedCount);
                }

            }
            catch (Exception ex)
            {
                // Any failure is passed to the shared handler rather than thrown. Changes already
                // saved in earlier batches stay saved.
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnOrchestratorPreprocessWorkflows, ex);
            }
        }

        #region Helper Methods

        /// <summary>
        /// Pre-Processes the runtime skills.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="instance">The instance.</param>
        /// <param name="assemblyName">Name of the assembly.
        /// NOTE: Orchestrator will not be able to reference the Management Model directly
        /// because it lives in a different layer; therefore we need to call use Reflection to
        /// load the Management Model assembly and have the dynamic type constructed...</param>
        private void PreProcessRuntimeSkills(
            RepositoryModelEntities dataContext,
            WorkflowInstance instance,
            string assemblyName)
        {
            try
            {
                var runtimeSkillsExpressions = new Dictionary<string, object>();

                // The workflow XAML is loaded to learn the declared type of each runtime argument,
                // so the stored value can be deserialized into that type.
                using (var reader = new StringReader(instance.WorkflowDefinition.XamlDefinition))
                {
                    var activity = ActivityXamlServices.Load(reader) as DynamicActivity;

                    // Get the reflection type for each of the runtime arguments
                    foreach (var runtimeArg in instance.WorkflowInstanceArguments)
                    {
                        // Only arguments declared in the XAML with a generic type, such as
                        // InArgument<T>, are deserialized, using T. Others are ignored.
                        if (activity.Properties.Contains(runtimeArg.Name) && activity.Properties[runtimeArg.Name].Type.IsGenericType)
                        {
                            // Load the type of the entity so we can deserialize the value
                            var type = activity.Properties[runtimeArg.Name].Type.GetGenericArguments().First();
                            var runtimeSkillObject = SerializeUtils.DeserializeEntity(type, runtimeArg.Value);
                            // Dictionary.Add throws on a duplicate argument name, and the catch
                            // below then ends skill processing for this instance.
                            runtimeSkillsExpressions.Add(runtimeArg.Name, runtimeSkillObject);
                        }
                    }
                }

                // For each runtimeSkillsExpression try to match it to a runtime skill expression on the workflow instance
                foreach (var runtimeExpression in instance.WorkflowDefinition.WorkflowDefinitionSkillExpressions.OrderBy(i => i.ProcessOrder).ToList())
                {
                    var foundSkillForRuntimeExpression = false;
                    foreach (var runtimeSkillExpression in runtimeSkillsExpressions)
                    {
                        var arg = runtimeSkillExpression.Value;
                        string skillRefText = string.Empty;

                        // If we are dealing with a runtime object that has a virtual machine id property we need additional logic
                        if (runtimeSkillExpression.Key == "VirtualMachineId")
                        {
                            Guid vmGuid;
                            if (!String.IsNullOrEmpty(assemblyName) && Guid.TryParse(runtimeSkillExpression.Value.ToString(), out vmGuid))
                            {
                                // Use the app domain query through all of the associated diagram properties until we find our target property
                                skillRefText = FindObjectPropertyByVirtualMachineId.Execute(vmGuid, runtimeExpression.Expression, assemblyName);
                            }
                        }
                        else
                        {
                            // Use the dynamic object with reflection method to query through all of the associated object properties until we find our target property
                            skillRefText = FindObjectPropertyInObject.Execute(arg, runtimeExpression.Expression);
                        }

                        // If a string is returned from either method then we had a successful match of our runtime argument and need to update the workflow skill
                        if (!String.IsNullOrEmpty(skillRefText))
                        {
                            // Try to get the skill object
                            int intSkill;
                            Skill skill = null;
                            // A numeric result is treated as a skill id, and anything else as a
                            // skill name.
                            if (Int32.TryParse(skillRefText, out intSkill))
                            {
                                // Update workflow skill
                                skill = dataContext.Skills.Where(s => s.Id == intSkill).FirstOrDefault();
                            }
                            else
                            {
                                // It will just be a string
                                skill = dataContext.Skills.Where(s => s.Name == skillRefText).FirstOrDefault();
                            }

                            // An unknown skill stops the search for this expression, so the
                            // remaining arguments are not tried and a warning is logged below.
                            if (skill == null)
                            {
                                // If the skill doesn't exist move forward without adding it
                                break;
                            }
                            // Add the skill
                            instance.Skills.Add(skill);
                            // The link is recorded on the context as well as the in-memory
                            // collection, so it is sent on the next save.
                            dataContext.AddLink(instance, i => i.Skills, skill);

                            foundSkillForRuntimeExpression = true;

                            Logs.WriteDebugFormatted(
                                Resources.SkillFoundForRuntimeSkillExpression,
                                runtimeExpression.Name,
                                skill.Name,
                                instance.WorkflowDefinition.Name);

                            break;
                        }
                    }

                    if (!foundSkillForRuntimeExpression)
                    {
                        Logs.WriteWarningFormatted(Resources.SkillNotFoundForRuntimeSkillExpression, runtimeExpression.Name, instance.WorkflowDefinition.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are reported with the definition name but do not stop the run from
                // being made ready.
                ErrorHandling.HandleUnexpectedException(string.Format(CultureInfo.InvariantCulture, Resources.ErrorOnProcessingRuntimeSkills, instance.WorkflowDefinition.Name, ex.Message),
                                                        ex);
            }
        }

        /// <summary>
        /// Creates the history instance and results.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="instance">The instance.</param>
        private void CreateHistoryInstanceAndResults(RepositoryModelEntities dataContext, WorkflowInstance instance)
        {
            var historyInstances = from h in dataContext.WorkflowHistoryInstances
                                   where h.WorkflowInstanceId == instance.Id && true
                                   select h;
            // An existing history instance for this run is reused, so a new pending result
            // attaches to it instead of creating a duplicate.
            var existingHistoryInstance = historyInstances.FirstOrDefault();

            if (existingHistoryInstance == null)
            {
                // Create new workflow history and add to context
                existingHistoryInstance = new WorkflowHistoryInstance()
                    {
                        CreatedDatetime = instance.CreatedDatetime,
                        WorkflowDefinitionId = instance.WorkflowDefinition.Id,
                        WorkflowDefinitionName = instance.WorkflowDefinition.Name,
                        WorkflowInstanceId = instance.Id,
                        TriggeringUser = instance.TriggeringUser
                    };
                if (instance.WorkflowSchedule != null)
                {
                    existingHistoryInstance.WorkflowScheduleId = instance.WorkflowSchedule.Id;
                    existingHistoryInstance.WorkflowScheduleName = instance.WorkflowSchedule.Name;
                }

                var definitionSkills = string.Join(", ", instance.WorkflowDefinition.Skills.Select(s => s.Name));
                var instanceSkills = string.Join(", ", instance.Skills.Select(s => s.Name));
                // Trim removes the stray separator when either list is empty. For example, an
                // empty definition list with instance skills "A" gives ", A", which becomes "A".
                existingHistoryInstance.Skills = (definitionSkills + ", " + instanceSkills).Trim(new char[] { ' ', ',' });

                dataContext.AddToWorkflowHistoryInstances(existingHistoryInstance);
            }

            // Create new workflow history result and add to instance
            var historyResult = new WorkflowHistoryResult
                {
                    ResultText = "Pending"
                };
            dataContext.AddToWorkflowHistoryResults(historyResult);
            // The result is linked to both the history instance and the run, so it is the run's
            // non-null history result that stops it being processed again.
            dataContext.SetLink(historyResult, h => h.WorkflowHistoryInstance, existingHistoryInstance);
            dataContext.SetLink(instance, i => i.WorkflowHistoryResult, historyResult);
        }

        #endregion
    }
}
