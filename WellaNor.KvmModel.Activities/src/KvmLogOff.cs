using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Activity to log off from KVM server.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof (KvmLogOff), "Presentation.KVM_Toolbox.png")]
    [Designer(typeof (KvmLogOffDesigner))]
    public sealed class KvmLogOff : CodeActivity
    {
        /// <summary>
        /// Gets or sets the client to be used in LogOff operation.
        /// </summary>
        /// <value>
        /// The client.
        /// </value>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            // The client disposes the HttpClient passed in, so it cannot be used after logging
            // off. This activity must be the last to use it.
            using (HttpClient httpClient = Client.Get(context))
            using (var services = new KvmManagementServices(httpClient))
            {
                // LogOff runs inside both using blocks, so it happens before the client is
                // disposed.
                services.LogOff();
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, GetType().Name);
        }
    }
}
