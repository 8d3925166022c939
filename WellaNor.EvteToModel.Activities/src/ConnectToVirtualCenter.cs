/*
 * Opens a vSphere session against the given URI and hands it to later workflow steps through the
 * Session output. Execute parses the URI and unscrambles the password with ScramblerHelpersClient.
 * It then connects either with the given credentials or with the parameterless Connect overload.
 * The session stays connected after Execute returns, and DisconnectFromVirtualCenter is the
 * activity that calls Disconnect on it, which is why the dispose warning is suppressed here.
 */
namespace WellaNor.EvteToModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.EvteToModel.Interface;

    /// <summary>
    /// Connect to the virtual center provided and return a session object to access the virtual center
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.ConnectToVirtualCenterDesigner))]
    [ToolboxBitmap(typeof(ConnectToVirtualCenter), "Presentation.wmware_icon.png")]
    public sealed class ConnectToVirtualCenter : CodeActivity
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

        /// <summary>
        /// Gets or sets the connection URI input parameter.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> ConnectionUri { get; set; }

        /// <summary>
        /// Gets or sets the UserName input
        /// </summary>
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Gets or sets the Password input
        /// </summary>
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Gets or sets the Session output parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public OutArgument<VSphereSession> Session { get; set; }

        /////////////////////////////
        //// RUNTIME EXECUTION LOGIC	
        /////////////////////////////		

        /// <summary>
        /// Execute operation
        /// </summary>
        /// <param name="context">The context on which to execute</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        protected override void Execute(CodeActivityContext context)
        {
            // new Uri throws UriFormatException for a string that is not an absolute URI, before
            // any connection is attempted.
            Uri uri = new Uri(this.ConnectionUri.Get(context));
            string username = this.UserName.Get(context);
            string password = ScramblerHelpersClient.Unscramble(this.Password.Get(context));

            VSphereSession session = new VSphereSession(uri);
            // Credentials are used only when both are non-blank. If only one is given, for example
            // a user name with an empty password, the parameterless Connect runs and the user name
            // is ignored.
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
            {
                session.Connect();
            }
            else
            {
                session.Connect(username, password);
            }

            this.Session.Set(context, session);
        }
    }
}
