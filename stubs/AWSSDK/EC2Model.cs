// Stand-in for the AWS SDK for .NET version 1 (assembly AWSSDK): the Amazon EC2 request, response and model classes
// that the product's calls use, in the SDK's shape (XxxResponse.XxxResult, List<T> members, WithXxx setters).
using System.Collections.Generic;

namespace Amazon.EC2.Model
{
    public class Tag
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class ResourceTag
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class Filter
    {
        public string Name { get; set; }
        public List<string> Value { get; set; } = new List<string>();
    }

    public class InstanceState
    {
        public int Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Of is not part of the SDK class. A code other than the six listed throws
        /// KeyNotFoundException instead of giving a state.
        /// </summary>
        internal static InstanceState Of(int code)
        {
            var names = new Dictionary<int, string> { { 0, "pending" }, { 16, "running" }, { 32, "shutting-down" }, { 48, "terminated" }, { 64, "stopping" }, { 80, "stopped" } };
            return new InstanceState { Code = code, Name = names[code] };
        }
    }

    public class InstanceStateChange
    {
        public string InstanceId { get; set; }
    }

    public class Placement
    {
        public string AvailabilityZone { get; set; }
    }

    public class RunningInstance
    {
        public string InstanceId { get; set; }
        internal string ReservationId { get; set; }
        public string InstanceType { get; set; }
        public string KeyName { get; set; }
        public string SubnetId { get; set; }
        public string Platform { get; set; }
        public string PrivateDnsName { get; set; }
        public string PrivateIpAddress { get; set; }
        public string PublicDnsName { get; set; }
        public string LaunchTime { get; set; }
        public Placement Placement { get; set; }
        public InstanceState InstanceState { get; set; }
        public List<string> GroupId { get; set; } = new List<string>();
        public List<Tag> Tag { get; set; } = new List<Tag>();
    }

    public class Reservation
    {
        /// <summary>
        /// In the SDK, ReservationId is public. In this stub it is internal, so code outside this
        /// assembly cannot read it.
        /// </summary>
        internal string ReservationId { get; set; }
        public List<RunningInstance> RunningInstance { get; set; } = new List<RunningInstance>();
    }

    public class Image
    {
        public string ImageId { get; set; }
        public string ImageLocation { get; set; }
        public string ImageState { get; set; }
        public string OwnerId { get; set; }
        public string Visibility { get; set; }
        public string Architecture { get; set; }
        public string ImageType { get; set; }
        public string KernelId { get; set; }
        public string RamdiskId { get; set; }
        public string Platform { get; set; }
        public string ImageOwnerAlias { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string RootDeviceType { get; set; }
        public string RootDeviceName { get; set; }
    }

    public class Region
    {
        public string RegionName { get; set; }
        public string Endpoint { get; set; }
    }

    public class AvailabilityZone
    {
        public string ZoneName { get; set; }
        public string ZoneState { get; set; }
        public string RegionName { get; set; }
        public List<string> Message { get; set; } = new List<string>();
    }

    public class Address
    {
        public string PublicIp { get; set; }
        public string InstanceId { get; set; }
        public string Domain { get; set; }
        public string AllocationId { get; set; }
        public string AssociationId { get; set; }
    }

    public class SecurityGroup
    {
        public string OwnerId { get; set; }
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public string GroupDescription { get; set; }
        public string VpcId { get; set; }
    }

    public class Subnet
    {
        public string SubnetId { get; set; }
        public string SubnetState { get; set; }
        public string VpcId { get; set; }
        public string CidrBlock { get; set; }
        public decimal AvailableIpAddressCount { get; set; }
        public string AvailabilityZone { get; set; }
    }

    public class Vpc
    {
        public string VpcId { get; set; }
        public string VpcState { get; set; }
        public string CidrBlock { get; set; }
        public string InstanceTenancy { get; set; }
    }

    public class KeyPair
    {
        public string KeyName { get; set; }
        public string KeyFingerprint { get; set; }
        public string KeyMaterial { get; set; }
    }

