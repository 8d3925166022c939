/*
 * Synchronizes the key pairs stored for one region with an incoming list, matching entries by
 * Fingerprint. ExecuteSerialized loads the region's key pairs and runs AddOrUpdateKeyPairs, which
 * adds unknown pairs and collects every incoming fingerprint. It then runs RemoveDeletedKeyPairs,
 * which deletes stored pairs whose fingerprint was not reported. That order matters because
 * removal reads the complete fingerprint list, and one SaveChanges at the end commits both passes.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Region = WellaNor.AmazonWSModel.Region;
    using System.Globalization;
    using System.Linq;
    using AmazonWSModel.Activities.Presentation;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    [CdkVisible(false)]
    [Designer(typeof(AmazonSaveKeyPairsDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveKeyPairs), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonSaveKeyPairs : CodeActivity
    {
        private AmazonWSModelEntities dataContext;
        /// <summary>
        /// Only this region's key pairs; each newly added pair is appended, so a fingerprint
        /// repeated in the input takes the update path the second time.
        /// </summary>
        private List<KeyPair> existingKeyPairs;
        /// <summary>
        /// Fingerprint of each input key pair, read by RemoveDeletedKeyPairs to decide which stored
        /// pairs are gone.
        /// </summary>
        private List<string> keyPairFingerprints;
        private Region region;
        // The fields above hold per-run state, so runs that share this activity are serialized.
        private readonly object syncRoot = new object();

        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<IEnumerable<KeyPair>> KeyPairs
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<Region> AmazonRegion
        {
            get;
            set;
        }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            region = this.AmazonRegion.Get(context);

            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceSaveActivityStart,
                    this.GetType().Name,
                    region.Name));

            this.dataContext = this.DataContext.Get(context);
            this.keyPairFingerprints = new List<string>();
            // Materialized once, so the input is enumerated a single time.
            List<KeyPair> keyPairs = this.KeyPairs.Get(context).ToList();
            // The region's KeyPairs must be loaded before they are copied into existingKeyPairs
            // below.
            this.dataContext.LoadProperty(region, r => r.KeyPairs);
            
            this.existingKeyPairs = region.KeyPairs.ToList();

            AddOrUpdateKeyPairs(keyPairs);
            RemoveDeletedKeyPairs();
            this.dataContext.SaveChanges();

            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityEnd,
                    this.GetType().Name));
        }

        private void AddOrUpdateKeyPairs(List<KeyPair> keyPairs)
        {
            foreach (var kp in keyPairs)
            {
                this.keyPairFingerprints.Add(kp.Fingerprint);
                var existingKeyPair = this.existingKeyPairs.Where(k => k.Fingerprint == kp.Fingerprint).FirstOrDefault();
                if (existingKeyPair == null)
                {
                    this.dataContext.AddKeyPair(region, kp);
                    this.existingKeyPairs.Add(kp);
                }
                else
                {
                    // A stored pair that is reported again is flagged as not deleted; no other
                    // fields are copied from the input.
                    existingKeyPair.IsDeleted = false;
                    this.dataContext.UpdateObject(existingKeyPair);
                }
            }
        }

        private void RemoveDeletedKeyPairs()
        {
            foreach (var existingKp in region.KeyPairs)
            {
                // A stored pair with a null fingerprint counts as unreported, whatever the input
                // holds.
                if (existingKp.Fingerprint == null || !keyPairFingerprints.Contains(existingKp.Fingerprint))
                    {
                        // Pairs flagged as being created or being deleted are left alone even when
                        // missing from the input.
                        if (!existingKp.IsBeingCreated && !existingKp.IsBeingDeleted)
                    {
                        this.dataContext.DeleteKeyPair(region, existingKp);
                        }
                }
            }
        }
	}
}
