/*
 * A data store modelled as a disk. SizeInBytes is its capacity, and the added fields give free
 * space and store type for reporting.
 */
namespace WellaNor.Vrm.Agent
{
    public class Storage : Disk
    {
        public Storage() { }

        private ulong _freeSizeInBytes;
        public ulong FreeSizeInBytes
        {
            get { return _freeSizeInBytes; } set { _freeSizeInBytes = value; }
        }

        private DataStoreType _dataStoreType;

        public DataStoreType DataStoreType
        {
            get { return _dataStoreType; }
            set { _dataStoreType = value; }
        }
    }
}
