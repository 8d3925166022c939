using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check Power Shell related rule and returns its satus.
    /// </summary>
    public sealed class PowerShellCheck : CodeActivity
    {
        /// <summary>
        /// Notok string constant.
        /// </summary>
        private const string NotOK = "Not OK";

        /// <summary>
        /// OK string constant.
        /// </summary>
        private const string OK = "OK";

        /// <summary>
        /// Installed string constant.
        /// </summary>
        private const string Installed = "Installed";

        /// <summary>
        /// Not Installed string constant.
        /// </summary>
        private const string NotInstalled = "Not Installed";

        /// <summary>
        /// Power Shell Rule Name string constant.
        /// </summary>
        private const string PowerShellRuleName = "PowerShell";

        /// <summary>
        /// Power Shell Rule Description string constant.
        /// </summary>
        private const string PowerShellRuleDescription = "Windows PowerShell Version 2.0";

        /// <summary>
        /// Gets or sets Power Shell root registry key path.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PowerShellRootRegKey { get; set; }

        /// <summary>
        /// Gets or sets Windows Power Shell registry key value.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PowerShellRootRegKeyValue { get; set; }
        
        /// <summary>
        /// Gets or sets Windows Power Shell version to check.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PowerShellCheckedVersion { get; set; }

        /// <summary>
        /// Gets or sets checker rules for Power Shell rules.
        /// It contains status of the check.
        /// </summary>
        [RequiredArgument]
        public OutArgument<CheckerRules> PowerShellOut { get; set; }

        /// <summary>
        /// Gets the checker rules for Power Shell rules.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The three registry and version strings are passed through to the helper as they are.
            string powerShellRootRegKey = context.GetValue(this.PowerShellRootRegKey);
            string powerShellRootRegKeyValue = context.GetValue(this.PowerShellRootRegKeyValue);
            // The version to compare comes from the argument, but the description text always says
            // version 2.0, whatever value is passed.
            string powerShellVersion = context.GetValue(this.PowerShellCheckedVersion);

            // Defaults report Not Installed, so anything short of a positive helper result is Not
            // OK.
            string powerShellRuleStatus = NotOK;
            string powerShellRuleResult = NotInstalled;
            // Success needs the key, the value and a matching version together; any other outcome
            // reads as Not Installed.
            if (PowerShellCheckHelper.IsPowerShellInstalled(powerShellRootRegKey, powerShellRootRegKeyValue, powerShellVersion))
            {
                powerShellRuleStatus = OK;
                powerShellRuleResult = Installed;
            }

            // Result says only Installed or Not Installed; a version mismatch is not reported
            // separately.
            context.SetValue(this.PowerShellOut, new CheckerRules() { Status = powerShellRuleStatus, RuleName = PowerShellRuleName, RuleDescription = PowerShellRuleDescription, Result = powerShellRuleResult });
        }
    }
}
