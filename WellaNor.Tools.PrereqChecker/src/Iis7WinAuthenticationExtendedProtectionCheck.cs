using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check IIS7 Windows Authentication Extended Protection and returns its status.
    /// </summary>
    public sealed class Iis7WinAuthenticationExtendedProtectionCheck : CodeActivity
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
        /// Windows Authentication Extended Protection Rule Name string constant.
        /// </summary>
        private const string WindowsAuthenticationExtendedProtectionRuleName = "WindowsAuthenticationExtendedProtection";

        /// <summary>
        /// IIS Server Windows Authentication Extended Protection constant.
        /// </summary>
        private const string IISWinAuthenExtendedProtectionDescription = "IIS Server WindowsAuthentication Extended Protection";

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
        public OutArgument<CheckerRules> Iis7WinAuthenticationExtendedProtectionOut { get; set; }

        /// <summary>
        /// Gets the checker rules for Windows Authentication Extended Protection.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The website argument is the only input read; Iis7WebConfigSection is required but
            // never read by this method.
            string website = context.GetValue(this.Iis7Website);
            // Status and result start as Not OK and Enabled, so any outcome except a confirmed
            // disabled setting is reported as a failure.
            string iis7WinAuthenticationExtendedProtectionStatus = NotOK;
            string iis7WinAuthenticationExtendedProtectionResult = Enabled;
            // This rule is inverted compared with the other Windows authentication checks: OK here
            // means extended protection is disabled.
            if (IisServerCheckHelper.IsWindowsAuthenticationExtendedProtectionDisabled(website))
            {
                iis7WinAuthenticationExtendedProtectionStatus = OK;
                iis7WinAuthenticationExtendedProtectionResult = Disabled;
            }

            // Status and Result always change together, so the pair is always OK/Disabled or Not
            // OK/Enabled.
            context.SetValue(this.Iis7WinAuthenticationExtendedProtectionOut, new CheckerRules() { Status = iis7WinAuthenticationExtendedProtectionStatus, RuleName = WindowsAuthenticationExtendedProtectionRuleName, RuleDescription = IISWinAuthenExtendedProtectionDescription, Result = iis7WinAuthenticationExtendedProtectionResult });
        }
    }
}
