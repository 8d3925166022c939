/*
 * Defines an Entity Framework entity for one row of the model's LicenseKey entity set, with change
 * tracking on every scalar column. CreateLicenseKey sets the key and the three required columns
 * through their setters. Those setters report each change to the ObjectContext before and after
 * the store, and StructuralObject.SetValidValue enforces nullability. ExpirationDate,
 * LicensedUnits and UsedUnits are optional and are left null by the factory. The entity declares
 * no navigation properties.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace WellaNor.ManagementModel
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="LicenseKey")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LicenseKey : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new LicenseKey object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="serialNumber">Initial value of the SerialNumber property.</param>
        /// <param name="licenseEdition">Initial value of the LicenseEdition property.</param>
        /// <param name="licenseUnit">Initial value of the LicenseUnit property.</param>
        public static LicenseKey CreateLicenseKey(global::System.Int32 id, global::System.String serialNumber, global::System.Int32 licenseEdition, global::System.Int32 licenseUnit)
        {
            // Each assignment goes through a setter, so a null serialNumber throws a
            // ConstraintException before the object is returned. Int32 arguments cannot be null,
            // so they are stored as given, including zero or negative values.
            LicenseKey licenseKey = new LicenseKey();
            licenseKey.Id = id;
            licenseKey.SerialNumber = serialNumber;
            licenseKey.LicenseEdition = licenseEdition;
            licenseKey.LicenseUnit = licenseUnit;
            return licenseKey;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only a different value is reported and stored; re-assigning the current Id is a
                // no-op, so no change notification is raised for the key.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                // Non-nullable string: assigning null throws and leaves the previous serial number
                // in place.
                ReportPropertyChanging("SerialNumber");
                _SerialNumber = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SerialNumber");
            }
        }
        private global::System.String _SerialNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LicenseEdition
        {
            get
            {
                return _LicenseEdition;
            }
            set
            {
                // There is no equality check, so every assignment raises both notifications, even
                // when the value stays the same.
                ReportPropertyChanging("LicenseEdition");
                _LicenseEdition = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LicenseEdition");
            }
        }
        private global::System.Int32 _LicenseEdition;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpirationDate
        {
            get
            {
                return _ExpirationDate;
            }
            set
            {
                // Nullable DateTime: null is accepted and means that no expiration date is stored.
                ReportPropertyChanging("ExpirationDate");
                _ExpirationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpirationDate");
            }
        }
        private Nullable<global::System.DateTime> _ExpirationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LicenseUnit
        {
            get
            {
                return _LicenseUnit;
            }
            set
            {
                // As with LicenseEdition, this required Int32 is stored without range checks, so
                // any integer is accepted.
                ReportPropertyChanging("LicenseUnit");
                _LicenseUnit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LicenseUnit");
            }
        }
        private global::System.Int32 _LicenseUnit;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LicensedUnits
        {
            get
            {
                return _LicensedUnits;
            }
            set
            {
                ReportPropertyChanging("LicensedUnits");
                // Nullable Int32 that is stored without a bounds check; null is allowed, and
                // nothing here relates it to UsedUnits.
                _LicensedUnits = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LicensedUnits");
            }
        }
        private Nullable<global::System.Int32> _LicensedUnits;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UsedUnits
        {
            get
            {
                return _UsedUnits;
            }
            set
            {
                ReportPropertyChanging("UsedUnits");
                // Like LicensedUnits, this value is independent, so no code here keeps UsedUnits
                // at or below LicensedUnits.
                _UsedUnits = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsedUnits");
            }
        }
        private Nullable<global::System.Int32> _UsedUnits;
        #endregion

    }

    #endregion

    
}
