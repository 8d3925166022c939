using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check SecondaryLogOnService on Windos.
    /// </summary>
    public sealed class SecondaryLogOnServiceCheck : CodeActivity
    {
        /// <summary>
        /// Notok string constant
        /// </summary>
        private const string NotOK = "Not OK";
        
        /// <summary>
        /// OK string constant 
        /// </summary>
        private const string OK = "OK";
        
        /// <summary>
        /// Running string constant
        /// </summary>
        private const string Running = "Running";
        
        /// <summary>
        /// Not Running string constant
        /// </summary>
        private const string NotRunning = "Not Running";
        
        /// <summary>
        /// SecondaryLogOnServiceName.
        /// </summary>
        private const string SecondaryLogOnServiceName = "seclogon";
        
        /// <summary>
        /// Secondary LogOnService string constant 
        /// </summary>
        private const string SecondaryLogOnService = "SecondaryLogOnService";       

        /// <summary>
        /// Secondary LogOnService Rule Description string constant 
        /// </summary>
        private const string SecondaryLogOnServiceDescription = "Enables starting/running processes under alternate credentials";

        /// <summary>
        /// Gets or sets checker rules for Secondary LogOn service rules.
        /// </summary>
        public OutArgument<CheckerRules> SecondaryLogOnOut { get; set; }

        /// <summary>
        /// Gets the checker rules for Secondary LogOn service rules.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The defaults assume the service is running and are downgraded only when the check
            // returns false.
            string secondaryLogOnStatus = OK;
            string secondaryLogOnResult = Running;
            // "seclogon" is the service name given to ServiceController; a missing service makes
            // that call throw instead of returning false.
            if (!CommonUtilityHelper.IsWindowsServiceRunning(SecondaryLogOnServiceName))
            {
                secondaryLogOnResult = NotRunning;
                secondaryLogOnStatus = NotOK;
            }

            // The rule name comes from the SecondaryLogOnService constant, not from the service
            // name "seclogon".
            context.SetValue(this.SecondaryLogOnOut, new CheckerRules() { Status = secondaryLogOnStatus, RuleName = SecondaryLogOnService, RuleDescription = SecondaryLogOnServiceDescription, Result = secondaryLogOnResult });
        }
    }
}
