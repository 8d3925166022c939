// Stand-in for the AWS SDK for .NET version 1 (assembly AWSSDK): AWSClientFactory and the Amazon EC2 client with the
// calls this product makes. It reaches no AWS: each account (access key) and region (from the client's ServiceURL) is a
// plain in-memory cloud, kept for the life of the process, whose instances, images, key pairs, security groups, volumes,
// tags and zones the calls create, change and answer from. A region has two zones (<region>a, <region>b) and a
// "default" security group; an AMI becomes known when an instance is launched from it. Pending, stopping and
// shutting-down instances and creating volumes move on to their next state when they are next described. Key pairs
// are RSA keys; an instance's administrator password is kept encrypted with its key pair's public key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Amazon.EC2;
using Amazon.EC2.Model;
using Amazon.ElasticLoadBalancing;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace Amazon
{
    public static class AWSClientFactory
    {
        public static AmazonEC2 CreateAmazonEC2Client(string awsAccessKey, string awsSecretAccessKey, AmazonEC2Config config)
        {
            return new AmazonEC2Client(awsAccessKey, awsSecretAccessKey, config);
        }

        public static AmazonElasticLoadBalancing CreateAmazonElasticLoadBalancingClient(string awsAccessKey, string awsSecretAccessKey, AmazonElasticLoadBalancingConfig config)
        {
            return new AmazonElasticLoadBalancingClient(awsAccessKey, awsSecretAccessKey, config);
        }
    }

    /// <summary>The in-memory state of one account in one region.</summary>
    internal class Cloud
    {
        static readonly Dictionary<string, Cloud> clouds = new Dictionary<string, Cloud>();
        int next;
        public readonly string Region;
        public readonly List<RunningInstance> Instances = new List<RunningInstance>();
        public readonly Dictionary<string, string> Passwords = new Dictionary<string, string>();
        public readonly List<Image> Images = new List<Image>();
        public readonly Dictionary<string, Tuple<KeyPair, AsymmetricKeyParameter>> KeyPairs = new Dictionary<string, Tuple<KeyPair, AsymmetricKeyParameter>>();
        public readonly List<SecurityGroup> SecurityGroups = new List<SecurityGroup>();
        public readonly List<Volume> Volumes = new List<Volume>();
        public readonly List<Address> Addresses = new List<Address>();
        public readonly List<Subnet> Subnets = new List<Subnet>();
        public readonly List<Vpc> Vpcs = new List<Vpc>();
        public readonly Dictionary<string, List<Tag>> Tags = new Dictionary<string, List<Tag>>();
        public readonly Dictionary<string, ElasticLoadBalancing.Model.LoadBalancerDescription> LoadBalancers = new Dictionary<string, ElasticLoadBalancing.Model.LoadBalancerDescription>();

        Cloud(string region)
        {
            Region = region;
            SecurityGroups.Add(new SecurityGroup { GroupId = NewId("sg"), GroupName = "default", GroupDescription = "default group", OwnerId = "self" });
        }

        /// <summary>The cloud of the access key in the region that the service URL names (ec2.REGION.amazonaws.com; ec2.amazonaws.com is us-east-1).</summary>
        public static Cloud Of(string accessKey, string serviceUrl)
        {
            var labels = new Uri(serviceUrl).Host.Split('.');
            var region = labels.Length > 2 && labels[1] != "amazonaws" ? labels[1] : labels.Length > 2 ? "us-east-1" : labels[0];
            lock (clouds)
            {
                Cloud cloud;
                if (!clouds.TryGetValue(accessKey + "/" + region, out cloud))
                {
                    clouds[accessKey + "/" + region] = cloud = new Cloud(region);
                }

                return cloud;
            }
        }

        public static IEnumerable<string> RegionsOf(string accessKey)
        {
            lock (clouds)
            {
                return clouds.Keys.Where(k => k.StartsWith(accessKey + "/")).Select(k => k.Substring(accessKey.Length + 1)).ToList();
            }
        }

        public string NewId(string prefix)
        {
            return prefix + "-" + (++next).ToString("x8");
        }

        public List<Tag> TagsOf(string resourceId)
        {
            List<Tag> tags;
            if (!Tags.TryGetValue(resourceId, out tags))
            {
                Tags[resourceId] = tags = new List<Tag>();
            }

            return tags;
        }

        public RunningInstance Instance(string instanceId)
        {
            var instance = Instances.FirstOrDefault(i => i.InstanceId == instanceId);
            if (instance == null)
            {
                throw new AmazonEC2Exception("The instance ID '" + instanceId + "' does not exist", "InvalidInstanceID.NotFound");
            }

            return instance;
        }

        public Volume Volume(string volumeId)
        {
            var volume = Volumes.FirstOrDefault(v => v.VolumeId == volumeId);
            if (volume == null)
            {
                throw new AmazonEC2Exception("The volume '" + volumeId + "' does not exist.", "InvalidVolume.NotFound");
            }

            return volume;
        }
    }
}

