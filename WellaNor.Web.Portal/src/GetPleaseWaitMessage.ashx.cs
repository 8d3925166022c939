/*
 * Lets one request post a progress message for its session and lets a polling request read that
 * message back as plain text. SetMessage stores the text in a dictionary shared across the
 * process. The key is the session ID, and the path of the request that set the text is stored with
 * it. ProcessRequest reads the SessionID and Path request values and returns the text only when
 * both match a stored entry. Writers and readers lock the same dictionary, so request threads do
 * not interleave on it.
 */
using WellaNor.Web.Handlers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;

namespace WellaNor.Web
{
    public class GetPleaseWaitMessage : BaseHttpHandler
    {
        private class MessageInfo
        {
            private readonly string _message;
            private readonly string _path;

            public MessageInfo(string message, string path)
            {
                _message = message;
                _path = path;
            }

            public string Message
            {
                get { return _message; }
            }

            public string Path
            {
                get { return _path; }
            }
        }

        /// <summary>
        /// Static, so the entries are shared by every session in the application domain. Within the
        /// shown code, an entry is removed only when SetMessage is called with an empty message for
        /// that session.
        /// </summary>
        private static readonly IDictionary<string, MessageInfo> _sessionMessages = new Dictionary<string, MessageInfo>();

        public static void SetMessage(HttpContext context, string message)
        {
            SetMessage(context, context.Session, message);
        }

        public static void SetMessage(HttpContext context, HttpSessionState session, string message)
        {
            // Without a session there is no key, so the call does nothing.
            if (session != null)
            {
                lock (_sessionMessages)
                {
                    // A null or empty message clears the session's entry instead of storing blank
                    // text.
                    if (string.IsNullOrEmpty(message))
                    {
                        _sessionMessages.Remove(session.SessionID);
                    }
                    else
                    {
                        // Overwrites any earlier message for the session and records the current
                        // request path as the only path allowed to read it.
                        _sessionMessages[session.SessionID] = new MessageInfo(message, context.Request.FilePath);
                    }
                }
            }
        }

        public override void ProcessRequest(HttpContext context)
        {
            AddNoCacheHeaders(context.Response);

            string message = null;
            string sessionId = context.Request["SessionID"];
            string path = context.Request["Path"];

            // Both query values are required, and a missing value gives an empty response.
            if (!string.IsNullOrEmpty(sessionId) && !string.IsNullOrEmpty(path))
            {
                lock (_sessionMessages)
                {
                    MessageInfo messageInfo;
                    if (_sessionMessages.TryGetValue(sessionId, out messageInfo))
                    {
                        // Path matching ignores case, so a stored /Provision.aspx matches a Path
                        // of /provision.aspx, while a different page gets nothing.
                        if (messageInfo.Path.Equals(path, StringComparison.InvariantCultureIgnoreCase))
                        {
                            message = messageInfo.Message;
                        }
                    }
                }
            }

            HttpResponse resp = context.Response;
            HttpCachePolicy cachePolicy = resp.Cache;
            cachePolicy.SetCacheability(HttpCacheability.NoCache);
            cachePolicy.SetNoStore();
            cachePolicy.SetExpires(DateTime.MinValue);

            resp.ContentType = "text/plain";
            // An empty body, not an error status, tells the poller that no message applies.
            resp.Write(message ?? string.Empty);
        }
    }
}
