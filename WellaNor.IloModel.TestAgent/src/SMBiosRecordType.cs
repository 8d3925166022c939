/*
 * Byte values written into each record's TYPE field by IloSystem.
 */
namespace WellaNor.IloModel.TestAgent
{
    internal enum SMBiosRecordType : byte
    {
        SystemInformation = 1,
        Cpu = 4,
        Memory = 17,
        Network = 209
    }
}
