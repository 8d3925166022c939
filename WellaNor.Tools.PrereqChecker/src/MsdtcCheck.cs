using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class Msdtc related rule for VSPhere software.
    /// </summary>
    public sealed class MsdtcCheck : CodeActivity
    {
        /// <summary>
        /// OK string constant.
        /// </summary>
        private const string OK = "OK";
        
        /// <summary>
        /// Warning string constant.
        /// </summary>
        private const string Warning = "Warning";
        
        /// <summary>
        /// Running string constant.
        /// </summary>
        private const string Running = "Running";
        
        /// <summary>
        /// Not Running string constant.
        /// </summary>
        private const string NotRunning = "Not Running";
        
        /// <summary>
        /// Incorrect Setting string constant.
        /// </summary>
        private const string IncorrectSetting = "Incorrect Setting";

        /// <summary>
        /// MSDTC windows service name.
        /// </summary>
        private const string MsdtcServiceProcessName = "msdtc";
        
        /// <summary>
        /// MSDTC registry root key.
        /// </summary>
        private const string MsdtcRootKey = @"Software\Microsoft\MSDTC";
        
        /// <summary>
        /// MSDTC Rule Name.
        /// </summary>
        private const string MsdtcRuleName = "MSDTC";
        
        /// <summary>
        /// MSDTC Rule Description.
        /// </summary>
        private const string MsdtcRuleDescription = "Microsoft Distributed Transaction Coordinator Service";

        /// <summary>
        /// Gets or sets Checker Rules Output for MSDTC rules.
        /// </summary>
        public OutArgument<CheckerRules> MsdtcOut { get; set; }

        /// <summary>
        /// Gets the checker rules for MSDTC rules.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // A stopped service reports Warning rather than Not OK, so MSDTC problems never show
            // as hard failures.
            string msdtcServiceStatus = Warning;
            string msdtcServiceResult = NotRunning;

            // Check if MSDTC service is running or not
            if (CommonUtilityHelper.IsWindowsServiceRunning(MsdtcServiceProcessName))
            {
                // Once the service is running, Result is Running, or Incorrect Setting if the
                // registry validation below fails.
                msdtcServiceResult = Running;

                // Validate all the MSDTC registry settings
                if (ServerFeatureCheckHelper.IsMsdtcSettingsEnabled(MsdtcRootKey))
                {
                    msdtcServiceStatus = OK;
                }
                else
                {
                    // Status stays at Warning here, so a bad configuration and a stopped service
                    // share the same status and differ only in Result.
                    msdtcServiceResult = IncorrectSetting;
                }
            }

            // IsWindowsServiceRunning may throw, for example when the msdtc service does not
            // exist, and nothing here catches it.
            context.SetValue(this.MsdtcOut, new CheckerRules() { Status = msdtcServiceStatus, RuleName = MsdtcRuleName, RuleDescription = MsdtcRuleDescription, Result = msdtcServiceResult });
        }
    }
}
