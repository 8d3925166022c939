using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Amazon.EC2;
using Amazon.EC2.Model;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.OpenSsl;
using WellaNor.ManagementModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Interface
{
    /// <summary>
    /// EC2 operations of the Amazon activities over one client, and the client configuration read from the management
    /// endpoint whose credential is the access key.
    /// </summary>
    public class AmazonEC2Services
    {
        /// <summary>
        /// The wait between two reads of a state that is expected to change.
        /// </summary>
        public static readonly TimeSpan DefaultStatePollingTimeSpan = TimeSpan.FromSeconds(10);

        /// <summary>
        /// How long a launched instance may take to run before it counts as unresponsive.
        /// </summary>
        private static readonly TimeSpan ResponsiveTimeout = TimeSpan.FromMinutes(30);

        private const int MaxTagLength = 255;

        private readonly AmazonEC2 client;

        public AmazonEC2Services(AmazonEC2 client)
        {
            this.client = client;
        }

        /// <summary>
        /// A tag value cut to the length the model's columns hold.
        /// </summary>
        public static string TruncateTag(string value)
        {
            return value == null || value.Length <= MaxTagLength ? value : value.Substring(0, MaxTagLength);
        }

        /// <summary>
        /// The Amazon endpoint whose credential's user name is the access key id, with its properties; null when there is none.
        /// </summary>
        public static ManagementEndpoint GetEndpointForAccessKeyId(string accessKeyId, ManagementModelEntities managementContext)
        {
            var endpoint = managementContext.ConnectionCredentials.Expand(c => c.ManagementEndpoints)
                .Where(c => c.UserName == accessKeyId).ToList()
                .SelectMany(c => c.ManagementEndpoints).FirstOrDefault(e => e.InterfaceType == "AmazonEC2");
            if (endpoint != null)
            {
                managementContext.LoadProperty(endpoint, e => e.ManagementEndpointProperties);
            }

            return endpoint;
        }

        /// <summary>
        /// The endpoint's properties named with the prefix (e.g. "amazon.AmazonEC2Config.MaxErrorRetry"), by the name that follows it.
        /// </summary>
        public static Dictionary<string, string> GetConfigPropertiesFromEndpoint(ManagementEndpoint endpoint, string prefix)
        {
            var properties = new Dictionary<string, string>();
            if (endpoint != null)
            {
                foreach (var property in endpoint.ManagementEndpointProperties.Where(p => p.Name != null && p.Name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)))
                {
                    properties[property.Name.Substring(prefix.Length)] = property.Value;
                }
            }

            return properties;
        }

        /// <summary>
        /// Adds the endpoint's proxy ("__Proxy.Address", "__Proxy.Port" and the user of "__Proxy.CredentialId") when
        /// both address and port are set.
        /// </summary>
        public static void AddProxyProperties(ManagementEndpoint endpoint, ManagementModelEntities managementContext, Dictionary<string, string> properties)
        {
            if (endpoint == null)
            {
                return;
            }

            Func<string, string> value = name => endpoint.ManagementEndpointProperties.Where(p => p.Name == name).Select(p => p.Value).FirstOrDefault();
            string address = value("__Proxy.Address"), port = value("__Proxy.Port"), credentialId = value("__Proxy.CredentialId");
            if (string.IsNullOrWhiteSpace(address) || string.IsNullOrWhiteSpace(port))
            {
                return;
            }

            properties["ProxyHost"] = address;
            properties["ProxyPort"] = port;
            if (!string.IsNullOrEmpty(credentialId))
            {
                var credential = managementContext.ConnectionCredentials.Where(c => c.CredentialID == new Guid(credentialId)).FirstOrDefault();
                if (credential != null)
                {
                    properties["ProxyUsername"] = credential.UserName;
                    properties["ProxyPassword"] = credential.Password;
                }
            }
        }

        /// <summary>
        /// Sets each property of the client configuration that the dictionary names; other names are logged and skipped.
        /// </summary>
        public static void SetConfigProperties(object config, Dictionary<string, string> properties)
        {
            foreach (var property in properties)
            {
                var info = config.GetType().GetProperty(property.Key);
                if (info == null || !info.CanWrite)
                {
                    Logs.WriteWarningFormatted("{0} has no property {1}; its value is not used.", config.GetType().Name, property.Key);
                    continue;
                }

                info.SetValue(config, Convert.ChangeType(property.Value, info.PropertyType, CultureInfo.InvariantCulture), null);
            }
        }

        private RunningInstance DescribeInstance(string instanceId)
        {
            var request = new DescribeInstancesRequest();
            request.InstanceId.Add(instanceId);
            return this.client.DescribeInstances(request).DescribeInstancesResult.Reservation.SelectMany(r => r.RunningInstance).First(i => i.InstanceId == instanceId);
        }

        public AmazonInstanceStates GetAmazonInstanceState(string instanceId)
        {
            return (AmazonInstanceStates)(this.DescribeInstance(instanceId).InstanceState.Code & 0xFF);
        }

        /// <summary>
        /// Launches one instance of the blueprint's image with the key pair, in the machine's subnet
        /// ("__amazon.subnetId") or zone ("Vrm.DataCenter.Location", else the reservation's first), with its instance
        /// type ("__amazon.instanceType") and security groups ("__amazon.securityGroups", ids of the reservation's
        /// groups); adds the instance to the Amazon context with its links.
        /// </summary>
        public Instance RunInstance(ManagementModelEntities dataContext, AmazonWSModelEntities amazonDataContext, Collection<VirtualMachineProperty> machineProperties, AmazonHostReservation hostReservation, KeyPair keyPair, AmazonVirtualMachineTemplate template)
        {
            Func<string, string> property = name => machineProperties.Where(p => p.PropertyName == name).Select(p => p.PropertyValue).FirstOrDefault();
            var request = new RunInstancesRequest { ImageId = template.Image.AmazonImageId, MinCount = 1, MaxCount = 1, KeyName = keyPair.Name, InstanceType = property("__amazon.instanceType") };
            var subnetId = property("__amazon.subnetId");
            var subnet = string.IsNullOrEmpty(subnetId) ? null : hostReservation.Subnets.First(s => s.Id == int.Parse(subnetId, CultureInfo.InvariantCulture));
            var groupIds = (property("__amazon.securityGroups") ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
            var groups = hostReservation.SecurityGroups.Where(g => groupIds.Contains(g.Id)).ToList();
            AvailabilityZone zone = null;
            if (subnet != null)
            {
                request.SubnetId = subnet.AmazonSubnetId;
            }
            else
            {
                zone = hostReservation.AvailabilityZones.FirstOrDefault(z => z.Name == property("Vrm.DataCenter.Location")) ?? hostReservation.AvailabilityZones.FirstOrDefault();
                request.Placement = new Placement { AvailabilityZone = zone == null ? null : zone.Name };
            }

            request.SecurityGroupId.AddRange(groups.Select(g => g.AmazonSecurityGroupId));
            var launched = this.client.RunInstances(request).RunInstancesResult.Reservation.RunningInstance.First();

            var instance = new Instance { AmazonInstanceId = launched.InstanceId, PrivateDNSName = launched.PrivateDnsName, PrivateIPAddress = launched.PrivateIpAddress, KeyPair = keyPair, Subnet = subnet, AvailabilityZone = zone };
            amazonDataContext.AddToInstances(instance);
            amazonDataContext.SetLink(instance, i => i.KeyPair, keyPair);
            if (subnet != null)
            {
                amazonDataContext.SetLink(instance, i => i.Subnet, subnet);
            }

            if (zone != null)
            {
                amazonDataContext.SetLink(instance, i => i.AvailabilityZone, zone);
            }

            foreach (var group in groups)
            {
                instance.SecurityGroups.Add(group);
                amazonDataContext.AddLink(instance, i => i.SecurityGroups, group);
            }

            return instance;
        }

        /// <summary>
        /// Waits until the instance runs; false when it stops on the way or does not run within ResponsiveTimeout.
        /// </summary>
        public bool EnsureResponsiveForInstance(Instance instance)
        {
            var start = DateTime.Now;
            while (true)
            {
                var state = this.GetAmazonInstanceState(instance.AmazonInstanceId);
                if (state == AmazonInstanceStates.Running)
                {
                    return true;
                }

                if (state != AmazonInstanceStates.Pending || DateTime.Now - start > ResponsiveTimeout)
                {
                    return false;
                }

                Thread.Sleep(DefaultStatePollingTimeSpan);
            }
        }

        /// <summary>
        /// Tags the instance with the machine's name, description (notes) and owner.
        /// </summary>
        public void SetInstanceProperties(string instanceId, VirtualMachine virtualMachine)
        {
            this.UpdateTags(instanceId, virtualMachine.VirtualMachineName, virtualMachine.Notes, virtualMachine.Owner == null ? null : virtualMachine.Owner.UserName);
        }

        /// <summary>
        /// Sets the Name, Description and DCAC Owner tags of an instance or volume.
        /// </summary>
        public void UpdateTags(string resourceId, string name, string description, string owner)
        {
            var request = new CreateTagsRequest();
            request.ResourceId.Add(resourceId);
            request.Tag.Add(new Tag { Key = "Name", Value = name ?? string.Empty });
            request.Tag.Add(new Tag { Key = "Description", Value = description ?? string.Empty });
            request.Tag.Add(new Tag { Key = "DCAC Owner", Value = owner ?? string.Empty });
            this.client.CreateTags(request);
        }

        /// <summary>
        /// Reads the instance's DNS names and private address into the instance and the machine (VMDNSName, the public name).
        /// </summary>
        public void GetInstanceDnsProperties(Instance instance, VirtualMachine virtualMachine)
        {
            var running = this.DescribeInstance(instance.AmazonInstanceId);
            instance.PrivateDNSName = running.PrivateDnsName;
            instance.PrivateIPAddress = running.PrivateIpAddress;
            virtualMachine.VMDNSName = running.PublicDnsName;
        }

        /// <summary>
        /// The administrator password Amazon keeps for the instance, decrypted with the key pair's private key (PEM);
        /// null while Amazon has none.
        /// </summary>
        public string GetInstancePassword(string instanceId, string privateKey)
        {
            var request = new GetPasswordDataRequest { InstanceId = instanceId };
            var data = this.client.GetPasswordData(request).GetPasswordDataResult.PasswordData.Data;
            if (string.IsNullOrWhiteSpace(data))
            {
                return null;
            }

            var keys = (AsymmetricCipherKeyPair)new PemReader(new StringReader(privateKey)).ReadObject();
            var rsa = new Pkcs1Encoding(new RsaEngine());
            rsa.Init(false, keys.Private);
            var bytes = Convert.FromBase64String(data.Trim());
            return Encoding.UTF8.GetString(rsa.ProcessBlock(bytes, 0, bytes.Length));
        }

        /// <summary>
        /// Attaches the volume to the instance (at the device given, else the volume's) and links them in the context.
        /// </summary>
        public void AttachInstanceToElasticBlockStorageVolume(AmazonWSModelEntities dataContext, Instance instance, ElasticBlockStorageVolume volume, string device)
        {
            var request = new AttachVolumeRequest { VolumeId = volume.AmazonEbsVolumeId, InstanceId = instance.AmazonInstanceId, Device = device ?? volume.DeviceName };
            var attachment = this.client.AttachVolume(request).AttachVolumeResult.Attachment;
            volume.Instance = instance;
            volume.DeviceName = attachment.Device;
            volume.AttachTime = DateTime.UtcNow;
            dataContext.SetLink(volume, v => v.Instance, instance);
            dataContext.UpdateObject(volume);
        }

        /// <summary>
        /// Detaches the volume from its instance and unlinks them; false (and a warning) when Amazon refuses.
        /// </summary>
        public bool DetachInstanceFromElasticBlockStorageVolume(AmazonWSModelEntities dataContext, ElasticBlockStorageVolume volume)
        {
            try
            {
                this.client.DetachVolume(new DetachVolumeRequest { VolumeId = volume.AmazonEbsVolumeId });
            }
            catch (AmazonEC2Exception e)
            {
                Logs.WriteExceptionAsWarning(string.Format(CultureInfo.InvariantCulture, "Volume {0} was not detached.", volume.AmazonEbsVolumeId), e);
                return false;
            }

            volume.Instance = null;
            volume.AttachTime = null;
            dataContext.SetLink(volume, v => v.Instance, null);
            dataContext.UpdateObject(volume);
            return true;
        }

        /// <summary>
        /// Waits until no volume is in the given state any more, keeping each volume's Status as Amazon reports it;
        /// false when the timeout passes first.
        /// </summary>
        public bool WaitForStateChange(List<ElasticBlockStorageVolume> volumes, TimeSpan timeout, string state)
        {
            var start = DateTime.Now;
            while (volumes.Count > 0)
            {
                var request = new DescribeVolumesRequest();
                request.VolumeId.AddRange(volumes.Select(v => v.AmazonEbsVolumeId));
                foreach (var found in this.client.DescribeVolumes(request).DescribeVolumesResult.Volume)
                {
                    volumes.Where(v => v.AmazonEbsVolumeId == found.VolumeId).ToList().ForEach(v => v.Status = found.Status);
                }

                if (volumes.All(v => v.Status != state))
                {
                    break;
                }

                if (DateTime.Now - start > timeout)
                {
                    return false;
                }

                Thread.Sleep(DefaultStatePollingTimeSpan);
            }

            return true;
        }
    }
}