namespace Amazon.EC2
{
    public class AmazonEC2Config
    {
        public string ServiceURL { get; set; } = "https://ec2.amazonaws.com";

        public AmazonEC2Config WithServiceURL(string serviceURL)
        {
            ServiceURL = serviceURL;
            return this;
        }
    }

    public class AmazonEC2Exception : Exception
    {
        public AmazonEC2Exception(string message, string errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        public string ErrorCode { get; private set; }
    }

    public interface AmazonEC2 : IDisposable
    {
        DescribeInstancesResponse DescribeInstances(DescribeInstancesRequest request);
        RunInstancesResponse RunInstances(RunInstancesRequest request);
        StartInstancesResponse StartInstances(StartInstancesRequest request);
        StopInstancesResponse StopInstances(StopInstancesRequest request);
        RebootInstancesResponse RebootInstances(RebootInstancesRequest request);
        TerminateInstancesResponse TerminateInstances(TerminateInstancesRequest request);
        GetPasswordDataResponse GetPasswordData(GetPasswordDataRequest request);
        DescribeImagesResponse DescribeImages(DescribeImagesRequest request);
        DescribeRegionsResponse DescribeRegions(DescribeRegionsRequest request);
        DescribeAvailabilityZonesResponse DescribeAvailabilityZones(DescribeAvailabilityZonesRequest request);
        DescribeAddressesResponse DescribeAddresses(DescribeAddressesRequest request);
        DescribeSecurityGroupsResponse DescribeSecurityGroups(DescribeSecurityGroupsRequest request);
        DescribeSubnetsResponse DescribeSubnets(DescribeSubnetsRequest request);
        DescribeVpcsResponse DescribeVpcs(DescribeVpcsRequest request);
        DescribeKeyPairsResponse DescribeKeyPairs(DescribeKeyPairsRequest request);
        CreateKeyPairResponse CreateKeyPair(CreateKeyPairRequest request);
        DeleteKeyPairResponse DeleteKeyPair(DeleteKeyPairRequest request);
        DescribeVolumesResponse DescribeVolumes(DescribeVolumesRequest request);
        CreateVolumeResponse CreateVolume(CreateVolumeRequest request);
        DeleteVolumeResponse DeleteVolume(DeleteVolumeRequest request);
        AttachVolumeResponse AttachVolume(AttachVolumeRequest request);
        DetachVolumeResponse DetachVolume(DetachVolumeRequest request);
        CreateTagsResponse CreateTags(CreateTagsRequest request);
        DescribeTagsResponse DescribeTags(DescribeTagsRequest request);
    }

    public class AmazonEC2Client : AmazonEC2
    {
        readonly Cloud cloud;
        readonly string accessKey;
        bool disposed;

        /// <summary>
        /// The secret key is ignored, so any secret works. Real EC2 rejects requests not signed
        /// with the matching secret.
        /// </summary>
        public AmazonEC2Client(string awsAccessKeyId, string awsSecretAccessKey, AmazonEC2Config config)
        {
            accessKey = awsAccessKeyId;
            cloud = Cloud.Of(awsAccessKeyId, config.ServiceURL);
        }

        public void Dispose()
        {
            disposed = true;
        }

