namespace WellaNor.Vrm.Agent.Common.Model
{
    /// <summary>
    /// A disk the guest agent partitions and formats: ID is its disk number in the guest (the N of
    /// VirtualMachine.DiskN), DriveLetter has no colon.
    /// </summary>
    public class GuestDisk
    {
        public uint ID { get; set; }

        public string DriveLetter { get; set; }

        public string Label { get; set; }

        public string Filesystem { get; set; }
    }
}
