namespace WellaNor.AmazonWSModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using Amazon.EC2;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.AmazonWSModel.Interface;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Activity to retrieve and update the password.
    /// </summary>
    [Designer(typeof(AmazonUpdateInstancePasswordDesigner))]
    [ToolboxBitmap(typeof(AmazonUpdateInstancePassword), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonUpdateInstancePassword : CodeActivity
    {
        #region Input Properties

        /// <summary>
        /// Gets or sets the Amazon client object.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Gets or sets the amazon data context.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> AmazonDataContext { get; set; }

        /// <summary>
        /// Gets or sets the instance object.
        /// </summary>
        [RequiredArgument]
        public InArgument<Instance> Instance { get; set; }

        /// <summary>
        /// Gets or sets the private key.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PrivateKey { get; set; }

        #endregion Input Properties

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Instance instance = this.Instance.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceActivityStart, this.GetType().Name, instance.AmazonInstanceId));

            AmazonEC2 amazonEC2 = this.Client.Get(context);
            AmazonWSModelEntities amazonDataContext = this.AmazonDataContext.Get(context);
            string privateKey = this.PrivateKey.Get(context);

            var amazonEC2Services = new AmazonEC2Services(amazonEC2);

            this.UpdateDefaultAdminPassword(amazonEC2Services, amazonDataContext, instance, privateKey);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, this.GetType().Name));
        }

        #region Helpers

        /// <summary>
        /// The instance is saved only when a non-empty password comes back, so an empty result
        /// leaves any stored password unchanged.
        /// </summary>
        private void UpdateDefaultAdminPassword(AmazonEC2Services amazonEC2Services, AmazonWSModelEntities amazonDataContext, Instance instance, string privateKey)
        {
            // The private key is passed as given to decrypt the password; this activity does not
            // store it.
            string adminPassword = amazonEC2Services.GetInstancePassword(instance.AmazonInstanceId, privateKey);

            if (!string.IsNullOrEmpty(adminPassword))
            {
                instance.AdminPassword = adminPassword;
                // UpdateObject marks the instance modified so that SaveChanges sends the new
                // password.
                amazonDataContext.UpdateObject(instance);
                amazonDataContext.SaveChanges();
            }
        }

        #endregion
    }
}