    public class Attachment
    {
        public string InstanceId { get; set; }
        public string Device { get; set; }
        public string AttachTime { get; set; }
    }

    public class Volume
    {
        public string VolumeId { get; set; }
        public string Size { get; set; }
        public string AvailabilityZone { get; set; }
        public string Status { get; set; }
        public string CreateTime { get; set; }
        public List<Attachment> Attachment { get; set; } = new List<Attachment>();
        public List<Tag> Tag { get; set; } = new List<Tag>();
    }

    public class PasswordData
    {
        public string Data { get; set; }
    }

    public class DescribeInstancesRequest
    {
        public List<string> InstanceId { get; set; } = new List<string>();
    }

    public class DescribeInstancesResult
    {
        public List<Reservation> Reservation { get; set; } = new List<Reservation>();
    }

    public class DescribeInstancesResponse
    {
        public DescribeInstancesResult DescribeInstancesResult { get; set; }
    }

    public class RunInstancesRequest
    {
        public string ImageId { get; set; }
        public int MinCount { get; set; }
        public int MaxCount { get; set; }
        public string KeyName { get; set; }
        public string InstanceType { get; set; }
        public string SubnetId { get; set; }
        public Placement Placement { get; set; }
        public List<string> SecurityGroupId { get; set; } = new List<string>();
    }

    public class RunInstancesResult
    {
        public Reservation Reservation { get; set; }
    }

    public class RunInstancesResponse
    {
        public RunInstancesResult RunInstancesResult { get; set; }
    }

    public class StartInstancesRequest
    {
        public List<string> InstanceId { get; set; } = new List<string>();
    }

    public class StartInstancesResponse
    {
    }

    public class StopInstancesRequest
    {
        public List<string> InstanceId { get; set; } = new List<string>();
        public bool Force { get; set; }
    }

    public class StopInstancesResponse
    {
    }

    public class RebootInstancesRequest
    {
        public List<string> InstanceId { get; set; } = new List<string>();
    }

    public class RebootInstancesResponse
    {
    }

    public class TerminateInstancesRequest
    {
        public List<string> InstanceId { get; set; } = new List<string>();
    }

    public class TerminateInstancesResult
    {
        public List<InstanceStateChange> TerminatingInstance { get; set; } = new List<InstanceStateChange>();
    }

    public class TerminateInstancesResponse
    {
        public TerminateInstancesResult TerminateInstancesResult { get; set; }

        public bool IsSetTerminateInstancesResult()
        {
            return TerminateInstancesResult != null;
        }
    }

    public class GetPasswordDataRequest
    {
        public string InstanceId { get; set; }
    }

    public class GetPasswordDataResult
    {
        public PasswordData PasswordData { get; set; }
    }

    public class GetPasswordDataResponse
    {
        public GetPasswordDataResult GetPasswordDataResult { get; set; }
    }

    public class DescribeImagesRequest
    {
    }

    public class DescribeImagesResult
    {
        public List<Image> Image { get; set; }
    }

    public class DescribeImagesResponse
    {
        public DescribeImagesResult DescribeImagesResult { get; set; }
    }

    public class DescribeRegionsRequest
    {
    }

    public class DescribeRegionsResult
    {
        public List<Region> Region { get; set; }
    }

    public class DescribeRegionsResponse
    {
        public DescribeRegionsResult DescribeRegionsResult { get; set; }
    }

    public class DescribeAvailabilityZonesRequest
    {
    }

    public class DescribeAvailabilityZonesResult
    {
        public List<AvailabilityZone> AvailabilityZone { get; set; }
    }

    public class DescribeAvailabilityZonesResponse
    {
        public DescribeAvailabilityZonesResult DescribeAvailabilityZonesResult { get; set; }
    }

    public class DescribeAddressesRequest
    {
    }

    public class DescribeAddressesResult
    {
        public List<Address> Address { get; set; }
    }

    public class DescribeAddressesResponse
    {
        public DescribeAddressesResult DescribeAddressesResult { get; set; }
    }

