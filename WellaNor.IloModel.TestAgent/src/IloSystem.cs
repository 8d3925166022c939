/*
 * Simulates one managed server for the test agent. The machine GUID and first MAC address follow
 * from the name, while memory, processor count and the second MAC address are drawn at random on
 * each start. GetHostData turns these values into SMBIOS-style records for host-data replies.
 * State and MediaUri are the only values the request handlers change afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WellaNor.IloModel.Activities.Common;

namespace WellaNor.IloModel.TestAgent
{
    internal class IloSystem
    {
        private const string Speed = "Speed";
        private const string MHz = "100 MHz";

        public IloSystem(string name)
        {
            // SHA-1 gives 20 bytes, which is 40 hex digits once the hyphens are removed; the first
            // 32 digits form the 16 bytes Guid.Parse expects, so equal names always give equal
            // GUIDs.
            using (var sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider())
            {
                string hash = BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(name)))
                                          .Replace("-", string.Empty);
                Initialize(name, Guid.Parse(hash.Substring(0, 32)));
            }
        }

        public Guid MachineGuid { get; private set; }
        public string SerialNumber { get; private set; }
        public int MemoryInMB { get; private set; }
        public int ProcessorCount { get; private set; }
        public string MacAddress1 { get; private set; }
        public string MacAddress2 { get; private set; }
        public State State { get; set; }
        public string MediaUri { get; set; }

        public GET_HOST_DATA GetHostData()
        {
            // For a MemoryInMB of 4096, the memory record's single field reads "4096 MB".
            var records = new List<GET_HOST_DATASMBIOS_RECORD>
            {
                CreateRecord(new[]
                {
                    CreateRecordField("cUUID", MachineGuid.ToString()),
                    CreateRecordField("Serial Number", SerialNumber)
                }, SMBiosRecordType.SystemInformation),
                CreateRecord("Size", string.Format("{0} MB", MemoryInMB), SMBiosRecordType.Memory),
                CreateRecord(new[]
                {
                    CreateRecordField("Port", "1"), CreateRecordField("MAC", MacAddress1),
                    CreateRecordField("Port", "2"), CreateRecordField("MAC", MacAddress2)
                }, SMBiosRecordType.Network)
            };

            var cpuFields = new List<GET_HOST_DATASMBIOS_RECORDFIELD>
            {
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = Speed, VALUE = MHz},
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = "A", VALUE = "1"},
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = "B", VALUE = "1"},
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = "C", VALUE = "1"},
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = "D", VALUE = "1"}
            };
            // One Cpu record is added per processor; CreateRecord copies the shared list into a
            // fresh array each time, though the field objects themselves are shared between
            // records.
            records.AddRange(Enumerable.Range(1, ProcessorCount).Select(x => CreateRecord(cpuFields, SMBiosRecordType.Cpu)));

            return new GET_HOST_DATA
            {
                SMBIOS_RECORD = records.ToArray()
            };
        }

        private GET_HOST_DATASMBIOS_RECORDFIELD CreateRecordField(string name, string value)
        {
            return new GET_HOST_DATASMBIOS_RECORDFIELD
            {
                NAME = name,
                VALUE = value
            };
        }

        private GET_HOST_DATASMBIOS_RECORD CreateRecord(string name, string value, SMBiosRecordType recordType)
        {
            var field = CreateRecordField(name, value);
            return CreateRecord(new[] { field }, recordType);
        }

        private GET_HOST_DATASMBIOS_RECORD CreateRecord(IEnumerable<GET_HOST_DATASMBIOS_RECORDFIELD> fields, SMBiosRecordType recordType)
        {
            return new GET_HOST_DATASMBIOS_RECORD
            {
                FIELD = fields.ToArray(),
                TYPE = (byte) recordType
            };
        }

        private void Initialize(string name, Guid machineGuid)
        {
            var random = new Random((int)DateTime.Now.Ticks);

            MachineGuid = machineGuid;
            SerialNumber = name;
            // Next excludes its upper bound, so memory falls in 2048 to 65535 MB and the processor
            // count in 1 to 15, which means at least one Cpu record is always produced.
            MemoryInMB = random.Next(2048, 65536);
            ProcessorCount = random.Next(1, 16);

            var randomGuid = MachineGuid.ToString();
            // Offsets 0, 2, 4 and 6 take the first eight hex digits of the GUID text, and offsets
            // 9 and 11 skip the hyphen at 8, so a GUID starting "0123abcd-ef45" gives
            // "01-23-ab-cd-ef-45".
            MacAddress1 = string.Format("{0}-{1}-{2}-{3}-{4}-{5}", randomGuid.Substring(0, 2), randomGuid.Substring(2, 2), randomGuid.Substring(4, 2), randomGuid.Substring(6, 2), randomGuid.Substring(9, 2), randomGuid.Substring(11, 2));

            randomGuid = Guid.NewGuid().ToString();
            // Built from a new GUID, so the second address changes on every run.
            MacAddress2 = string.Format("{0}-{1}-{2}-{3}-{4}-{5}", randomGuid.Substring(0, 2), randomGuid.Substring(2, 2), randomGuid.Substring(4, 2), randomGuid.Substring(6, 2), randomGuid.Substring(9, 2), randomGuid.Substring(11, 2));

            // A new system starts powered off with no media inserted.
            State = State.Off;
            MediaUri = string.Empty;
        }
    }
}
