using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check EvteTo vSphere PowerCLI rules.
    /// </summary>
    public sealed class EvteToPowerCliCheck : CodeActivity
    {
        /// <summary>
        /// Notok string constant
        /// </summary>
        private const string NotOK = "Not OK";
        
        /// <summary>
        /// OK string constant 
        /// </summary>
        private const string OK = "OK";
        
        /// <summary>
        /// Installed string constant 
        /// </summary>
        private const string Installed = "Installed";
        
        /// <summary>
        /// Not Installed string constant 
        /// </summary>
        private const string NotInstalled = "Not Installed";
        
        /// <summary>
        /// EvteTo vSphere PowerCLI Rule Name string constant 
        /// </summary>
        private const string EvteToPowerCliRuleName = "EvteToPowerCLI";
        
        /// <summary>
        /// EvteTo vSphere PowerCLI Rule Description string constant 
        /// </summary>
        private const string EvteToPowerCliRuleDescription = "EvteTo vSphere PowerCLI";

        /// <summary>
        /// Gets or sets EvteTo vSphere PowerCLI root registry key path.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PowerCliRootRegKey { get; set; }

        /// <summary>
        /// Gets or sets EvteTo vSphere PowerCLI registry key value.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PowerCliRootRegKeyValue { get; set; }

        /// <summary>
        /// Gets or sets checker rules for EvteTo vSphere PowerCLI rules.
        /// </summary>
        [RequiredArgument]
        public OutArgument<CheckerRules> PowerCliOut { get; set; }

        /// <summary>
        /// Gets the checker rules for EvteTo vSphere PowerCLI rules.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Unlike the other activities, the version to check is fixed at "5.0" below and cannot
            // be set from an argument.
            string powerCliRootRegKey = context.GetValue(PowerCliRootRegKey);
            string powerCliRootRegKeyValue = context.GetValue(PowerCliRootRegKeyValue);
            // Defaults report Not OK and Not Installed unless the helper confirms an install.
            string msPowerCliStatus = NotOK;
            string msPowerCliResult = NotInstalled;
            // The fixed "5.0" goes to the helper as the version to check.
            if (EvteToPowerCliCheckHelper.IsEvteToPowerCliInstalled(powerCliRootRegKey, powerCliRootRegKeyValue, "5.0"))
            {
                msPowerCliStatus = OK;
                msPowerCliResult = Installed;
            }

            context.SetValue(PowerCliOut, new CheckerRules() { Status = msPowerCliStatus, RuleName = EvteToPowerCliRuleName, RuleDescription = EvteToPowerCliRuleDescription, Result = msPowerCliResult });
        }
    }
}
