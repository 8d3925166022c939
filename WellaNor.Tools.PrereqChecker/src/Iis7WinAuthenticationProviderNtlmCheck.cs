using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check IIS7 Windows Authentication NTLM Provider and returns its status.
    /// </summary>
    public sealed class Iis7WinAuthenticationProviderNtlmCheck : CodeActivity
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
        /// Windows Authentication NTLM Provider Rule Name string constant.
        /// </summary>
        private const string WindowsAuthenticationNtlmProviderRuleName = "WindowsAuthenticationNtlmProvider";

        /// <summary>
        /// IIS Server Windows Authentication NTLM Provider constant.
        /// </summary>
        private const string IISWinAuthenNtlmProviderDescription = "IIS Server WindowsAuthentication NTLM Provider";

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
        public OutArgument<CheckerRules> Iis7WinAuthenticationNtlmProviderOut { get; set; }

        /// <summary>
        /// Gets the checker rules for Windows Authentication NTLM Provider.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Only the website is read; Iis7WebConfigSection is required but not passed on.
            string website = context.GetValue(this.Iis7Website);
            // Defaults are Not OK and Disabled; only a confirmed enabled NTLM provider gives OK.
            string iis7WinAuthenticationNtlmProviderStatus = NotOK;
            string iis7WinAuthenticationNtlmProviderResult = Disabled;
            if (IisServerCheckHelper.IsWindowsAuthenticationNtlmProviderEnabled(website))
            {
                iis7WinAuthenticationNtlmProviderStatus = OK;
                iis7WinAuthenticationNtlmProviderResult = Enabled;
            }

            // The result pairs OK with Enabled and Not OK with Disabled; no other combination is
            // produced.
            context.SetValue(this.Iis7WinAuthenticationNtlmProviderOut, new CheckerRules() { Status = iis7WinAuthenticationNtlmProviderStatus, RuleName = WindowsAuthenticationNtlmProviderRuleName, RuleDescription = IISWinAuthenNtlmProviderDescription, Result = iis7WinAuthenticationNtlmProviderResult });
        }
    }
}
