
/*
 * A disk that also records the storage it resides on.
 */
namespace WellaNor.Vrm.Agent
{
    public class DataStoreDisk : Disk
    {
        public Storage DataStore { get; set; }

        public DataStoreDisk()
        {
        }
    }
}
