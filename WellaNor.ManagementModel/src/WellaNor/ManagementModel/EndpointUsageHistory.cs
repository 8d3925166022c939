/*
 * Defines an Entity Framework entity for one usage record, with a timestamp, endpoint name and
 * identifier, and optional server and desktop counts, keyed by a Guid. The static factory fills
 * the four non-nullable properties. Every property setter runs the same steps in order: a changing
 * hook, a change-tracker notification, validation and store through
 * StructuralObject.SetValidValue, a changed notification, and a changed hook. The partial hook
 * methods can be implemented in another part of this partial class. Without an implementation, a
 * call to one has no effect.
 */
namespace WellaNor.ManagementModel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="EndpointUsageHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EndpointUsageHistory : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EndpointUsageHistory object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="dateTaken">Initial value of the DateTaken property.</param>
        /// <param name="endpointName">Initial value of the EndpointName property.</param>
        /// <param name="endpointId">Initial value of the EndpointId property.</param>
        public static EndpointUsageHistory CreateEndpointUsageHistory(global::System.Guid id, global::System.DateTime dateTaken, global::System.String endpointName, global::System.Guid endpointId)
        {
            // Uses the parameterless constructor and then the public setters, so each assignment
            // runs the full notify-and-validate sequence, the same as a later edit.
            EndpointUsageHistory endpointUsageHistory = new EndpointUsageHistory();
            endpointUsageHistory.Id = id;
            endpointUsageHistory.DateTaken = dateTaken;
            // A null endpointName makes the EndpointName setter throw, because it is validated as
            // non-nullable. An empty string is accepted.
            endpointUsageHistory.EndpointName = endpointName;
            endpointUsageHistory.EndpointId = endpointId;
            return endpointUsageHistory;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only Id skips the whole sequence when the value is unchanged. Assigning the same
                // DateTaken, EndpointName or other value still raises both notifications and both
                // hooks.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    // ReportPropertyChanging must come before the field is written, and
                    // ReportPropertyChanged after it. This lets the change tracker record the
                    // original value before the new one is stored.
                    ReportPropertyChanging("Id");
                    // Guid is a non-nullable struct, so SetValidValue has no null to reject here
                    // and returns the value unchanged.
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key, marked EntityKeyProperty=true. It is Guid.Empty until it is
        /// assigned.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Receives the incoming value before any notification, so an implementation can inspect it
        /// or throw to stop the change.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateTaken
        {
            get
            {
                return _DateTaken;
            }
            set
            {
                // The hook runs before validation, so it sees the raw value even if that value is
                // later rejected.
                OnDateTakenChanging(value);
                ReportPropertyChanging("DateTaken");
                // A DateTime struct cannot be null, so SetValidValue only passes it through. The
                // value range is not checked here.
                _DateTaken = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateTaken");
                OnDateTakenChanged();
            }
        }
        private global::System.DateTime _DateTaken;
        partial void OnDateTakenChanging(global::System.DateTime value);
        partial void OnDateTakenChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EndpointName
        {
            get
            {
                return _EndpointName;
            }
            set
            {
                OnEndpointNameChanging(value);
                ReportPropertyChanging("EndpointName");
                // The false argument marks the string as non-nullable, so a null value throws
                // here. Because the hook and ReportPropertyChanging have already run by then, only
                // the field write and the changed notifications are skipped.
                _EndpointName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EndpointName");
                OnEndpointNameChanged();
            }
        }
        private global::System.String _EndpointName;
        partial void OnEndpointNameChanging(global::System.String value);
        partial void OnEndpointNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid EndpointId
        {
            get
            {
                return _EndpointId;
            }
            set
            {
                OnEndpointIdChanging(value);
                ReportPropertyChanging("EndpointId");
                // No check ties EndpointId to EndpointName here. The two are stored and tracked
                // independently.
                _EndpointId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndpointId");
                OnEndpointIdChanged();
            }
        }
        private global::System.Guid _EndpointId;
        partial void OnEndpointIdChanging(global::System.Guid value);
        partial void OnEndpointIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NumberOfServer
        {
            get
            {
                return _NumberOfServer;
            }
            set
            {
                OnNumberOfServerChanging(value);
                ReportPropertyChanging("NumberOfServer");
                // The nullable overload accepts null, meaning no count was recorded. Negative
                // counts are not rejected.
                _NumberOfServer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumberOfServer");
                OnNumberOfServerChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NumberOfServer;
        partial void OnNumberOfServerChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNumberOfServerChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NumberOfDesktop
        {
            get
            {
                return _NumberOfDesktop;
            }
            set
            {
                OnNumberOfDesktopChanging(value);
                ReportPropertyChanging("NumberOfDesktop");
                // Behaves like NumberOfServer: null is allowed, and any Int32 value, including
                // zero or a negative number, is stored as given.
                _NumberOfDesktop = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumberOfDesktop");
                OnNumberOfDesktopChanged();
            }
        }
        /// <summary>
        /// It defaults to null when the object is built through CreateEndpointUsageHistory, because
        /// the factory does not set it.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _NumberOfDesktop;
        partial void OnNumberOfDesktopChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNumberOfDesktopChanged();

        #endregion

    }
}
