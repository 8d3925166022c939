using System;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// Base of every record the manager's data access layer reads and saves: a key and a name.
    /// </summary>
    [Serializable]
    public class VrmEntityBase
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// An entity that also carries the identifier of the object in the system it was collected from.
    /// </summary>
    [Serializable]
    public class VrmEntity : VrmEntityBase
    {
        public string UniqueID { get; set; }
    }

    /// <summary>
    /// A pair of values bounding a range, e.g. the lowest and highest cost profile of a group.
    /// </summary>
    [Serializable]
    public class Range<T>
    {
        public T Start { get; set; }
        public T End { get; set; }
    }
}
