using System.Activities;
using System.ComponentModel;
using System.Drawing;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Activity to open a connection to KVM server.
    /// </summary>
    [WellaNor.Repository.CdkVisible(false)]
    [ToolboxBitmap(typeof (KvmLogOn), "Presentation.KVM_Toolbox.png")]
    [Designer(typeof (KvmLogOnDesigner))]
    public sealed class KvmLogOn : CodeActivity
    {
        /// <summary>
        /// Gets or sets the name of the server.
        /// </summary>
        /// <value>
        /// The name of the server.
        /// </value>
        [RequiredArgument]
        public InArgument<string> ServerName { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Gets or sets the client to be used in a communication with server.
        /// </summary>
        /// <value>
        /// The KVM connection.
        /// </value>
        [RequiredArgument]
        public OutArgument<System.Net.Http.HttpClient> Client { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);
            // The KvmManagementServices used here is disposed once the block ends, but the
            // HttpClient it returns goes on living.
            using (var services = new KvmManagementServices())
            {
                // The HttpClient from LogOn becomes the Client output. Later activities take it as
                // their input, and KvmLogOff disposes it.
                Client.Set(context, services.LogOn(ServerName.Get(context), UserName.Get(context), Password.Get(context)));
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, GetType().Name);
        }
    }
}
