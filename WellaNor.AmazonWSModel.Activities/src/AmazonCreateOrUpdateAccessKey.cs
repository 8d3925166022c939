/*
 * Creates or updates the single AccessKey stored for a management endpoint, using the credentials
 * and name passed in. Execute looks up a key by ManagementEndpointId and creates and registers a
 * new one if none exists. It then overwrites all four fields and saves. The saved entity is
 * returned as Result.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System.Globalization;

namespace WellaNor.AmazonWSModel.Activities {
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonCreateOrUpdateAccessKey), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonCreateOrUpdateAccessKeyDesigner))]
    public sealed class AmazonCreateOrUpdateAccessKey : CodeActivity {
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<string> AccessKeyId { get; set; }
        [RequiredArgument]
        public InArgument<string> SecretAccessKey { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }
        [RequiredArgument]
        public InArgument<Guid> ManagementEndpointId { get; set; }


        public OutArgument<AccessKey> Result { get; set; }

        protected override void Execute(CodeActivityContext context) {
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceAccessKeyActivityStart, this.GetType().Name, Name.Get(context)));
            AmazonWSModelEntities modelService = DataContext.Get(context);
            string amznAccessKeyId = context.GetValue(AccessKeyId);
            // The lookup is keyed only on the endpoint id. If several keys share that id, the
            // first one returned is updated and the rest are left as they are.
            var accessKey = modelService.AccessKeys.Where(a => a.ManagementEndpointId == context.GetValue(ManagementEndpointId)).FirstOrDefault();
            if (accessKey == null) {
                // The new entity is added to the context before its fields are set. The same
                // assignments below then serve both the insert path and the update path.
                accessKey = new AccessKey();
                modelService.AddToAccessKeys(accessKey);
            }
            accessKey.Name = context.GetValue(Name);
            accessKey.AmazonAccessKeyID = amznAccessKeyId;
            accessKey.SecretAccessKey = context.GetValue(SecretAccessKey);
            accessKey.ManagementEndpointId = context.GetValue(ManagementEndpointId);
            // Marks the entity as changed and saves it in one call. A new key is inserted, and an
            // existing key is overwritten with the incoming values.
            modelService.UpdateObject(accessKey);
            modelService.SaveChanges();
            // Result holds the tracked entity after the save, not a copy.
            Result.Set(context, accessKey);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, this.GetType().Name));
        }
    }
}
