using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check IIS7 Windows Authentication Negotiate Provider and returns its status.
    /// </summary>
    public sealed class Iis7WinAuthenticationProviderNegotiateCheck : CodeActivity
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
        /// Windows Authentication Negotiate Provider Rule Name string constant.
        /// </summary>
        private const string WindowsAuthenticationNegotiateProviderRuleName = "WindowsAuthenticationNegotiateProvider";

        /// <summary>
        /// IIS Server Windows Authentication Negotiate Provider constant.
        /// </summary>
        private const string IISWinAuthenNegotiateProviderDescription = "IIS Server WindowsAuthentication Negotiate Provider";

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
        public OutArgument<CheckerRules> Iis7WinAuthenticationNegotiateProviderOut { get; set; }

        /// <summary>
        /// Gets the checker rules for Windows Authentication Negotiate Provider.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Only the website is read; Iis7WebConfigSection is required but not used by this
            // method.
            string website = context.GetValue(this.Iis7Website);
            // Defaults are Not OK and Disabled, so the Negotiate provider counts as missing unless
            // the helper reports it enabled.
            string iis7WinAuthenticationNegotiateProviderStatus = NotOK;
            string iis7WinAuthenticationNegotiateProviderResult = Disabled;
            if (IisServerCheckHelper.IsWindowsAuthenticationNegotiateProviderEnabled(website))
            {
                iis7WinAuthenticationNegotiateProviderStatus = OK;
                iis7WinAuthenticationNegotiateProviderResult = Enabled;
            }

            // Status and Result always flip together, OK with Enabled or Not OK with Disabled.
            context.SetValue(this.Iis7WinAuthenticationNegotiateProviderOut, new CheckerRules() { Status = iis7WinAuthenticationNegotiateProviderStatus, RuleName = WindowsAuthenticationNegotiateProviderRuleName, RuleDescription = IISWinAuthenNegotiateProviderDescription, Result = iis7WinAuthenticationNegotiateProviderResult });
        }
    }
}
