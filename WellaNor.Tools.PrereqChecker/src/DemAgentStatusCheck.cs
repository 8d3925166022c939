/*
 * Reports whether any workflow instance in the repository is tied to a Distributed Execution
 * Manager. Execute builds the service address from a resource template and loads the workflow
 * instances with their DEM relation expanded. It writes one CheckerRules record, named DEM, to
 * DemStatusOut. Web failures are rethrown with the same message, and data-service query failures
 * with a resource message.
 */
using System;
using System.Collections.Generic;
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
    /// Worfklow for Dem Agent Status Check
    /// </summary>
    public sealed class DemAgentStatusCheck : CodeActivity
    {
        private const string NotOK = "Not OK";
        private const string OK = "OK";
        private const string Offline = "Offline";
        private const string Online = "Online";
        private const string DemAgentStatusRuleName = "DEM";
        private const string DemAgentStatusRuleDescription = "Distributed Execution Manager Status";

        [RequiredArgument]
        public InArgument<string> RepositoryRootUrl { get; set; }

        [RequiredArgument]
        public OutArgument<CheckerRules> DemStatusOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            string repositoryRootUrl = context.GetValue(this.RepositoryRootUrl);
            string strRepositoryRootUrl = string.Format(CultureInfo.InvariantCulture, PrereqCheckerAppResource.ResourceManager.GetString("ResourceRepositoryMetaModelTemplate"), repositoryRootUrl);
            string ruleStatus = OK;
            // These starting values are reported when there are no instances, or when no instance
            // has a DEM.
            string result = Offline;
            try
            {
                RepositoryModelEntities model = ModelContextFactory.CreateModelContext<RepositoryModelEntities>(new Uri(strRepositoryRootUrl));
                // Expand asks the data service to return each instance's DEM inline. Without it
                // the DEM property would not be loaded, and the null test below could not see it.
                var qry = model.WorkflowInstances.Expand(inst => inst.DEM);

                IEnumerable<WorkflowInstance> instances = qry.Select(inst => inst);
                // The query runs as this loop enumerates it. The first instance that has a DEM
                // ends the loop with Not OK/Online.
                foreach (WorkflowInstance inst in instances)
                {
                    if (inst.DEM != null)
                    {
                        ruleStatus = NotOK;
                        result = Online;
                        break;
                    }
                }

                context.SetValue(this.DemStatusOut, new CheckerRules() { Status = ruleStatus, RuleName = DemAgentStatusRuleName, RuleDescription = DemAgentStatusRuleDescription, Result = result });
            }
            catch (WebException ex)
            {
                throw new WebException(ex.Message);
            }
            catch (DataServiceQueryException)
            {
                throw new DataServiceQueryException(PrereqCheckerAppResource.ResourceDemUpgradeRepositoryErrorMessage);
            }
        }
    }
}