        T Call<T>(Func<T> call)
        {
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }

            lock (cloud)
            {
                return call();
            }
        }

        static void Move(RunningInstance instance)
        {
            var next = new Dictionary<string, int> { { "pending", 16 }, { "stopping", 80 }, { "shutting-down", 48 } };
            if (next.ContainsKey(instance.InstanceState.Name))
            {
                instance.InstanceState = InstanceState.Of(next[instance.InstanceState.Name]);
            }
        }

        List<InstanceStateChange> Change(List<string> instanceIds, Func<RunningInstance, int> newState)
        {
            var instances = instanceIds.Select(cloud.Instance).ToList();
            return instances.Select(i =>
            {
                i.InstanceState = InstanceState.Of(newState(i));
                // Only InstanceId is filled in. The real result also gives the previous and
                // current state.
                return new InstanceStateChange { InstanceId = i.InstanceId };
            }).ToList();
        }

        static AmazonEC2Exception IncorrectState(RunningInstance instance)
        {
            return new AmazonEC2Exception("The instance '" + instance.InstanceId + "' is not in a state from which it can be changed (" + instance.InstanceState.Name + ").", "IncorrectInstanceState");
        }

        public DescribeInstancesResponse DescribeInstances(DescribeInstancesRequest request)
        {
            return Call(() =>
            {
                var instances = request.InstanceId.Count == 0 ? cloud.Instances : request.InstanceId.Select(cloud.Instance).ToList();
                instances.ForEach(Move);
                return new DescribeInstancesResponse { DescribeInstancesResult = new DescribeInstancesResult { Reservation = instances.GroupBy(i => i.ReservationId).Select(g => new Reservation { ReservationId = g.Key, RunningInstance = g.ToList() }).ToList() } };
            });
        }

        public RunInstancesResponse RunInstances(RunInstancesRequest request)
        {
            return Call(() =>
            {
                if (request.KeyName != null && !cloud.KeyPairs.ContainsKey(request.KeyName))
                {
                    throw new AmazonEC2Exception("The key pair '" + request.KeyName + "' does not exist", "InvalidKeyPair.NotFound");
                }

                var zone = request.Placement?.AvailabilityZone;
                if (zone != null && zone != cloud.Region + "a" && zone != cloud.Region + "b")
                {
                    throw new AmazonEC2Exception("Invalid availability zone: [" + zone + "]", "InvalidParameterValue");
                }

                // An unknown image ID is accepted and registered here. Real EC2 refuses it with
                // InvalidAMIID.NotFound.
                if (!cloud.Images.Any(i => i.ImageId == request.ImageId))
                {
                    cloud.Images.Add(new Image { ImageId = request.ImageId, ImageState = "available", ImageType = "machine", Visibility = "Public" });
                }

                var reservation = new Reservation { ReservationId = cloud.NewId("r") };
                // MaxCount is ignored and exactly MinCount instances, at least one, are launched.
                // Real EC2 launches up to MaxCount when it can.
                for (int n = 0; n < Math.Max(1, request.MinCount); n++)
                {
                    var instance = new RunningInstance
                    {
                        InstanceId = cloud.NewId("i"),
                        ReservationId = reservation.ReservationId,
                        InstanceType = request.InstanceType ?? "m1.small",
                        KeyName = request.KeyName,
                        SubnetId = request.SubnetId,
                        GroupId = request.SecurityGroupId.Count > 0 ? request.SecurityGroupId : cloud.SecurityGroups.Take(1).Select(g => g.GroupId).ToList(),
                        Placement = new Placement { AvailabilityZone = zone ?? cloud.Region + "a" },
                        InstanceState = InstanceState.Of(0),
                        LaunchTime = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
                    };
                    instance.PrivateIpAddress = "10.0.0." + cloud.Instances.Count % 250;
                    instance.PrivateDnsName = "ip-10-0-0-" + cloud.Instances.Count % 250 + ".ec2.internal";
                    instance.PublicDnsName = request.SubnetId == null ? instance.InstanceId + "." + cloud.Region + ".compute.amazonaws.com" : string.Empty;
                    instance.Tag = cloud.TagsOf(instance.InstanceId);
                    if (request.KeyName != null)
                    {
                        var password = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Substring(0, 12);
                        var rsa = new Pkcs1Encoding(new RsaEngine());
                        rsa.Init(true, cloud.KeyPairs[request.KeyName].Item2);
                        var bytes = Encoding.UTF8.GetBytes(password);
                        cloud.Passwords[instance.InstanceId] = Convert.ToBase64String(rsa.ProcessBlock(bytes, 0, bytes.Length));
                    }

                    cloud.Instances.Add(instance);
                    reservation.RunningInstance.Add(instance);
                }

                return new RunInstancesResponse { RunInstancesResult = new RunInstancesResult { Reservation = reservation } };
            });
        }

