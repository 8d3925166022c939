using System.Collections.Generic;
using WellaNor.Common.Entity;
using WellaNor.Core.Licensing.Exceptions;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.ManagementModel.Services;
using Xunit;

namespace WellaNor.ManagementModel.Tests
{
    public class PropertyTests
    {
        private static NameValue Nv(string name, string value)
        {
            return new NameValue { Name = name, Value = value };
        }

        [Fact]
        public void ComponentRuntimePropertiesOverrideTheServiceAndAliasesBecomeHardwareNames()
        {
            // Component values win. "MemoryMB" must land on the hardware name
            // "VirtualMachine.Memory.Size".
            var service = new List<NameValue> { Nv("VirtualMachine.Memory.Size", "1024"), Nv("Owner", "a"), Nv("Keep", "k") };
            // "owner" replaces "Owner" regardless of case and keeps the service's spelling. A null
            // value is still added, giving 4 entries.
            var component = new List<NameValue> { Nv("MemoryMB", "2048"), Nv("owner", "b"), Nv("Cleared", null) };

            var merged = CustomPropertyUtils.ReconcileAppServiceProperties(null, null, service, component);

            Assert.Equal("2048", merged["VirtualMachine.Memory.Size"]);
            Assert.Equal("b", merged["Owner"]);
            Assert.Equal("k", merged["Keep"]);
            Assert.True(merged.Contains("Cleared"));
            Assert.Equal(4, merged.Count);
        }

        [Fact]
        public void ComponentPropertiesAreTheOnesOfItsTemplateIdWithoutThePrefix()
        {
            // Only the "ASCT-5." prefix matches, in any case. "ASCT-50." and unprefixed names are
            // excluded, and order is kept.
            var properties = new List<NameValue> { Nv("ASCT-5.Memory", "1"), Nv("asct-5.Cpu", "2"), Nv("ASCT-50.Memory", "3"), Nv("Memory", "4") };

            var component = CustomPropertyUtils.GetAppServiceComponentProperties(properties, 5);

            Assert.Equal(new[] { "Memory", "Cpu" }, component.ConvertAll(p => p.Name));
        }

        [Fact]
        public void OnlyEncryptedPropertiesAreTransformed()
        {
            // Only the property flagged IsEncrypted is changed. Scramble runs before Encrypt,
            // giving "*" then "#".
            var secret = new VirtualMachineProperty { PropertyValue = "pw", IsEncrypted = true };
            var plain = new HostProperty { PropertyValue = "pw" };

            foreach (IScrambleable property in new IScrambleable[] { secret, plain })
            {
                property.Scramble(v => v + "*");
                property.Encrypt(v => v + "#");
            }

            Assert.Equal("pw*#", secret.PropertyValue);
            Assert.Equal("pw", plain.PropertyValue);
        }

        [Fact]
        public void ResourcesScrambleTheirNameOnlyAndRangesFlagTheirDefinition()
        {
            // Scrambling changes Name but not Version and flags the resource encrypted. A later
            // Encrypt must then change Version.
            var resource = new ConcreteResource { Name = "n", Version = "v" };
            var range = new ResourceResourceRange { StringValue = "s", AttributeDefinition = new AttributeDefinition() };

            resource.Scramble(v => v + "*");
            range.Scramble(v => v + "*");

            Assert.Equal("n*", resource.Name);
            Assert.Equal("v", resource.Version);
            Assert.True(((IEncryptable)resource).IsEncrypted);
            Assert.Equal("s*", range.StringValue);
            Assert.True(range.AttributeDefinition.IsScrambled);
            resource.Encrypt(v => v + "#");
            Assert.Equal("v#", resource.Version);
        }

        [Fact]
        public void LicenceValidationIsRefused()
        {
            // This key must be refused, with the cause carried in the inner exception.
            var error = Assert.Throws<LicenseApiException>(() => LicensingService.ValidateLicenseKey(new LicenseKey { SerialNumber = "AAAA-BBBB" }));

            Assert.Contains("INVALID", error.InnerException.Message);
        }
    }
}
