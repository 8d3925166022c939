using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check IIS7 Windows Authentication Status and returns its status.
    /// </summary>
    public sealed class Iis7WinAuthenticationModuleStatusCheck : CodeActivity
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
        /// Enabled string constant.
        /// </summary>
        private const string Enabled = "Enabled";

        /// <summary>
        /// Disabled string constant.
        /// </summary>
        private const string Disabled = "Disabled";

        /// <summary>
        /// Windows Authentication Status Rule Name string constant.
        /// </summary>
        private const string WindowsAuthenticationStatusRuleName = "WindowsAuthenticationStatus";

        /// <summary>
        /// IIS Server Windows Authentication constant.
        /// </summary>
        private const string IISWinAuthenStatusDescription = "IIS Server WindowsAuthentication Status";

        /// <summary>
        /// Gets or sets web config section to check.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Iis7WebConfigSection { get; set; }

        /// <summary>
        /// Gets or sets IIS7 website to check.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Iis7Website { get; set; }

        /// <summary>
        /// Gets or sets checker rules for IIS Server rules.
        /// </summary>
        [RequiredArgument]
        public OutArgument<CheckerRules> Iis7WinAuthenticationStatusOut { get; set; }

        /// <summary>
        /// Gets the checker rules for Windows Authentication Status.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Only the website argument is read; Iis7WebConfigSection is required but not passed
            // to the helper.
            string website = context.GetValue(this.Iis7Website);
            // Defaults assume Windows authentication is off, so the rule is Not OK unless the
            // helper confirms it is enabled.
            string iis7WinAuthenticationStatus = NotOK;
            string iis7WinAuthenticationStatusResult = Disabled;
            if (IisServerCheckHelper.IsWindowsAuthenticationEnabled(website))
            {
                iis7WinAuthenticationStatus = OK;
                iis7WinAuthenticationStatusResult = Enabled;
            }

            // The rule name and description are constants, so each run of this activity yields the
            // same identity with only Status and Result varying.
            context.SetValue(this.Iis7WinAuthenticationStatusOut, new CheckerRules() { Status = iis7WinAuthenticationStatus, RuleName = WindowsAuthenticationStatusRuleName, RuleDescription = IISWinAuthenStatusDescription, Result = iis7WinAuthenticationStatusResult });
        }
    }
}
