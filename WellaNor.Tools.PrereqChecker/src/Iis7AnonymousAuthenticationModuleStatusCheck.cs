/*
 * Checks whether anonymous authentication is disabled for an IIS website and reports the outcome
 * as one CheckerRules record on Iis7AnonymousAuthenticationStatusOut.
 * IisServerCheckHelper.IsAnonymousAuthenticationDisabled makes the decision, given the Iis7Website
 * argument. The rule name and description are fixed constants rather than taken from the input.
 */
using System.Activities;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// Workflow for anonymous authentication status check
    /// </summary>
    public sealed class Iis7AnonymousAuthenticationModuleStatusCheck : CodeActivity
    {
        private const string NotOK = "Not OK";
        private const string OK = "OK";
        private const string Enabled = "Enabled";
        private const string Disabled = "Disabled";
        private const string AnonymousAuthenticationStatusRuleName = "AnonymousAuthenticationStatus";
        private const string IISAnonymousAuthenStatusDescription = "IIS Server AnonymousAuthentication Status";

        [RequiredArgument]
        public InArgument<string> Iis7WebConfigSection { get; set; }
        
        [RequiredArgument]
        public InArgument<string> Iis7Website { get; set; }

        [RequiredArgument]
        public OutArgument<CheckerRules> Iis7AnonymousAuthenticationStatusOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            string iisWebsite = context.GetValue(this.Iis7Website);
            // The rule fails by default: unless the helper reports the site as disabled, it stays
            // Not OK with the result Enabled. The record is written in both cases.
            string ruleStatus = NotOK;
            string result = Enabled;
            if (IisServerCheckHelper.IsAnonymousAuthenticationDisabled(iisWebsite))
            {
                // the check passes only when anonymous authentication is disabled for the website
                ruleStatus = OK;
                result = Disabled;
            }

            context.SetValue(this.Iis7AnonymousAuthenticationStatusOut, new CheckerRules() { Status = ruleStatus, RuleName = AnonymousAuthenticationStatusRuleName, RuleDescription = IISAnonymousAuthenStatusDescription, Result = result });
        }
    }
}
