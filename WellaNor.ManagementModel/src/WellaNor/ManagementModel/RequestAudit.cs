/*
 * Records one audit entry for a request as an Entity Framework entity, with a Guid key, a required
 * counter, and optional description, date, user, flag, text, type and state columns. Each scalar
 * setter wraps its write in change-tracking notifications. The Request property reaches the owning
 * request through Request_RequestAudit, the same association Request.RequestAudits uses from the
 * other side, so setting one end updates the other. Reference-tracking data contracts keep that
 * two-way link from looping during serialization.
 */
namespace WellaNor.ManagementModel {
		using System;
		using System.ComponentModel;
		using System.Data.Objects.DataClasses;
		using System.Runtime.Serialization;
		using System.Xml.Serialization;

		[System.Serializable()]
		[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
		[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="RequestAudit")]
		public class RequestAudit : EntityObject {
			/// <summary>
			/// Fills the Guid key and the counter, the only non-nullable columns. For example,
			/// CreateRequestAudit(id, 3) leaves the date, user and Request null.
			/// </summary>
			public static RequestAudit CreateRequestAudit(global::System.Guid requestAuditID, long requestAuditCounter) {
				RequestAudit requestAudit = new RequestAudit();
				requestAudit.RequestAuditID = requestAuditID;
				requestAudit.RequestAuditCounter = requestAuditCounter;
				return requestAudit;
			}

			private global::System.Guid _RequestAuditID;
			[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.Guid RequestAuditID {
				get {
					return this._RequestAuditID;
				}
				set {
					// This guard raises no notification when the same key is assigned again, so
					// re-setting the key of a tracked audit does not trip Entity Framework's ban
					// on key changes.
					if(this._RequestAuditID != value) {
						this.ReportPropertyChanging("RequestAuditID");
						this._RequestAuditID = StructuralObject.SetValidValue(value);
						this.ReportPropertyChanged("RequestAuditID");
					}
				}
			}

			private string _RequestAuditDescription;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string RequestAuditDescription {
				get {
					return this._RequestAuditDescription;
				}
				set {
					// Null is accepted because the column is nullable. Unlike the key, this setter
					// reports a change even for an unchanged value.
					this.ReportPropertyChanging("RequestAuditDescription");
					this._RequestAuditDescription = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("RequestAuditDescription");
				}
			}

			private global::System.Nullable<global::System.DateTime> _RequestAuditDate;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.Nullable<global::System.DateTime> RequestAuditDate {
				get {
					return this._RequestAuditDate;
				}
				set {
					this.ReportPropertyChanging("RequestAuditDate");
					// A null date passes through unchanged, so an undated entry stores null, not
					// DateTime.MinValue.
					this._RequestAuditDate = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("RequestAuditDate");
				}
			}

			/// <summary>
			/// RequestAuditUser is plain text, not a link to a User entity, so nothing ties it to
			/// Request.RequestUser.
			/// </summary>
			private string _RequestAuditUser;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string RequestAuditUser {
				get {
					return this._RequestAuditUser;
				}
				set {
					this.ReportPropertyChanging("RequestAuditUser");
					this._RequestAuditUser = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("RequestAuditUser");
				}
			}

			private global::System.Nullable<long> _Flags;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.Nullable<long> Flags {
				get {
					return this._Flags;
				}
				set {
					this.ReportPropertyChanging("Flags");
					this._Flags = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Flags");
				}
			}

			private string _Text1;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string Text1 {
				get {
					return this._Text1;
				}
				set {
					this.ReportPropertyChanging("Text1");
					this._Text1 = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Text1");
				}
			}

			private string _Text2;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string Text2 {
				get {
					return this._Text2;
				}
				set {
					this.ReportPropertyChanging("Text2");
					this._Text2 = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("Text2");
				}
			}

			/// <summary>
			/// This is a nullable byte, unlike Request.RequestTypeID, so an audit may have no type.
			/// When present, the value is 0 to 255.
			/// </summary>
			private global::System.Nullable<byte> _RequestAuditTypeID;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.Nullable<byte> RequestAuditTypeID {
				get {
					return this._RequestAuditTypeID;
				}
				set {
					this.ReportPropertyChanging("RequestAuditTypeID");
					this._RequestAuditTypeID = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("RequestAuditTypeID");
				}
			}

			private string _RequestAuditState;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string RequestAuditState {
				get {
					return this._RequestAuditState;
				}
				set {
					this.ReportPropertyChanging("RequestAuditState");
					this._RequestAuditState = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("RequestAuditState");
				}
			}

			/// <summary>
			/// This class enforces neither ordering nor uniqueness, so nothing here stops two
			/// audits of one request from holding the same counter.
			/// </summary>
			private long _RequestAuditCounter;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public long RequestAuditCounter {
				get {
					return this._RequestAuditCounter;
				}
				set {
					this.ReportPropertyChanging("RequestAuditCounter");
					this._RequestAuditCounter = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("RequestAuditCounter");
				}
			}

			[DataMemberAttribute()]
			[XmlIgnore()]
			[SoapIgnore()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Request_RequestAudit", "Request")]
			public Request Request {
				get {
					// Returns null when the audit is not linked to a request.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Request>("WellaNor.ManagementModel.Request_RequestAudit", "Request").Value;
				}
				set {
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Request>("WellaNor.ManagementModel.Request_RequestAudit", "Request").Value = value;
				}
			}
			[DataMemberAttribute()]
			[BrowsableAttribute(false)]
			public EntityReference<Request> RequestReference {
				get {
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Request>("WellaNor.ManagementModel.Request_RequestAudit", "Request");
				}
				set {
					// A null reference is ignored, so deserialization cannot clear the link to the
					// request by passing null.
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Request>("WellaNor.ManagementModel.Request_RequestAudit", "Request", value);
					}
				}
			}
		}
}
