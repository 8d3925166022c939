namespace WellaNor.Tools.PrereqChecker
{
    using System;
    using System.Activities;
    using System.Globalization;
    using WellaNor.Repository;

    /// <summary>
    /// This class check IIS7 server rule and returns its satus.
    /// </summary>
    public sealed class Iis7ServerCheck : CodeActivity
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
        /// IIS Server Rule Name string constant.
        /// </summary>
        private const string IISServerRuleName = "IISServer";

        /// <summary>
        /// IIS Server Rule Description constant.
        /// </summary>
        private const string IISServerRuleDescription = "IIS Server";

        /// <summary>
        /// Installed but not running string constant.
        /// </summary>
        private const string InstalledNotRunning = "Not Running";

        /// <summary>
        /// Gets or sets IIS7 root registry key path.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Iis7RootRegKey { get; set; }

        /// <summary>
        /// Gets or sets IIS7 root registry value key.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Iis7RootRegKeyValue { get; set; }

        /// <summary>
        /// Gets or sets website http port.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> WebsiteHttpPort { get; set; }

        /// <summary>
        /// Gets or sets checker rules for IIS Server rules.
        /// </summary>
        [RequiredArgument]
        public OutArgument<CheckerRules> Iis7ServerOut { get; set; }

        /// <summary>
        /// Gets the checker rules for IIS Server rules.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Both registry arguments go straight to the helper; no null or empty handling happens
            // here.
            string iis7RootRegKey = context.GetValue(this.Iis7RootRegKey);
            string iis7RootRegKeyValue = context.GetValue(this.Iis7RootRegKeyValue);
            // The defaults describe the not-installed case, so the rule reports Not OK and Not
            // Installed unless the registry check passes.
            string iisServerRuleStatus = NotOK;
            string iisServerRuleResult = NotInstalled;
            string iisServerUrl = string.Format(
                CultureInfo.InvariantCulture, "{0}:{1}", "http://localhost", context.GetValue(this.WebsiteHttpPort));

            // Running is probed only when the registry shows IIS installed, so a missing install
            // never makes an HTTP request.
            if (IisServerCheckHelper.IsIis7Installed(iis7RootRegKey, iis7RootRegKeyValue))
            {
                // The Uri constructor throws UriFormatException if the port argument does not
                // yield a valid URL, such as a non-numeric port; the exception is not caught here.
                if (!IisServerCheckHelper.IsIis7ServerRunning(new Uri(iisServerUrl)))
                {
                    // Installed but not responding still counts as Not OK; only the Result text
                    // separates it from Not Installed.
                    iisServerRuleStatus = NotOK;
                    iisServerRuleResult = InstalledNotRunning;
                }
                else
                {
                    iisServerRuleStatus = OK;
                    iisServerRuleResult = Installed;
                }
            }

            // Rule name and description are fixed; only Status and Result change with the checks
            // above.
            context.SetValue(this.Iis7ServerOut, new CheckerRules() { Status = iisServerRuleStatus, RuleName = IISServerRuleName, RuleDescription = IISServerRuleDescription, Result = iisServerRuleResult });
        }
    }
}
