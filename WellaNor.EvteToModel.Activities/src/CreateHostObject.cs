/*
 * Builds a HostConnectSpec, the connection description that AddHostToCluster consumes, from a host
 * name, user name, password and SSL thumbprint. It makes no network call: it copies the workflow
 * inputs into a new spec and writes that spec to the HostConnectSpec output. The thumbprint input
 * can take the colon-separated string that GetHostThumbprint outputs.
 */
namespace WellaNor.EvteToModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using WellaNor.Repository;
    using EvteTo.vSphere;

    /// <summary>
    /// Create the host object for the cluster addition.
    /// </summary>
    [ToolboxBitmap(typeof(CreateHostObject), "Presentation.wmware_icon.png")]
    [CdkVisible(false)]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.CreateHostObjectDesigner))]
    public sealed class CreateHostObject : CodeActivity
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

        /// <summary>
        /// Gets or sets the HostName input parameter.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> HostName { get; set; }

        /// <summary>
        /// Gets or sets the UserName input parameter.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Gets or sets the Password input parameter.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Gets or sets the sslThumbprint input parameter.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> SslThumbprint { get; set; }

        /// <summary>
        /// Gets or sets the HostConnectSpec output parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public OutArgument<HostConnectSpec> HostConnectSpec { get; set; }

        /////////////////////////////
        //// RUNTIME EXECUTION LOGIC	
        /////////////////////////////		

        /// <summary>
        /// Execute operation
        /// </summary>
        /// <param name="context">The context on which to execute</param>
        protected override void Execute(CodeActivityContext context) 
        {
            string hostname =  this.HostName.Get(context);
            string username = this.UserName.Get(context);
            // The password arrives scrambled and is unscrambled here, so the spec carries it in
            // plain form for the rest of the workflow.
            string password = ScramblerHelpersClient.Unscramble(this.Password.Get(context));
            string thumbprint = this.SslThumbprint.Get(context);

            HostConnectSpec hcs = new HostConnectSpec();
            // force is false for every spec built here, and no input changes it.
            hcs.force = false;
            hcs.hostName = hostname;
            hcs.userName = username;
            hcs.password = password;
            // The thumbprint is copied exactly as given, with no format check at this step.
            hcs.sslThumbprint = thumbprint;

            // A new spec object is created on each execution, so repeated runs of the activity
            // never share one.
            this.HostConnectSpec.Set(context, hcs);
        }
    }
}
