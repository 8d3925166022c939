using System.Activities;
using System.Runtime.InteropServices;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    // Windows Firewall check activity, no input parameters required, out is Checker Rules.
    /// <summary>
    /// This class check Windows firewall rule and returns its satus.
    /// </summary>
    public sealed class WindowsFirewallCheck : CodeActivity
    {
        /// <summary>
        /// OK string constant.
        /// </summary>
        private const string OK = "OK";
        
        /// <summary>
        /// OFF string constant.
        /// </summary>
        private const string OFF = "Off";
        
        /// <summary>
        /// ON string constant.
        /// </summary>
        private const string ON = "On";
        
        /// <summary>
        /// Warning string constant.
        /// </summary>
        private const string Warning = "Warning";
        
        /// <summary>
        /// Unknown string constant.
        /// </summary>
        private const string Unknown = "Unknown";

        /// <summary>
        /// Firewall constant string.
        /// </summary>
        private const string FirewallRuleName = "FIREWALL";
        
        /// <summary>
        /// Firewall description constant string.
        /// </summary>
        private const string FirewallRuleDescription = "Microsoft Windows Firewall";

        /// <summary>
        /// Gets or sets checker rules for Windows Firewall rules.
        /// </summary>
        [RequiredArgument]
        public OutArgument<CheckerRules> WindowsFirewallOut { get; set; }

        /// <summary>
        /// Gets the checker rules for Windows Firewall Rule.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The defaults assume the firewall is off; an enabled firewall is a Warning, not a
            // failure.
            string firewallStatus = OK;
            string firewallResult = OFF;

            try
            {
               // Only a COMException is caught; any other exception from the helper ends the
               // activity.
               if (ServerFeatureCheckHelper.IsWindowsFirewallOn())
               {
                    firewallStatus = Warning;
                    firewallResult = ON;
               }
            }
            catch (COMException)
            {
                // A COM failure still produces a rule with status Warning and result Unknown, so
                // the check always returns an outcome for that error.
                firewallStatus = Warning;
                firewallResult = Unknown;
            }

            // Status is OK only for the Off case; both On and Unknown give Warning.
            context.SetValue(this.WindowsFirewallOut, new CheckerRules() { Status = firewallStatus, RuleName = FirewallRuleName, RuleDescription = FirewallRuleDescription, Result = firewallResult });
        }
    }
}
