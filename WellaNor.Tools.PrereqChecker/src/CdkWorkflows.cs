/*
 * Reports whether the newest revision of a named workflow definition in the repository is past
 * revision 0. Execute builds the service address from a resource template and queries workflow
 * definitions by name over WCF Data Services. It writes one CheckerRules record to CdkOpsOut,
 * using the workflow name as the rule name. Web failures are rethrown with the same message, and
 * data-service query failures with a resource message.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Activities;
using System.Data.Services.Client;

using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// Worfklow for "vCAC Development Kit Workflow" check
    /// </summary>
    public sealed class CdkWorkflows : CodeActivity
    {
        private const string Warning = "Warning";
        private const string OK = "OK";
        private const string Modified = "Modified";
        private const string UnModified = "UnModified";
        private const string CdkOperationsWorkflowDescription = "vCAC Development Kit Workflow";

        [RequiredArgument]
        public InArgument<string> WorkflowName { get; set; }

        [RequiredArgument]
        public InArgument<string> RepositoryRootUrl { get; set; }

        [RequiredArgument]
        public OutArgument<CheckerRules> CdkOpsOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            string workflowName = context.GetValue(this.WorkflowName);
            string repositoryRootUrl = context.GetValue(this.RepositoryRootUrl);
            // The root URL is the only format argument for the resource template. A malformed
            // result makes new Uri throw inside the try, and neither catch handles that exception.
            string strRepositoryRootUrl = string.Format(CultureInfo.InvariantCulture, PrereqCheckerAppResource.ResourceManager.GetString("ResourceRepositoryMetaModelTemplate"), repositoryRootUrl);
            // These defaults stand when no definition matches, so a missing workflow reports OK
            // and UnModified.
            string ruleStatus = OK;
            string result = UnModified;
            try
            {
                RepositoryModelEntities model = ModelContextFactory.CreateModelContext<RepositoryModelEntities>(new Uri(strRepositoryRootUrl));
                IQueryable<WorkflowDefinition> qry = from wf in model.WorkflowDefinitions
                                                                    where wf.Name == workflowName
                                                                    select wf;

                // The highest revision wins. With revisions 0, 1 and 2 stored, revision 2 is taken
                // and the rule becomes Warning/Modified; with only revision 0 it stays
                // OK/UnModified.
                WorkflowDefinition def = qry.OrderByDescending(wf => wf.Revision).FirstOrDefault();

                if (def != null && def.Revision != 0)
                {
                    // if the user defined workflow is not at Revision 0, we want to highlight it
                    ruleStatus = Warning;
                    result = Modified;
                }

                context.SetValue(this.CdkOpsOut, new CheckerRules() { Status = ruleStatus, RuleName = workflowName, RuleDescription = CdkOperationsWorkflowDescription, Result = result });
            }
            catch (WebException ex)
            {
                throw new WebException(ex.Message);
            }
            catch (DataServiceQueryException)
            {
                throw new DataServiceQueryException(PrereqCheckerAppResource.ResourceUpgradeRepositoryErrorMessage);
            }

        }
    }
}
