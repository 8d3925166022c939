/*
 * Saves one collected storage volume as a Storage record. It looks the record up by the collected
 * ID, then by name, overwrites name, capacities, unique ID, type, device name, clone flag and
 * volume saving from the collected attributes, and saves it.
 */
using System;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    public class CollectedStorageProcessor : CollectedObjectProcessor
    {
        public CollectedStorageProcessor(DataCollection collection, CollectedObject obj, Guid agentID) :
            base(collection, obj, agentID)
        {
        }

        public override void ProcessInventory()
        {
            Storage storage = (Storage)DaoFactory.GetByUniqueID<Storage>(collectedObject.ID);
            if (storage == null)
            {
                storage = (Storage)DaoFactory.GetByName(collectedObject["Name"], typeof(Storage));
                // A record found only by name is reused just when its Name equals its UniqueID;
                // otherwise a new Storage is created, so a name match alone never takes over
                // another volume's record.
                if (storage == null || storage.Name != storage.UniqueID)
                {
                    storage = new Storage();
                }
            }

            storage.Name = collectedObject["Name"];
            storage.TotalCapacityInGB = collectedObject.LongValue("Capacity", 0, 1073741824L);
            storage.FreeCapacityInGB = collectedObject.LongValue("FreeCapacity", 0, 1073741824L);
            storage.UniqueID = collectedObject.ID;
            storage.Type = StorageType.Local;
            storage.DeviceName = collectedObject["NameInStorageArray"];

            storage.IsFileLevelCloneInstalled = collectedObject.GetAttributeBoolValue("IsFileLevelCloningEnabled");
            storage.VolumeSaving = collectedObject.DecimalValue("VolumeSaving");
            DaoFactory.Save(storage);
        }
    }
}
