/*
 * Holds one row of per-reservation storage figures as an Entity Framework entity: a machine count,
 * an allocated-storage amount, the reservation it belongs to and an optional storage link. Callers
 * usually build it through the static factory, which fills every non-nullable column and leaves
 * HostToStorageID null until it is set. Every setter runs the same sequence: partial hook,
 * ReportPropertyChanging, store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * second hook, so the object context's change tracker sees each edit. The type declares no
 * navigation properties, so the reservation and the storage link are reached only through their ID
 * values.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace WellaNor.ManagementModel
{
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostReservationToStorageStats")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class HostReservationToStorageStats : EntityObject
    {
        /// <summary>
        /// Builds an unattached instance and sets all four required columns through the public
        /// setters, key first, so each assignment raises the same change notifications a later edit
        /// would. The returned object still has to be added to a context before it can be saved.
        /// </summary>
        public static HostReservationToStorageStats CreateHostReservationToStorageStats(global::System.Guid hostReservationToStorageID, global::System.Int32 machinesTotal, global::System.Int64 storageAllocated, global::System.Guid hostReservationID)
        {
            HostReservationToStorageStats hostReservationToStorageStats = new HostReservationToStorageStats();
            hostReservationToStorageStats.HostReservationToStorageID = hostReservationToStorageID;
            hostReservationToStorageStats.MachinesTotal = machinesTotal;
            hostReservationToStorageStats.StorageAllocated = storageAllocated;
            hostReservationToStorageStats.HostReservationID = hostReservationID;
            return hostReservationToStorageStats;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid HostReservationToStorageID
        {
            get
            {
                return _HostReservationToStorageID;
            }
            set
            {
                // Only the key setter has this equality guard: assigning the current ID again
                // raises no notifications and skips both hooks, whereas the other setters notify
                // on every assignment.
                if (_HostReservationToStorageID != value)
                {
                    OnHostReservationToStorageIDChanging(value);
                    ReportPropertyChanging("HostReservationToStorageID");
                    _HostReservationToStorageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HostReservationToStorageID");
                    OnHostReservationToStorageIDChanged();
                }
            }
        }
        private global::System.Guid _HostReservationToStorageID;
        partial void OnHostReservationToStorageIDChanging(global::System.Guid value);
        partial void OnHostReservationToStorageIDChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachinesTotal
        {
            get
            {
                return _MachinesTotal;
            }
            set
            {
                // No equality check here, so setting MachinesTotal to 5 on an entity that already
                // holds 5 still reports a change and runs both hooks.
                OnMachinesTotalChanging(value);
                ReportPropertyChanging("MachinesTotal");
                _MachinesTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachinesTotal");
                OnMachinesTotalChanged();
            }
        }
        private global::System.Int32 _MachinesTotal;
        partial void OnMachinesTotalChanging(global::System.Int32 value);
        partial void OnMachinesTotalChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 StorageAllocated
        {
            get
            {
                return _StorageAllocated;
            }
            set
            {
                OnStorageAllocatedChanging(value);
                ReportPropertyChanging("StorageAllocated");
                // For an Int64, SetValidValue returns the value unchanged; there is no range
                // check, so a negative amount is stored as given.
                _StorageAllocated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StorageAllocated");
                OnStorageAllocatedChanged();
            }
        }
        private global::System.Int64 _StorageAllocated;
        partial void OnStorageAllocatedChanging(global::System.Int64 value);
        partial void OnStorageAllocatedChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> HostToStorageID
        {
            get
            {
                return _HostToStorageID;
            }
            set
            {
                OnHostToStorageIDChanging(value);
                ReportPropertyChanging("HostToStorageID");
                // Nullable column: null is accepted, and it is also the value a factory-built
                // entity starts with, since the factory takes no argument for this property.
                _HostToStorageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HostToStorageID");
                OnHostToStorageIDChanged();
            }
        }
        private Nullable<global::System.Guid> _HostToStorageID;
        partial void OnHostToStorageIDChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnHostToStorageIDChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid HostReservationID
        {
            get
            {
                return _HostReservationID;
            }
            set
            {
                // HostReservationID is required by the model but is not part of the key, so,
                // unlike the key setter, it notifies on every assignment, including one that
                // repeats the current value.
                OnHostReservationIDChanging(value);
                ReportPropertyChanging("HostReservationID");
                _HostReservationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HostReservationID");
                OnHostReservationIDChanged();
            }
        }
        private global::System.Guid _HostReservationID;
        partial void OnHostReservationIDChanging(global::System.Guid value);
        partial void OnHostReservationIDChanged();
    }
}
