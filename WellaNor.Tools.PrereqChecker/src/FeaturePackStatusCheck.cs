/*
 * Reports whether a workflow definition with the given feature pack name exists in the repository.
 * Execute builds the service address from a resource template and queries workflow definitions by
 * name over WCF Data Services. It writes one CheckerRules record to FeaturePackStatusOut, using
 * the workflow name as the rule name. Web failures are rethrown with the same message, and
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
    /// Worfklow for Feature Pack Status Check
    /// </summary>
    public sealed class FeaturePackStatusCheck : CodeActivity
    {
        private const string Warning = "Warning";
        private const string OK = "OK";
        private const string Installed = "Installed";
        private const string NotInstalled = "NotInstalled";
        private const string FeaturePackDescription = "Feature Pack";

        [RequiredArgument]
        public InArgument<string> WorkflowName { get; set; }

        [RequiredArgument]
        public InArgument<string> RepositoryRootUrl { get; set; }

        [RequiredArgument]
        public OutArgument<CheckerRules> FeaturePackStatusOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            string workflowName = context.GetValue(this.WorkflowName);
            string repositoryRootUrl = context.GetValue(this.RepositoryRootUrl);
            // The root URL fills the resource template's format argument. A malformed address
            // makes new Uri throw inside the try, but neither catch handles that exception.
            string strRepositoryRootUrl = string.Format(CultureInfo.InvariantCulture, PrereqCheckerAppResource.ResourceManager.GetString("ResourceRepositoryMetaModelTemplate"), repositoryRootUrl);
            string ruleStatus = OK;
            // These defaults are reported when no definition carries the name.
            string result = NotInstalled;
            try
            {
                RepositoryModelEntities model = ModelContextFactory.CreateModelContext<RepositoryModelEntities>(new Uri(strRepositoryRootUrl));
                IQueryable<WorkflowDefinition> qry = from wf in model.WorkflowDefinitions
                                                                    where wf.Name == workflowName
                                                                    select wf;

                // Only whether a match exists decides the result, and the chosen definition's
                // revision is never read.
                WorkflowDefinition def = qry.OrderByDescending(wf => wf.Revision).FirstOrDefault();

                // Any match gives Warning/Installed, even at revision 0, unlike the CDK check,
                // which warns only for non-zero revisions.
                if (def != null)
                {
                    // if the feature pack is installed, we want to highlight it
                    ruleStatus = Warning;
                    result = Installed;
                }

                context.SetValue(this.FeaturePackStatusOut, new CheckerRules() { Status = ruleStatus, RuleName = workflowName, RuleDescription = FeaturePackDescription, Result = result });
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