        public StartInstancesResponse StartInstances(StartInstancesRequest request)
        {
            return Call(() =>
            {
                Change(request.InstanceId, i =>
                {
                    if (i.InstanceState.Code == 48 || i.InstanceState.Code == 32 || i.InstanceState.Code == 64)
                    {
                        throw IncorrectState(i);
                    }

                    return i.InstanceState.Code == 80 ? 0 : i.InstanceState.Code;
                });
                return new StartInstancesResponse();
            });
        }

        public StopInstancesResponse StopInstances(StopInstancesRequest request)
        {
            return Call(() =>
            {
                Change(request.InstanceId, i =>
                {
                    if (i.InstanceState.Code == 48 || i.InstanceState.Code == 32 || (i.InstanceState.Code == 0 && !request.Force))
                    {
                        throw IncorrectState(i);
                    }

                    return i.InstanceState.Code == 80 ? 80 : 64;
                });
                return new StopInstancesResponse();
            });
        }

        public RebootInstancesResponse RebootInstances(RebootInstancesRequest request)
        {
            return Call(() =>
            {
                Change(request.InstanceId, i =>
                {
                    if (i.InstanceState.Code != 16)
                    {
                        throw IncorrectState(i);
                    }

                    return 16;
                });
                return new RebootInstancesResponse();
            });
        }

        public TerminateInstancesResponse TerminateInstances(TerminateInstancesRequest request)
        {
            return Call(() =>
            {
                var changes = Change(request.InstanceId, i => i.InstanceState.Code == 48 ? 48 : 32);
                foreach (var volume in cloud.Volumes.Where(v => v.Attachment.Any(a => request.InstanceId.Contains(a.InstanceId))))
                {
                    volume.Attachment.Clear();
                    volume.Status = "available";
                }

                return new TerminateInstancesResponse { TerminateInstancesResult = new TerminateInstancesResult { TerminatingInstance = changes } };
            });
        }

        public GetPasswordDataResponse GetPasswordData(GetPasswordDataRequest request)
        {
            return Call(() =>
            {
                string data;
                // The password is there as soon as the instance is launched. On real EC2 it
                // appears only some minutes after the instance starts.
                cloud.Passwords.TryGetValue(cloud.Instance(request.InstanceId).InstanceId, out data);
                return new GetPasswordDataResponse { GetPasswordDataResult = new GetPasswordDataResult { PasswordData = new PasswordData { Data = data ?? string.Empty } } };
            });
        }

        public DescribeImagesResponse DescribeImages(DescribeImagesRequest request)
        {
            // Request IDs and filters are ignored and every known image is returned, unlike real
            // EC2. The same goes for addresses, security groups, subnets, VPCs and key pairs.
            return Call(() => new DescribeImagesResponse { DescribeImagesResult = new DescribeImagesResult { Image = cloud.Images.ToList() } });
        }

        public DescribeRegionsResponse DescribeRegions(DescribeRegionsRequest request)
        {
            // Only regions this access key has already used in this process are listed. Real EC2
            // lists every region.
            return Call(() => new DescribeRegionsResponse { DescribeRegionsResult = new DescribeRegionsResult { Region = Cloud.RegionsOf(accessKey).Select(r => new Region { RegionName = r, Endpoint = "ec2." + r + ".amazonaws.com" }).ToList() } });
        }

