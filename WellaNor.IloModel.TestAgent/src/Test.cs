/*
 * Builds a host-data payload holding a single Cpu record with four fields, and queries it for Cpu
 * records carrying more than three fields.
 */
using System.Linq;
using WellaNor.IloModel.Activities.Common;

namespace WellaNor.IloModel.TestAgent
{
    public class Test
    {
        public void MyTest()
        {
            var data = new GET_HOST_DATA();

            // TYPE stores the enum as a byte, matching the cast the query compares against.
            var cpu = new GET_HOST_DATASMBIOS_RECORD { TYPE = (byte) SMBiosRecordType.Cpu };
            var fields = new System.Collections.Generic.List<GET_HOST_DATASMBIOS_RECORDFIELD>
            {
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = "Processor", VALUE = "1"},
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = "Processor", VALUE = "1"},
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = "Processor", VALUE = "1"},
                new GET_HOST_DATASMBIOS_RECORDFIELD {NAME = "Processor", VALUE = "1"}
            };
            // The record has four fields, so it meets the more-than-three-fields filter.
            cpu.FIELD = fields.ToArray();

            data.SMBIOS_RECORD = new[] { cpu };

            (from smBios in data.SMBIOS_RECORD
             where smBios.TYPE == (byte)SMBiosRecordType.Cpu && smBios.FIELD.Length > 3
             select smBios).Sum(o => 1);
        }
    }
}
