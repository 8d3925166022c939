using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class MSSQLSERVER TCP Protocol rule and returns its satus.
    /// </summary>
    public sealed class MssqlTcpStatusCheck : CodeActivity
    {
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
        /// Warning string constant.
        /// </summary>
        private const string Warning = "Warning";

        /// <summary>
        /// MSSQLSERVER TCP Protocol string constant
        /// </summary>
        private const string MssqlTcpRuleName = "TCPIP";

        /// <summary>
        /// MSSQLSERVER TCP Protocol description constant
        /// </summary>
        private const string MssqlTcpRuleDescription = "MSSQLSERVER TCP/IP Protocol";
        
        /// <summary>
        /// Gets or sets host name.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> HostName { get; set; }

        /// <summary>
        /// Gets or sets port number.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> PortNumber { get; set; }

        /// <summary>
        /// Gets or set checker rules for MSSQLSERVER TCP Protocol rules.
        /// </summary>
        public OutArgument<CheckerRules> MssqlTcpOut { get; set; }

        /// <summary>
        /// Gets the checker rules for MSSQLSERVER TCP Protocol rules.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The host and port go to the helper unchanged; the port is an int, so no parsing
            // happens here.
            string hostName = context.GetValue(this.HostName);
            int portnumber = context.GetValue(this.PortNumber);
            // The defaults assume TCP/IP is enabled; a failed probe downgrades the rule to
            // Warning, never to Not OK.
            string mssqlTcpRuleStatus = OK;
            string mssqlTcpRuleResult = Enabled;
            // Whatever makes the helper return false is reported as Disabled.
            if (!ServerFeatureCheckHelper.IsSqlServerTcpIPEnabled(hostName, portnumber))
            {
                mssqlTcpRuleStatus = Warning;
                mssqlTcpRuleResult = Disabled;
            }

            // MssqlTcpOut is not marked required, but it is always set.
            context.SetValue(this.MssqlTcpOut, new CheckerRules() { Status = mssqlTcpRuleStatus, RuleName = MssqlTcpRuleName, RuleDescription = MssqlTcpRuleDescription, Result = mssqlTcpRuleResult });
        }
    }
}
