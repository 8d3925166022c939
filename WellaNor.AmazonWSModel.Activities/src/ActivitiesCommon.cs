namespace WellaNor.AmazonWSModel.Activities
{
    using System.Activities;

    using WellaNor.Repository.Activities.Internal;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Helpers shared by the Amazon workflow activities.
    /// </summary>
    internal class ActivitiesCommon
    {
        /// <summary>
        /// The private constructor keeps this helper class from being instantiated; callers use
        /// only its static members.
        /// </summary>
        private ActivitiesCommon()
        {
        }

        /// <summary>
        /// Writes an action to the audit log, using the user name of the running workflow when available.
        /// </summary>
        /// <param name="context">The activity context.</param>
        /// <param name="actionId">The audited action id.</param>
        /// <param name="message">The audit message.</param>
        /// <param name="entityName">The name of the entity type.</param>
        /// <param name="entityInstanceId">The id of the entity instance.</param>
        /// <param name="entityInstanceName">The name of the entity instance.</param>
        public static void LogActionToAuditLog(ActivityContext context, int actionId, string message, string entityName, string entityInstanceId, string entityInstanceName)
        {
            // The user name stays null when the workflow runs without the extension, and the audit
            // entry is still written.
            string userName = null;
            DEMWorkflowExtension extension = context.GetExtension<DEMWorkflowExtension>();
            if (extension != null)
            {
                userName = extension.UserName;
            }

            // The argument order differs from this method's own parameters: the entity name is
            // passed last.
            RepoAuditing.WriteAction(actionId, message, userName, entityInstanceId, entityInstanceName, entityName);
        }
    }
}