        public DescribeAvailabilityZonesResponse DescribeAvailabilityZones(DescribeAvailabilityZonesRequest request)
        {
            return Call(() => new DescribeAvailabilityZonesResponse { DescribeAvailabilityZonesResult = new DescribeAvailabilityZonesResult { AvailabilityZone = new[] { "a", "b" }.Select(z => new AvailabilityZone { ZoneName = cloud.Region + z, RegionName = cloud.Region, ZoneState = "available" }).ToList() } });
        }

        public DescribeAddressesResponse DescribeAddresses(DescribeAddressesRequest request)
        {
            return Call(() => new DescribeAddressesResponse { DescribeAddressesResult = new DescribeAddressesResult { Address = cloud.Addresses.ToList() } });
        }

        public DescribeSecurityGroupsResponse DescribeSecurityGroups(DescribeSecurityGroupsRequest request)
        {
            return Call(() => new DescribeSecurityGroupsResponse { DescribeSecurityGroupsResult = new DescribeSecurityGroupsResult { SecurityGroup = cloud.SecurityGroups.ToList() } });
        }

        public DescribeSubnetsResponse DescribeSubnets(DescribeSubnetsRequest request)
        {
            return Call(() => new DescribeSubnetsResponse { DescribeSubnetsResult = new DescribeSubnetsResult { Subnet = cloud.Subnets.ToList() } });
        }

        public DescribeVpcsResponse DescribeVpcs(DescribeVpcsRequest request)
        {
            return Call(() => new DescribeVpcsResponse { DescribeVpcsResult = new DescribeVpcsResult { Vpc = cloud.Vpcs.ToList() } });
        }

        public DescribeKeyPairsResponse DescribeKeyPairs(DescribeKeyPairsRequest request)
        {
            return Call(() => new DescribeKeyPairsResponse { DescribeKeyPairsResult = new DescribeKeyPairsResult { KeyPair = cloud.KeyPairs.Values.Select(k => new KeyPair { KeyName = k.Item1.KeyName, KeyFingerprint = k.Item1.KeyFingerprint }).ToList() } });
        }

        public CreateKeyPairResponse CreateKeyPair(CreateKeyPairRequest request)
        {
            return Call(() =>
            {
                if (cloud.KeyPairs.ContainsKey(request.KeyName))
                {
                    throw new AmazonEC2Exception("The keypair '" + request.KeyName + "' already exists.", "InvalidKeyPair.Duplicate");
                }

                var generator = new RsaKeyPairGenerator();
                // The key here is 1024-bit and the fingerprint hashes the PEM text. Real EC2
                // creates 2048-bit keys and fingerprints the DER-encoded private key.
                generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
                var keys = generator.GenerateKeyPair();
                var pem = new System.IO.StringWriter();
                new PemWriter(pem).WriteObject(keys.Private);
                var material = pem.ToString();
                var fingerprint = string.Join(":", SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(material)).Select(b => b.ToString("x2")));
                var keyPair = new KeyPair { KeyName = request.KeyName, KeyFingerprint = fingerprint, KeyMaterial = material };
                cloud.KeyPairs[request.KeyName] = Tuple.Create(keyPair, keys.Public);
                return new CreateKeyPairResponse { CreateKeyPairResult = new CreateKeyPairResult { KeyPair = keyPair } };
            });
        }

        public DeleteKeyPairResponse DeleteKeyPair(DeleteKeyPairRequest request)
        {
            return Call(() =>
            {
                cloud.KeyPairs.Remove(request.KeyName);
                return new DeleteKeyPairResponse();
            });
        }

        public DescribeVolumesResponse DescribeVolumes(DescribeVolumesRequest request)
        {
            return Call(() =>
            {
                var volumes = request.VolumeId.Count == 0 ? cloud.Volumes.ToList() : request.VolumeId.Select(cloud.Volume).ToList();
                volumes.Where(v => v.Status == "creating").ToList().ForEach(v => v.Status = "available");
                return new DescribeVolumesResponse { DescribeVolumesResult = new DescribeVolumesResult { Volume = volumes } };
            });
        }

