/*
 * Two workflow activities keep stored EC2 data in step with a supplied picture of the cloud.
 * AmazonSaveInstances takes pairs of an instance and its virtual machine. It adds or updates each
 * pair in two data-service contexts, saving both contexts after every batch. It then deletes
 * stored instances from the region that did not appear in the input. AmazonAssignVolumes compares
 * a comma-separated list of volume ids with the volumes stored as attached to one instance. It
 * attaches the missing ones, detaches the extra ones, waits on both groups and saves once at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Activities;
using System.ComponentModel;
using WellaNor.ManagementModel;
using Amazon.EC2.Model;
using Amazon.EC2;
using System.Linq;
using WellaNor.AmazonWSModel.Interface;
using System.Collections;
using WellaNor.Repository;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository.Tracking;
using System.Data.Services.Client;
using System.Globalization;
using System.Drawing;

namespace WellaNor.AmazonWSModel.Activities
{
    [CdkVisibleAttribute(false)]
    [Designer(typeof(AmazonSaveInstancesDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveInstances), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonSaveInstances : CodeActivity
    {
        /// <summary>
        /// Number of input pairs handled before both contexts are saved.
        /// </summary>
        private const int BATCHSIZE = 200;

        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<ManagementModelEntities> MgmtContext { get; set; }
        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }
        [RequiredArgument]
        public InArgument<IEnumerable<Tuple<Instance, VirtualMachine>>> InstanceMachinePairs { get; set; }

        /// <summary>
        /// Loads the region's stored instances and the EC2-hosted machines once, then applies the
        /// input in batches. Only after every batch has been saved does it remove instances that
        /// were not seen. If the input is empty, the loop never runs, and every stored instance in
        /// the region is handed to the removal step.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            Region amazonRegion = AmazonRegion.Get(context);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonWSModel.Activities.AmazonStrings.TraceSaveActivityStart, GetType().Name, amazonRegion.Name));

            // Per-run state is kept in locals and passed on, so concurrent runs of the same
            // activity definition stay apart.
            AmazonWSModelEntities dataContext = DataContext.Get(context);
            ManagementModelEntities mgmtContext = MgmtContext.Get(context);

            List<String> collectedInstanceAmazonIds = new List<String>();

            // Security groups and key pair are expanded here because the update and filter steps
            // below read them.
            List<Instance> existingInstances = dataContext.Instances.Expand(i => i.SecurityGroups).Expand(i => i.KeyPair).ToList();
            // The region's key pairs must be loaded before the next line can use them to narrow
            // the instance list.
            dataContext.LoadProperty(amazonRegion, r => r.KeyPairs);
            // Instances whose key pair is not one of this region's are dropped, so the removal
            // step never touches another region's instances.
            existingInstances = existingInstances.Where(i => amazonRegion.KeyPairs.Contains(i.KeyPair)).ToList();
            // Machines are matched by host endpoint type only, not by region, so this list can
            // hold machines from every EC2 region.
            List<VirtualMachine> existingCloudVMs = mgmtContext.VirtualMachines.Where(vm => vm.Host.ManagementEndpoint.InterfaceType == "AmazonEC2").ToList();


            // The input is enumerated again for the count and for each batch, so it must yield the
            // same sequence each time.
            int total = InstanceMachinePairs.Get(context).Count();
            // With 450 pairs, index takes the values 0, 200 and 400, giving batches of 200, 200
            // and 50.
            for (int index = 0; index < total; index += BATCHSIZE)
            {
                List<Tuple<Instance, VirtualMachine>> batch = InstanceMachinePairs.Get(context).Skip(index).Take(BATCHSIZE).ToList();

                foreach (Tuple<Instance, VirtualMachine> instancePair in batch)
                    AddOrUpdateInstance(dataContext, mgmtContext, existingInstances, existingCloudVMs, collectedInstanceAmazonIds, instancePair);

                // Both contexts are saved per batch, so a failure part way leaves the earlier
                // batches already saved.
                dataContext.SaveChanges();
                mgmtContext.SaveChanges();
            }

            // collectedInstanceAmazonIds now holds the id of every input instance and decides
            // which stored instances count as deleted.
            RemoveDeletedInstances(dataContext, mgmtContext, existingInstances, existingCloudVMs, collectedInstanceAmazonIds);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonWSModel.Activities.AmazonStrings.TraceActivityEnd, GetType().Name));
        }

        /// <summary>
        /// Records the incoming id, then either registers the pair as new entities or copies its
        /// values onto the tracked ones. Afterwards it re-sets the parent links on whichever
        /// instance and machine end up tracked. existingInstances is not extended with new
        /// instances, so a second pair with the same AmazonInstanceId is also treated as new.
        /// </summary>
        private void AddOrUpdateInstance(AmazonWSModelEntities dataContext, ManagementModelEntities mgmtContext, List<Instance> existingInstances,
                                         List<VirtualMachine> existingCloudVMs, List<String> collectedInstanceAmazonIds, Tuple<Instance, VirtualMachine> instancePair)
        {

            Instance newInstance = instancePair.Item1;
            VirtualMachine virtualMachine = instancePair.Item2;
            collectedInstanceAmazonIds.Add(newInstance.AmazonInstanceId);
            Instance existingInstance = existingInstances.Find(i => i.AmazonInstanceId == newInstance.AmazonInstanceId);

            if (existingInstance == null)
            {
                // A new instance always gets its machine added as a new entity as well.
                mgmtContext.AddToVirtualMachines(virtualMachine);

                dataContext.AddToInstances(newInstance);
                // Each group is linked explicitly so the data service records the many-to-many
                // relationship on save.
                foreach (SecurityGroup group in newInstance.SecurityGroups)
                    dataContext.AddLink(newInstance, i => i.SecurityGroups, group);
            }
            else
            {
                UpdateExistingInstance(dataContext, existingInstance, newInstance);

                // The stored instance points to its machine by VirtualMachineId, and the machine
                // is looked up in the EC2 machine list by that id.
                var existingVM = existingCloudVMs.Find(vm => vm.VirtualMachineID == existingInstance.VirtualMachineId);
                if (existingVM == null)
                {
                    // A stored instance with no matching machine gets the incoming machine added,
                    // and is repointed at that machine's id.
                    Logs.WriteDebug(AmazonStrings.InstanceWithoutVMObject);
                    mgmtContext.AddToVirtualMachines(virtualMachine);
                    existingInstance.VirtualMachineId = virtualMachine.VirtualMachineID;
                }
                else
                {
                    UpdateExistingVirtualMachine(existingVM, virtualMachine);
                    mgmtContext.UpdateObject(existingVM);
                    // From here the tracked machine stands in for the incoming one, so the Host
                    // and Owner links below are set on the entity the context already tracks.
                    virtualMachine = existingVM;
                }

                dataContext.UpdateObject(existingInstance);
                // Links below are set on the tracked instance; the incoming object only supplied
                // values.
                newInstance = existingInstance;
            }

            //get parents
            if (newInstance.KeyPair != null)
                dataContext.SetLink(newInstance, i => i.KeyPair, newInstance.KeyPair);
            // Only non-null parents are linked. A null Subnet, KeyPair or AvailabilityZone leaves
            // the earlier link as it was in the context.
            if (newInstance.Subnet != null)
                dataContext.SetLink(newInstance, i => i.Subnet, newInstance.Subnet);
            if (newInstance.AvailabilityZone != null)
                dataContext.SetLink(newInstance, i => i.AvailabilityZone, newInstance.AvailabilityZone);

            // Host and Owner were copied onto the tracked machine when it was updated, so these
            // links follow the incoming values.
            if (virtualMachine.Host != null)
                mgmtContext.SetLink(virtualMachine, vm => vm.Host, virtualMachine.Host);
            if(virtualMachine.Owner != null)
                mgmtContext.SetLink(virtualMachine, vm => vm.Owner, virtualMachine.Owner);
        }

        /// <summary>
        /// Copies the incoming fields, then works out the difference in security groups. It issues
        /// DeleteLink for each group that was dropped and AddLink for each group that was added.
        /// The old collection is captured before SecurityGroups is overwritten, so the two loops
        /// can compare old against new. With old {A, B} and new {B, C}, A is unlinked and C is
        /// linked.
        /// </summary>
        private void UpdateExistingInstance(AmazonWSModelEntities dataContext, Instance existingInstance, Instance newInstance)
        {
            var previousSecurityGroups = existingInstance.SecurityGroups;
            existingInstance.AvailabilityZone = newInstance.AvailabilityZone;
            existingInstance.KeyPair = newInstance.KeyPair;
            existingInstance.SecurityGroups = newInstance.SecurityGroups;
            existingInstance.Subnet = newInstance.Subnet;
            existingInstance.PrivateDNSName = newInstance.PrivateDNSName;
            existingInstance.PrivateIPAddress = newInstance.PrivateIPAddress;

            foreach (SecurityGroup group in previousSecurityGroups)
            {
                // remove existing security group if the instance no longer uses it
                if (!newInstance.SecurityGroups.Contains(group))
                {
                    dataContext.DeleteLink(existingInstance, i => i.SecurityGroups, group);
                }
            }

            foreach (SecurityGroup group in newInstance.SecurityGroups)
            {
                //Add any new security groups assigned to the instance.
                if (!previousSecurityGroups.Contains(group))
                {
                    dataContext.AddLink(existingInstance, i => i.SecurityGroups, group);
                }
            }
        }

        /// <summary>
        /// RecUpdateTime is set to the current UTC time, not copied, so it records when this sync
        /// ran.
        /// </summary>
        private void UpdateExistingVirtualMachine(VirtualMachine existingVirtualMachine, VirtualMachine newVirtualMachine)
        {
            existingVirtualMachine.GuestOS = newVirtualMachine.GuestOS;
            existingVirtualMachine.Host = newVirtualMachine.Host;
            existingVirtualMachine.RecUpdateTime = System.DateTime.UtcNow;
            existingVirtualMachine.VMDNSName = newVirtualMachine.VMDNSName;
            existingVirtualMachine.VMCreationDate = newVirtualMachine.VMCreationDate;
            existingVirtualMachine.VirtualMachineName = newVirtualMachine.VirtualMachineName;
            existingVirtualMachine.Notes = newVirtualMachine.Notes;
            existingVirtualMachine.Owner = newVirtualMachine.Owner;
            existingVirtualMachine.OwnerExists = newVirtualMachine.OwnerExists;
            existingVirtualMachine.VMTotalMemoryMB = newVirtualMachine.VMTotalMemoryMB;
            existingVirtualMachine.VMCPUs = newVirtualMachine.VMCPUs;
            existingVirtualMachine.VMTotalStorageGB = newVirtualMachine.VMTotalStorageGB;
        }

        /// <summary>
        /// Handles each stored instance from the region whose id was not in the input. If its
        /// machine is found and not managed, both the machine and the instance are deleted. If its
        /// machine is found and is managed, both are kept. If no machine is found, only the
        /// instance is deleted. Both contexts are then saved.
        /// </summary>
        private void RemoveDeletedInstances(AmazonWSModelEntities dataContext, ManagementModelEntities mgmtContext, List<Instance> existingInstances,
                                            List<VirtualMachine> existingCloudVMs, List<String> collectedInstanceAmazonIds)
        {
            foreach (Instance existingInstance in existingInstances)
            {
                if (!collectedInstanceAmazonIds.Contains(existingInstance.AmazonInstanceId))
                {
                    var existingVM = existingCloudVMs.Find(vm => vm.VirtualMachineID == existingInstance.VirtualMachineId);
                    if (existingVM != null)
                    {
                        if (!existingVM.IsManaged)
                        {
                            mgmtContext.DeleteObject(existingVM);
                            dataContext.DeleteInstance(existingInstance);
                        }
                    }
                    else
                    {
                        dataContext.DeleteInstance(existingInstance);
                    }
                }
            }
            // This save runs even when nothing was deleted.
            dataContext.SaveChanges();
            mgmtContext.SaveChanges();
        }
    }
    

    [CdkVisibleAttribute(false)]
    [Designer(typeof(AmazonAssignVolumesDesigner))]
    [ToolboxBitmap(typeof(AmazonAssignVolumes), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonAssignVolumes : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<string> AccessKeyId { get; set; }
        [RequiredArgument]
        public InArgument<string> RegionName { get; set; }
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }
        [RequiredArgument]
        public InArgument<string> InstanceId { get; set; }
        [RequiredArgument]
        public InArgument<string> VolumeIds { get; set; }

        /// <summary>
        /// Not required; when left unset, its value is TimeSpan.Zero and Execute replaces it with a
        /// default.
        /// </summary>
        public InArgument<TimeSpan> StateChangeTimeout { get; set; }

        [RequiredArgument]
        public OutArgument<bool> Success { get; set; }

        /// <summary>
        /// Loads the volumes stored as attached to the instance, matched by instance id, access key
        /// and region name. It then runs the attach pass followed by the detach pass. success comes
        /// back false if any single attach or detach threw. For example, with vol-1 and vol-2
        /// attached and the argument "vol-2,vol-3", vol-3 is attached and vol-1 is detached.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            String volumeIdsArgument = VolumeIds.Get(context);
            VirtualMachine virtualMachine = VirtualMachine.Get(context);

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceVirtualMachineVolumeActivityStart, GetType().Name, virtualMachine.VirtualMachineName, volumeIdsArgument));

            AmazonEC2 ec2 = Client.Get(context);
            AmazonWSModelEntities dataContext = DataContext.Get(context);

            string instanceId = InstanceId.Get(context);
            string regionName = RegionName.Get(context);
            string accessKeyId = AccessKeyId.Get(context);

            bool success = true;
            TimeSpan stateChangeTimeout = StateChangeTimeout.Get(context);
            // A zero timeout stands for "not given" and becomes two hours.
            if (TimeSpan.Zero == stateChangeTimeout)
            {
                stateChangeTimeout = new TimeSpan(2, 0, 0);
            }

            // Parse comma-separated list of volume IDs. These are the volume IDs that this instance should be attached to.
            char[] separator = { ',' };
            // Each id is trimmed, so "vol-1, vol-2" yields "vol-2". An empty argument yields one
            // empty entry. Attaching skips that entry, but every existing volume is then detached.
            String[] volumeIdsList = volumeIdsArgument.Split(separator).Select(v => v.Trim()).ToArray();

            var amazonEC2Services = new AmazonEC2Services(ec2);

            List<ElasticBlockStorageVolume> existingVolumes = dataContext.ElasticBlockStorageVolumes.Expand(v => v.Instance)
                .Where(v => v.Instance.AmazonInstanceId == instanceId
                           && v.AvailabilityZone.Region.AccessKey.AmazonAccessKeyID == accessKeyId
                           && v.AvailabilityZone.Region.Name == regionName).ToList();

           // The instance is fetched with its volumes expanded and must exist; otherwise the
           // activity throws before any attach or detach.
           Instance instance = dataContext.GetInstance(i => i.ElasticBlockStorageVolumes, instanceId, accessKeyId, regionName);

            if (instance == null)
            {
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, AmazonStrings.InstanceNotFoundError, instanceId));
            }

            success = AssignNewVolumes(context, dataContext, accessKeyId, regionName, volumeIdsList, existingVolumes, instance, amazonEC2Services, stateChangeTimeout, virtualMachine);
            // success is passed by reference so that a detach failure also clears a result already
            // set by the attach pass.
            RemoveOldVolumes(context, dataContext, volumeIdsList, existingVolumes, amazonEC2Services, ref success, stateChangeTimeout, virtualMachine);
            // One save at the end commits the changes from both passes together.
            dataContext.SaveChanges();

            Success.Set(context, success);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonWSModel.Activities.AmazonStrings.TraceActivityEnd, GetType().Name));
        }

        /// <summary>
        /// Attaches each listed id that is non-empty and not already in existingVolumes. Each
        /// failure is caught per volume and logged as a warning; it clears success, and the loop
        /// goes on with the next id. Because existingVolumes is not updated here, an id given twice
        /// is attempted twice. The wait covers only the volumes whose attach call returned.
        /// </summary>
        private bool AssignNewVolumes(CodeActivityContext context, AmazonWSModelEntities dataContext, string accessKeyId, string regionName,
                                      String[] volumeIdsList, List<ElasticBlockStorageVolume> existingVolumes, Instance instance,
                                      AmazonEC2Services amazonEC2Services, TimeSpan stateChangeTimeout, VirtualMachine virtualMachine)
        {
            bool success = true;
            List<ElasticBlockStorageVolume> volumes = new List<ElasticBlockStorageVolume>();

            foreach (string volumeId in volumeIdsList)
            {
                try
                {
                    //attaching
                    if (!String.IsNullOrEmpty(volumeId) && existingVolumes.Where(v => v.AmazonEbsVolumeId == volumeId).Count() <= 0)
                    {
                        ElasticBlockStorageVolume volume = dataContext.GetVolume(volumeId, v => v.Instance, accessKeyId, regionName);
                        amazonEC2Services.AttachInstanceToElasticBlockStorageVolume(dataContext, instance, volume, null);
                        volumes.Add(volume); 
                        // The audit entry is written only after the attach call returned without
                        // throwing.
                        ActivitiesCommon.LogActionToAuditLog(context, 10029, String.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeAttachFinished, volume.Name, virtualMachine.VirtualMachineName), virtualMachine.GetType().Name, virtualMachine.VirtualMachineID.ToString(), virtualMachine.VirtualMachineName);
                    }
                }
                catch (Exception e)
                {
                    Logs.WriteExceptionAsWarning(string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeAttachError, volumeId, instance.AmazonInstanceId), e);
                    success = false;
                }
            }

            // Runs even when no volume was attached; the wait is bounded by stateChangeTimeout.
            amazonEC2Services.WaitForStateChange(volumes, stateChangeTimeout, "available");

            return success;
        }

        /// <summary>
        /// Detaches every stored volume whose id is not in the trimmed list. The comparison is
        /// exact, so ids that differ in case count as absent. Each failure is logged as a warning
        /// and clears success, and the pass continues. The wait covers only the volumes whose
        /// detach call returned.
        /// </summary>
        private void RemoveOldVolumes(CodeActivityContext context, AmazonWSModelEntities dataContext, String[] volumeIdsList, 
                                      List<ElasticBlockStorageVolume> existingVolumes, AmazonEC2Services amazonEC2Services,
                                      ref bool success, TimeSpan stateChangeTimeout, VirtualMachine virtualMachine)
        {
            // Detach any volumes that are not found in the passed-in list
            List<ElasticBlockStorageVolume> volumesDetached = new List<ElasticBlockStorageVolume>();

            foreach (ElasticBlockStorageVolume volume in existingVolumes)
            {
                try
                {
                    if (!volumeIdsList.Contains(volume.AmazonEbsVolumeId))
                    {
                        amazonEC2Services.DetachInstanceFromElasticBlockStorageVolume(dataContext, volume);
                        volumesDetached.Add(volume);
                        ActivitiesCommon.LogActionToAuditLog(context, 10030, String.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeDetachFinished, volume.Name, virtualMachine.VirtualMachineName), virtualMachine.GetType().Name, virtualMachine.VirtualMachineID.ToString(), virtualMachine.VirtualMachineName);
                    }
                }
                catch (Exception e)
                {
                    string msg = String.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeDetachError, volume.AmazonEbsVolumeId);
                    Logs.WriteExceptionAsWarning(msg, e);
                    success = false;
                }
            }

            // The wait runs after every detach has been issued, so all of them wait together under
            // one timeout.
            amazonEC2Services.WaitForStateChange(volumesDetached, stateChangeTimeout, "in-use");
        }
    }
}
