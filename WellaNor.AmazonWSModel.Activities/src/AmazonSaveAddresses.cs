/*
 * Brings the stored elastic IP addresses of one region in line with a freshly fetched list. Each
 * incoming address is matched to a stored one by its Address string: unmatched addresses are
 * added, matched ones have their fields overwritten, and stored addresses missing from the input
 * are deleted. Execute takes a lock and runs ExecuteSerialized, which loads the region's stored
 * addresses once, calls AddOrUpdateAddress for every input item, then RemoveDeletedAddresses, and
 * finally sends all queued changes in one SaveChanges call. The fields carry state between these
 * steps, so removal must run only after every input item has been processed.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System.ComponentModel;
using WellaNor.AmazonWSModel.Activities.Presentation;

namespace WellaNor.AmazonWSModel.Activities
{
    /// <summary>
    /// Saves Addresses to the DataHub. If an address already exists, it will simply update the information associated with it. Else new addresses will be created.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonSaveAddresses), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonSaveAddressesDesigner))]
    public sealed class AmazonSaveAddresses : CodeActivity
    {
        /// <summary>
        /// DataContext for all the AmazonWS objects to be persisted.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        /// <summary>
        /// Addresses to be saved.
        /// </summary>
        [RequiredArgument]
        public InArgument<IEnumerable<ElasticIpAddress>> Addresses { get; set; }

        /// <summary>
        /// Region in Amazon containing the addresses to persist.
        /// </summary>
        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }

        /// <summary>
        /// Per-run state, reset at the start of each Execute; runs that share an instance are
        /// serialized.
        /// </summary>
        private AmazonWSModelEntities dataContext;
        /// <summary>
        /// Snapshot of the addresses already stored for the region, with Instance and Region
        /// expanded; it is not extended when new addresses are added.
        /// </summary>
        private List<ElasticIpAddress> existingAddresses;
        /// <summary>
        /// Address strings seen in the input; RemoveDeletedAddresses keeps only the stored
        /// addresses whose string appears here.
        /// </summary>
        private List<string> elaticAddresses;
        private Region region;
        private readonly object syncRoot = new object();

        /// <summary/>
        /// <param name="context"/>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            region = AmazonRegion.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceSaveActivityStart, GetType().Name, region.Name));
            elaticAddresses = new List<string>();
            dataContext = DataContext.Get(context);
            // The Region filter keeps addresses of other regions out of the snapshot, so this run
            // neither updates nor deletes them.
            existingAddresses = dataContext.ElasticIpAddresses.Expand(v => v.Instance)
                                           .Expand(v => v.Region)
                                           .Where(v => v.Region.Id == region.Id)
                                           .ToList();

            // ToList materialises the input before any change is queued; an item that fails the
            // null check is skipped and adds no address string.
            Addresses.Get(context).ToList().ForEach(x => AddOrUpdateAddress(x));
            RemoveDeletedAddresses();

            dataContext.SaveChanges();
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }

        private void AddOrUpdateAddress(ElasticIpAddress address)
        {
            // A null address returns here before its string is recorded, so it cannot protect a
            // stored address from deletion.
            if (!AmazonWSModelEntitiesExtensions.ValidateParametersNotNull("AddOrUpdateVolume", address))
                return;

            elaticAddresses.Add(address.Address);
            ElasticIpAddress existingAddress = existingAddresses.Where(v => v.Address == address.Address)
                                                                .FirstOrDefault();
            if (existingAddress == null) // Add the address if it doesn't exist.
            {
                dataContext.AddElasticIpAddress(region, address.Instance, address);
                return;
            }

            UpdateExistingAddress(existingAddress, address);
        }

        private void RemoveDeletedAddresses()
        {
            foreach (ElasticIpAddress existingAddress in existingAddresses)
            {
                // For example, with stored {a, b} and input {b, c}, b is updated, c is added and a
                // is deleted here.
                if (!elaticAddresses.Contains(existingAddress.Address))
                    dataContext.DeleteObject(existingAddress);
            }
        }

        private void UpdateExistingAddress(ElasticIpAddress existingAddress, ElasticIpAddress freshAddress)
        {
            // SetLink records the new Instance relation in the context so it is sent on
            // SaveChanges; assigning the property below only changes the local object.
            if (existingAddress.Instance != freshAddress.Instance)
            {
                dataContext.SetLink(existingAddress, v => v.Instance, freshAddress.Instance);
            }

            existingAddress.Instance = freshAddress.Instance;
            existingAddress.Scope = freshAddress.Scope;
            existingAddress.Region = region;
            existingAddress.Status = freshAddress.Status;
            existingAddress.AmazonAllocationId = freshAddress.AmazonAllocationId;
            existingAddress.AmazonAssociationId = freshAddress.AmazonAssociationId;

            // UpdateObject marks the entity as modified so the copied values are written by the
            // later SaveChanges.
            dataContext.UpdateObject(existingAddress);
        }

    }
}