    public class DescribeSecurityGroupsRequest
    {
    }

    public class DescribeSecurityGroupsResult
    {
        public List<SecurityGroup> SecurityGroup { get; set; }
    }

    public class DescribeSecurityGroupsResponse
    {
        public DescribeSecurityGroupsResult DescribeSecurityGroupsResult { get; set; }
    }

    public class DescribeSubnetsRequest
    {
    }

    public class DescribeSubnetsResult
    {
        public List<Subnet> Subnet { get; set; }
    }

    public class DescribeSubnetsResponse
    {
        public DescribeSubnetsResult DescribeSubnetsResult { get; set; }
    }

    public class DescribeVpcsRequest
    {
    }

    public class DescribeVpcsResult
    {
        public List<Vpc> Vpc { get; set; }
    }

    public class DescribeVpcsResponse
    {
        public DescribeVpcsResult DescribeVpcsResult { get; set; }
    }

    public class DescribeKeyPairsRequest
    {
    }

    public class DescribeKeyPairsResult
    {
        public List<KeyPair> KeyPair { get; set; }
    }

    public class DescribeKeyPairsResponse
    {
        public DescribeKeyPairsResult DescribeKeyPairsResult { get; set; }
    }

    public class CreateKeyPairRequest
    {
        public string KeyName { get; set; }
    }

    public class CreateKeyPairResult
    {
        public KeyPair KeyPair { get; set; }
    }

    public class CreateKeyPairResponse
    {
        public CreateKeyPairResult CreateKeyPairResult { get; set; }
    }

    public class DeleteKeyPairRequest
    {
        public string KeyName { get; set; }
    }

    public class DeleteKeyPairResponse
    {
    }

    public class DescribeVolumesRequest
    {
        public List<string> VolumeId { get; set; } = new List<string>();
    }

    public class DescribeVolumesResult
    {
        public List<Volume> Volume { get; set; }
    }

    public class DescribeVolumesResponse
    {
        public DescribeVolumesResult DescribeVolumesResult { get; set; }
    }

    public class CreateVolumeRequest
    {
        public string AvailabilityZone { get; set; }
        public string Size { get; set; }

        public CreateVolumeRequest WithAvailabilityZone(string availabilityZone)
        {
            AvailabilityZone = availabilityZone;
            return this;
        }

        public CreateVolumeRequest WithSize(string size)
        {
            Size = size;
            return this;
        }
    }

    public class CreateVolumeResult
    {
        public Volume Volume { get; set; }
    }

    public class CreateVolumeResponse
    {
        public CreateVolumeResult CreateVolumeResult { get; set; }
    }

    public class DeleteVolumeRequest
    {
        public string VolumeId { get; set; }

        public DeleteVolumeRequest WithVolumeId(string volumeId)
        {
            VolumeId = volumeId;
            return this;
        }
    }

    public class DeleteVolumeResponse
    {
    }

    public class AttachVolumeRequest
    {
        public string VolumeId { get; set; }
        public string InstanceId { get; set; }
        public string Device { get; set; }
    }

    public class AttachVolumeResult
    {
        public Attachment Attachment { get; set; }
    }

    public class AttachVolumeResponse
    {
        public AttachVolumeResult AttachVolumeResult { get; set; }
    }

    public class DetachVolumeRequest
    {
        public string VolumeId { get; set; }
    }

    public class DetachVolumeResponse
    {
    }

    public class CreateTagsRequest
    {
        public List<string> ResourceId { get; set; } = new List<string>();
        public List<Tag> Tag { get; set; } = new List<Tag>();
    }

    public class CreateTagsResponse
    {
    }

    public class DescribeTagsRequest
    {
        public List<Filter> Filter { get; set; } = new List<Filter>();
    }

    public class DescribeTagsResult
    {
        public List<ResourceTag> ResourceTag { get; set; }
    }

    public class DescribeTagsResponse
    {
        public DescribeTagsResult DescribeTagsResult { get; set; }
    }
}
