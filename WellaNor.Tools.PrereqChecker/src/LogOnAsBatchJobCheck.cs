using System.Activities;
using System.Globalization;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check log on as batch job rule and returns its satus.
    /// </summary>
    public sealed class LogOnAsBatchJobCheck : CodeActivity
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
        /// Granted string constant.
        /// </summary>
        private const string Granted = "Granted";

        /// <summary>
        /// Not Granted string constant.
        /// </summary>
        private const string NotGranted = "Not Granted";

        /// <summary>
        /// Log on as batch job right rule name.
        /// </summary>
        private const string LogonAsBatchJobRightRuleName = "SeBatchLogonRight";

        /// <summary>
        /// Log on as batch job right rule description.
        /// </summary>
        private const string LogonAsBatchJobRightRuleDescription = "Batch Logon right for Model Manager Web service account";

        /// <summary>
        /// Gets or sets Domain User.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> DomainUser { get; set; }

        /// <summary>
        /// Gets or sets Checker Rules OUT.
        /// </summary>
        public OutArgument<CheckerRules> LogOnAsBatchJobRightOut { get; set; }

        /// <summary>
        /// Gets the checker rules for the log on as batch job right.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The OS name is read up front because it decides the separator format used for the
            // account name below.
            WinOSName winOSName = OperatingSystemCheckHelper.GetOSName();
            // DomainUser is required; a null value would throw at the Split call.
            string domainUser = context.GetValue(this.DomainUser);
            char[] domainUserSeperator = { '\\' };
            // Empty entries are dropped, so a name with doubled or trailing backslashes still
            // splits into its non-empty parts.
            string[] domainUserParts = domainUser.Split(domainUserSeperator, System.StringSplitOptions.RemoveEmptyEntries);

            // For Win2012, we need user's name as .\\user instead of .\user.
            if (domainUserParts.Length == 2)
            {
                // Only a name with exactly two parts is rebuilt; a bare user name or one with
                // three or more parts is passed on unchanged.
                if (winOSName == WinOSName.Win2012)
                {
                    domainUser = string.Format(CultureInfo.InvariantCulture, @"{0}\\{1}", domainUserParts[0], domainUserParts[1]);
                }
                else
                {
                    domainUser = string.Format(CultureInfo.InvariantCulture, @"{0}\{1}", domainUserParts[0], domainUserParts[1]);
                }
            }

            // The defaults here assume the right is granted, the reverse of most other checks, and
            // are reset only when the helper says otherwise.
            string logOnAsBatchJobRightStatus = OK;
            string logOnAsBatchJobRightResult = Granted;
            // The rule name "SeBatchLogonRight" is also the privilege name handed to the helper,
            // so renaming the constant changes what gets checked.
            if (!OperatingSystemCheckHelper.IsLogOnAsBatchRightGranted(domainUser, LogonAsBatchJobRightRuleName))
            {
                logOnAsBatchJobRightStatus = NotOK;
                logOnAsBatchJobRightResult = NotGranted;
            }

            // LogOnAsBatchJobRightOut is not marked required, yet it is always set here.
            context.SetValue(this.LogOnAsBatchJobRightOut, new CheckerRules() { Status = logOnAsBatchJobRightStatus, RuleName = LogonAsBatchJobRightRuleName, RuleDescription = LogonAsBatchJobRightRuleDescription, Result = logOnAsBatchJobRightResult });
        }
    }
}
