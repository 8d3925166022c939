/*
 * Workflow activity that keeps a stored key pair record in step with Amazon EC2, choosing create
 * or delete from the record's own flags. It reads the key pair, EC2 client and repository context
 * from the workflow, calls EC2, then saves the result to the repository. The audit entry is
 * written only after the EC2 call and the save both succeed; an exception from either skips it and
 * propagates out of Execute.
 */
#region

using System;
using System.Activities;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Drawing;
using System.Globalization;
using System.Linq.Expressions;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

#endregion

// ReSharper disable CheckNamespace
namespace WellaNor.AmazonWSModel.Activities
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Activity for creating a public key pair.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(AmazonCreateKeyPairDesigner))]
    [ToolboxBitmap(typeof(AmazonCreateKeyPair), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonCreateKeyPair : CodeActivity
    {
        /// <summary>
        /// Gets or sets the key pair.
        /// </summary>
        /// <value>
        /// The key pair to be created.
        /// </value>
        [RequiredArgument]
        public InArgument<KeyPair> KeyPair { get; set; }
        /// <summary>
        /// Gets or sets the client.
        /// </summary>
        /// <value>
        /// The amazon client.
        /// </value>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }
        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        /// <value>
        /// The repository context.
        /// </value>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var keyPair = this.KeyPair.Get(context);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceKeyPairActivityStart, GetType().Name, keyPair.Name));

            //Get the input values
            var dataContext = this.DataContext.Get(context);
            var client = this.Client.Get(context);

            // Create wins if both flags are set; if neither is set, no EC2 call, save or audit
            // entry happens, and only the two trace lines are written.
            if(keyPair.IsBeingCreated)
                CreateKeyPair(context, keyPair, dataContext, client);
            else if (keyPair.IsBeingDeleted)
                DeleteKeyPair(context, keyPair, dataContext, client);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name, DateTime.Now));
        }

        private void CreateKeyPair(CodeActivityContext context, KeyPair keyPair, AmazonWSModelEntities dataContext, AmazonEC2 client)
        {
            try
            {
                var request = new CreateKeyPairRequest
                    {
                        KeyName = keyPair.Name
                    };
                var response = client.CreateKeyPair(request);
                
                // The key material from the EC2 response is passed through the scrambler before it
                // is stored on the record.
                keyPair.SecretKey = ScramblerHelpersClient.Scramble(response.CreateKeyPairResult.KeyPair.KeyMaterial, true);
                keyPair.Fingerprint = response.CreateKeyPairResult.KeyPair.KeyFingerprint;
            }
            finally
            {
                // Runs even when the EC2 call throws, so the pending-create flag is cleared and
                // saved either way; a failed create leaves a record with no fingerprint or secret.
                keyPair.IsBeingCreated = false;
                dataContext.UpdateObject(keyPair);
                dataContext.SaveChanges();
            }
            LogActionToAuditLog(context, true, keyPair);
        }
        private void DeleteKeyPair(CodeActivityContext context, KeyPair keyPair, AmazonWSModelEntities dataContext, AmazonEC2 client)
        {
            try
            {
                var request = new DeleteKeyPairRequest
                    {
                        KeyName = keyPair.Name
                    };
                client.DeleteKeyPair(request);
            }
            finally
            {
                // Loads the Region navigation property so it can be passed to the repository's
                // delete method, which takes the owning region along with the key pair.
                dataContext.LoadProperty(keyPair, k => k.Region);
                // Sits in the finally block, so the local record is removed even if EC2 rejected
                // the delete.
                dataContext.DeleteKeyPair(keyPair.Region, keyPair);
                dataContext.SaveChanges();
            }
            LogActionToAuditLog(context, false, keyPair);
        }
        private void LogActionToAuditLog(CodeActivityContext context, bool isCreate, KeyPair keyPair)
        {
            // The create path passes audit record 10026 and the delete path 10027; the notes text
            // is chosen the same way.
            var auditLogRecord = isCreate ? 10026 : 10027;
            var notes = string.Format(CultureInfo.InvariantCulture,
                isCreate ? AmazonStrings.CreateKeyPairFinished : AmazonStrings.DeleteKeyPairFinished, keyPair.Name);
            // The entity type name, the Id in invariant form and the key name identify the audited
            // object.
            ActivitiesCommon.LogActionToAuditLog(context, auditLogRecord, notes, keyPair.GetType().Name,
                                                 keyPair.Id.ToString(CultureInfo.InvariantCulture), keyPair.Name);
        }
    }
}
