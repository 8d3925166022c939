using System.Web;

namespace WellaNor.Web.Handlers
{
    /// <summary>
    /// Keeps a user's view preferences (such as a panel's collapsed state, keyed by its client ID)
    /// in the session; as SaveUserPreference.ashx it stores the "key" and "value" a page posts.
    /// </summary>
    public class UserPreferenceHandler : BaseHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        private const string SessionKeyPrefix = "pref_";

        public static void SaveUserPreference(HttpContext context, string key, string value)
        {
            if (context.Session != null)
            {
                context.Session[SessionKeyPrefix + key] = value;
            }
        }

        /// <summary>
        /// Null when nothing was saved under the key.
        /// </summary>
        public static string GetUserPreference(HttpContext context, string key)
        {
            return context.Session == null ? null : context.Session[SessionKeyPrefix + key] as string;
        }

        public override void ProcessRequest(HttpContext context)
        {
            AddNoCacheHeaders(context.Response);
            SaveUserPreference(context, context.Request["key"], context.Request["value"]);
        }
    }
}