        public CreateVolumeResponse CreateVolume(CreateVolumeRequest request)
        {
            return Call(() =>
            {
                if (request.AvailabilityZone != cloud.Region + "a" && request.AvailabilityZone != cloud.Region + "b")
                {
                    throw new AmazonEC2Exception("Invalid availability zone: [" + request.AvailabilityZone + "]", "InvalidParameterValue");
                }

                var volume = new Volume { VolumeId = cloud.NewId("vol"), Size = request.Size, AvailabilityZone = request.AvailabilityZone, Status = "creating", CreateTime = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ") };
                volume.Tag = cloud.TagsOf(volume.VolumeId);
                cloud.Volumes.Add(volume);
                return new CreateVolumeResponse { CreateVolumeResult = new CreateVolumeResult { Volume = volume } };
            });
        }

        public DeleteVolumeResponse DeleteVolume(DeleteVolumeRequest request)
        {
            return Call(() =>
            {
                var volume = cloud.Volume(request.VolumeId);
                if (volume.Status == "in-use")
                {
                    throw new AmazonEC2Exception("Volume " + volume.VolumeId + " is currently attached to " + volume.Attachment[0].InstanceId, "VolumeInUse");
                }

                cloud.Volumes.Remove(volume);
                cloud.Tags.Remove(volume.VolumeId);
                return new DeleteVolumeResponse();
            });
        }

        public AttachVolumeResponse AttachVolume(AttachVolumeRequest request)
        {
            return Call(() =>
            {
                var volume = cloud.Volume(request.VolumeId);
                var instance = cloud.Instance(request.InstanceId);
                if (volume.Status != "available" || volume.AvailabilityZone != instance.Placement.AvailabilityZone)
                {
                    throw new AmazonEC2Exception("Volume " + volume.VolumeId + " can't be attached to " + instance.InstanceId + " (" + volume.Status + ", " + volume.AvailabilityZone + ")", "IncorrectState");
                }

                var attachment = new Attachment { InstanceId = instance.InstanceId, Device = request.Device, AttachTime = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ") };
                volume.Attachment.Add(attachment);
                volume.Status = "in-use";
                return new AttachVolumeResponse { AttachVolumeResult = new AttachVolumeResult { Attachment = attachment } };
            });
        }

        public DetachVolumeResponse DetachVolume(DetachVolumeRequest request)
        {
            return Call(() =>
            {
                var volume = cloud.Volume(request.VolumeId);
                if (volume.Attachment.Count == 0)
                {
                    throw new AmazonEC2Exception("Volume " + volume.VolumeId + " is in the 'available' state.", "IncorrectState");
                }

                // The volume goes straight to available. Real EC2 passes through detaching first.
                volume.Attachment.Clear();
                volume.Status = "available";
                return new DetachVolumeResponse();
            });
        }

        public CreateTagsResponse CreateTags(CreateTagsRequest request)
        {
            return Call(() =>
            {
                foreach (var id in request.ResourceId)
                {
                    var tags = cloud.TagsOf(id);
                    foreach (var tag in request.Tag)
                    {
                        tags.RemoveAll(t => t.Key == tag.Key);
                        tags.Add(new Tag { Key = tag.Key, Value = tag.Value });
                    }
                }

                return new CreateTagsResponse();
            });
        }

        public DescribeTagsResponse DescribeTags(DescribeTagsRequest request)
        {
            return Call(() =>
            {
                // Only resource-id filters are honoured, and the tags returned carry no resource
                // ID or type. Real EC2 also filters by key, value and resource type, and fills in
                // both.
                var ids = request.Filter.Where(f => f.Name == "resource-id").SelectMany(f => f.Value).ToList();
                var tags = cloud.Tags.Where(t => ids.Count == 0 || ids.Contains(t.Key))
                    .SelectMany(t => t.Value.Select(v => new ResourceTag { Key = v.Key, Value = v.Value }));
                return new DescribeTagsResponse { DescribeTagsResult = new DescribeTagsResult { ResourceTag = tags.ToList() } };
            });
        }
    }
}
