/*
 * Runs the Amazon data context's ValidateReservationsAndBlueprints against the management data
 * context, between start and end traces. It has no outputs, so its whole effect is that call. An
 * exception from the call fails the activity before the end trace is written.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using WellaNor.AmazonWSModel.Activities;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Validates the Amazon reservations and blueprints.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonValidateReservationsAndBlueprints), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonValidateReservationsAndBlueprintsDesigner))]
    public sealed class AmazonValidateReservationsAndBlueprints : CodeActivity
    {
        /// <summary>
        /// The context whose reservation and blueprint validation is run.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> AmazonDataContext { get; set; }

        /// <summary>
        /// Passed through as the only argument of the validation.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementDataContext { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityStart,
                    this.GetType().Name));

            var amazonDataContext = this.AmazonDataContext.Get(context);
            var managementDataContext = this.ManagementDataContext.Get(context);
            // The end trace below is reached only if this call returns without throwing.
            amazonDataContext.ValidateReservationsAndBlueprints(managementDataContext);

            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityEnd,
                    this.GetType().Name));
        }
    }
}
