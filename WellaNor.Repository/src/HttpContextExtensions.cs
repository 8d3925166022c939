using System.Web;

namespace WellaNor.Repository
{
    /// <summary>
    /// Gives web pages the repository context of a model for the signed-in user.
    /// </summary>
    public static class HttpContextExtensions
    {
        /// <summary>
        /// Gets the context of model T that acts for the request's user and asks the service to check
        /// the tasks named. One context per model and task list is kept for the rest of the request.
        /// </summary>
        public static T GetServiceContext<T>(this HttpContext context, params string[] taskNames) where T : RepositoryServiceContext
        {
            var key = typeof(T).FullName + "|" + string.Join("|", taskNames);
            var serviceContext = context.Items[key] as T;
            if (serviceContext == null)
            {
                var user = context.User != null && context.User.Identity.IsAuthenticated ? context.User.Identity.Name : null;
                serviceContext = ModelContextFactory.CreateModelContext<T>(user, taskNames);
                context.Items[key] = serviceContext;
            }

            return serviceContext;
        }
    }
}
