/*
 * Writes a stored EBS volume's name, description and owner to Amazon as tags. It does this through
 * an AmazonEC2Services wrapper built around the given client. Nothing in the database is changed
 * here.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using Amazon.EC2;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.AmazonWSModel.Interface;
    using WellaNor.Repository.Tracking;
    using WellaNor.Repository;

    /// <summary>
    /// Synchronizes the database Volume object with Amazon.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonUpdateVolume), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonUpdateVolumeDesigner))]
    public sealed class AmazonUpdateVolume : CodeActivity
    {
        /// <summary>
        /// The EC2 client the tags are written through.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Its AmazonEbsVolumeId picks the Amazon volume, and its name, description and DcacOwner
        /// become the tag values.
        /// </summary>
        [RequiredArgument]
        public InArgument<ElasticBlockStorageVolume> Volume { get; set; }

        /// <summary>
        /// Execute the activity.
        /// </summary>
        /// <param name="context">Workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var volume = this.Volume.Get(context);
            // The volume is shown as name followed by its Amazon id in parentheses; for example,
            // name "data" and id "X" give "data(X)".
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceVolumeActivityWithSizeStart,
                    this.GetType().Name,
                    volume.Name + "(" + volume.AmazonEbsVolumeId + ")",
                    volume.Size));
            // A new wrapper is built on every run around the client taken from the context.
            AmazonEC2Services services = new AmazonEC2Services(this.Client.Get(context));

            // Update Tags
            services.UpdateTags(volume.AmazonEbsVolumeId, volume.Name, volume.Description, volume.DcacOwner);

            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityEnd,
                    this.GetType().Name));
        }
    }
}
