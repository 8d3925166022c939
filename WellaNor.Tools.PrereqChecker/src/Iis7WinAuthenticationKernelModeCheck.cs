using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check IIS7 Windows Authentication Kernel mode and returns its status.
    /// </summary>
    public sealed class Iis7WinAuthenticationKernelModeCheck : CodeActivity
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
        /// Windows Authentication Kernel Mode Rule Name string constant.
        /// </summary>
        private const string WindowsAuthenticationKernelModeRuleName = "WindowsAuthenticationKernelMode";

        /// <summary>
        /// IIS Server Windows Authentication Kernel Mode constant.
        /// </summary>
        private const string IISWinAuthenKernelModeDescription = "IIS Server WindowsAuthentication Kernel Mode";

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
        public OutArgument<CheckerRules> Iis7WinAuthenticationKernelModeOut { get; set; }

        /// <summary>
        /// Gets the checker rules for Windows Authentication Kernel Mode.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Only the website is read; Iis7WebConfigSection is required by the designer but this
            // method does not use it.
            string website = context.GetValue(this.Iis7Website);
            // Defaults are Not OK and Disabled; only a true result from the helper turns them into
            // OK and Enabled.
            string iis7WinAuthenticationKernelModeStatus = NotOK;
            string iis7WinAuthenticationKernelModeResult = Disabled;
            // OK here means kernel-mode authentication is enabled, which is the opposite polarity
            // of the extended protection check.
            if (IisServerCheckHelper.IsWindowsAuthenticationKernelModeChecked(website))
            {
                iis7WinAuthenticationKernelModeStatus = OK;
                iis7WinAuthenticationKernelModeResult = Enabled;
            }

            // Status and Result move as a pair, so callers can rely on either field alone.
            context.SetValue(this.Iis7WinAuthenticationKernelModeOut, new CheckerRules() { Status = iis7WinAuthenticationKernelModeStatus, RuleName = WindowsAuthenticationKernelModeRuleName, RuleDescription = IISWinAuthenKernelModeDescription, Result = iis7WinAuthenticationKernelModeResult });
        }
    }
}
