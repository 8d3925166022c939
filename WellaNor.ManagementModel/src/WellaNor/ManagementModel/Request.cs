/*
 * Models a request record as an Entity Framework entity with a Guid key, a required type byte, and
 * optional date, text, flag, state and workflow columns. It also links to a host, a virtual
 * machine, a template, a provisioning group and a user, and holds collections of audits and
 * request properties. Each scalar setter raises change-tracking notifications around its write.
 * Every navigation property goes through the relationship manager, keyed by association and role
 * names that must match the model. The Request_RequestAudit association is shared with
 * RequestAudit.Request, so both sides describe one link. Reference-tracking data contracts let
 * cycles, such as a request and its audits, serialize without looping.
 */
namespace WellaNor.ManagementModel {
		using System;
		using System.ComponentModel;
		using System.Data.Objects.DataClasses;
		using System.Runtime.Serialization;
		using System.Xml.Serialization;

		[System.Serializable()]
		[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="Request")]
		[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
		public class Request : EntityObject {
			/// <summary>
			/// Fills only the two non-nullable scalars and leaves every other column and link null.
			/// For example, CreateRequest(Guid.NewGuid(), 1) yields a request whose RequestDate,
			/// CompleteDate, Host and RequestUser are all null.
			/// </summary>
			public static Request CreateRequest(global::System.Guid requestID, byte requestTypeID) {
				Request request = new Request();
				request.RequestID = requestID;
				request.RequestTypeID = requestTypeID;
				return request;
			}

			private global::System.Guid _RequestID;
			[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
			[DataMemberAttribute()]
			public global::System.Guid RequestID {
				get {
					return this._RequestID;
				}
				set {
					// Assigning the current Guid again raises no notification, so re-setting the
					// key of a tracked request does not trip Entity Framework's ban on key
					// changes.
					if(this._RequestID != value) {
						this.ReportPropertyChanging("RequestID");
						this._RequestID = StructuralObject.SetValidValue(value);
						this.ReportPropertyChanged("RequestID");
					}
				}
			}

			/// <summary>
			/// SetValidValue passes null through, so a request with no date stores null, not
			/// DateTime.MinValue.
			/// </summary>
			private global::System.Nullable<global::System.DateTime> _RequestDate;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.Nullable<global::System.DateTime> RequestDate {
				get {
					return this._RequestDate;
				}
				set {
					this.ReportPropertyChanging("RequestDate");
					this._RequestDate = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("RequestDate");
				}
			}

			private string _RequestComments;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string RequestComments {
				get {
					return this._RequestComments;
				}
				set {
					this.ReportPropertyChanging("RequestComments");
					// The true argument marks the column nullable, so null is accepted. This
					// setter stores the string as given, with no trimming or length check.
					this._RequestComments = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("RequestComments");
				}
			}

			private string _RequestFilter;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string RequestFilter {
				get {
					return this._RequestFilter;
				}
				set {
					this.ReportPropertyChanging("RequestFilter");
					this._RequestFilter = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("RequestFilter");
				}
			}

			private global::System.Nullable<global::System.DateTime> _CompleteDate;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.Nullable<global::System.DateTime> CompleteDate {
				get {
					return this._CompleteDate;
				}
				set {
					this.ReportPropertyChanging("CompleteDate");
					this._CompleteDate = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("CompleteDate");
				}
			}

			/// <summary>
			/// This is a non-nullable byte, so its range is 0 to 255, and a request built without
			/// the factory reads 0 rather than null.
			/// </summary>
			private byte _RequestTypeID;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public byte RequestTypeID {
				get {
					return this._RequestTypeID;
				}
				set {
					this.ReportPropertyChanging("RequestTypeID");
					this._RequestTypeID = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("RequestTypeID");
				}
			}

			/// <summary>
			/// Because this is a nullable long, callers combining bits must handle null separately:
			/// in C#, a null value OR 4 yields null, not 4.
			/// </summary>
			private global::System.Nullable<long> _ReasonFlags;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.Nullable<long> ReasonFlags {
				get {
					return this._ReasonFlags;
				}
				set {
					this.ReportPropertyChanging("ReasonFlags");
					this._ReasonFlags = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ReasonFlags");
				}
			}

			private string _RequestDescription;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string RequestDescription {
				get {
					return this._RequestDescription;
				}
				set {
					this.ReportPropertyChanging("RequestDescription");
					this._RequestDescription = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("RequestDescription");
				}
			}

			/// <summary>
			/// Reading .Value on an unset Flags throws InvalidOperationException. Use HasValue or
			/// GetValueOrDefault, which returns 0 here.
			/// </summary>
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

			private string _RequestState;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string RequestState {
				get {
					return this._RequestState;
				}
				set {
					this.ReportPropertyChanging("RequestState");
					this._RequestState = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("RequestState");
				}
			}

			/// <summary>
			/// Because this is a nullable Guid, an unassigned workflow reads as null rather than
			/// Guid.Empty.
			/// </summary>
			private global::System.Nullable<global::System.Guid> _WorkflowID;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public global::System.Nullable<global::System.Guid> WorkflowID {
				get {
					return this._WorkflowID;
				}
				set {
					this.ReportPropertyChanging("WorkflowID");
					this._WorkflowID = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("WorkflowID");
				}
			}

			/// <summary>
			/// XmlIgnore and SoapIgnore stop the XML and SOAP serializers from walking into related
			/// entities. DataMember still carries the link under data-contract serialization.
			/// </summary>
			[SoapIgnore()]
			[XmlIgnore()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_Request", "Host")]
			public Host Host {
				get {
					// Reads the related Host through the Host_Request association. The association
					// and role strings must match the conceptual model exactly.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_Request", "Host").Value;
				}
				// Assigning a Host sets this end of the association, and assigning null clears the
				// link.
				set {
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_Request", "Host").Value = value;
				}
			}
			[DataMemberAttribute()]
			[BrowsableAttribute(false)]
			public EntityReference<Host> HostReference {
				get {
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_Request", "Host");
				}
				set {
					// A null reference is ignored. Otherwise InitializeRelatedReference takes the
					// given reference object, which lets data-contract deserialization hand one
					// in.
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Host>("WellaNor.ManagementModel.Host_Request", "Host", value);
					}
				}
			}

			[XmlIgnore()]
			[SoapIgnore()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Request_RequestAudit", "RequestAudit")]
			public EntityCollection<RequestAudit> RequestAudits {
				get {
					// Returns the live audit collection for this request. Because both sides use
					// Request_RequestAudit, adding an audit here also sets that audit's Request,
					// and the reverse holds too.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestAudit>("WellaNor.ManagementModel.Request_RequestAudit", "RequestAudit");
				}
				set {
					// A null assignment is ignored, so the property cannot be set to null. A
					// non-null collection is taken through InitializeRelatedCollection.
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestAudit>("WellaNor.ManagementModel.Request_RequestAudit", "RequestAudit", value);
					}
				}
			}

			[XmlIgnore()]
			[SoapIgnore()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachine_Request", "VirtualMachine")]
			public VirtualMachine VirtualMachine {
				get {
					// Follows the same pattern as Host, through VirtualMachine_Request. Nothing in
					// this class makes VirtualMachine and VirtualMachineTemplate exclusive, so a
					// request may link to either, both or neither.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_Request", "VirtualMachine").Value;
				}
				set {
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_Request", "VirtualMachine").Value = value;
				}
			}
			[BrowsableAttribute(false)]
			[DataMemberAttribute()]
			public EntityReference<VirtualMachine> VirtualMachineReference {
				get {
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_Request", "VirtualMachine");
				}
				set {
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_Request", "VirtualMachine", value);
					}
				}
			}

			[SoapIgnore()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_Request", "VirtualMachineTemplate")]
			[DataMemberAttribute()]
			[XmlIgnore()]
			public VirtualMachineTemplate VirtualMachineTemplate {
				get {
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_Request", "VirtualMachineTemplate").Value;
				}
				set {
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_Request", "VirtualMachineTemplate").Value = value;
				}
			}
			[DataMemberAttribute()]
			[BrowsableAttribute(false)]
			public EntityReference<VirtualMachineTemplate> VirtualMachineTemplateReference {
				get {
					// The getter always hands back the reference object, even when no template is
					// linked; its Value is then null.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_Request", "VirtualMachineTemplate");
				}
				set {
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_Request", "VirtualMachineTemplate", value);
					}
				}
			}

			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ProvisioningGroup_Request", "ProvisioningGroup")]
			[XmlIgnore()]
			[SoapIgnore()]
			public ProvisioningGroup ProvisioningGroup {
				get {
					// Uses the ProvisioningGroup_Request association. ProvisioningGroupProperty
					// reaches its group through a different one, so the two links are independent.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.ProvisioningGroup_Request", "ProvisioningGroup").Value;
				}
				set {
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.ProvisioningGroup_Request", "ProvisioningGroup").Value = value;
				}
			}
			[BrowsableAttribute(false)]
			[DataMemberAttribute()]
			public EntityReference<ProvisioningGroup> ProvisioningGroupReference {
				get {
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.ProvisioningGroup_Request", "ProvisioningGroup");
				}
				set {
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.ProvisioningGroup_Request", "ProvisioningGroup", value);
					}
				}
			}

			[XmlIgnore()]
			[SoapIgnore()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Users_Request", "Users")]
			[DataMemberAttribute()]
			public User RequestUser {
				// The property is named RequestUser, but the association role is "Users". Renaming
				// the property must leave these role strings as they are so they still match the
				// model.
				get {
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_Request", "Users").Value;
				}
				set {
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_Request", "Users").Value = value;
				}
			}
			[BrowsableAttribute(false)]
			[DataMemberAttribute()]
			public EntityReference<User> RequestUserReference {
				get {
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_Request", "Users");
				}
				set {
					// Null is ignored here too, so deserialization cannot detach the user link by
					// passing null.
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("WellaNor.ManagementModel.Users_Request", "Users", value);
					}
				}
			}

			[XmlIgnore()]
			[SoapIgnore()]
			[DataMemberAttribute()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_RequestProperties_Request", "RequestProperty")]
			public EntityCollection<RequestProperty> RequestProperties {
				get {
					// Uses the association FK_RequestProperties_Request with the role
					// RequestProperty. A request with no properties yields an empty collection,
					// not null.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestProperty>("WellaNor.ManagementModel.FK_RequestProperties_Request", "RequestProperty");
				}
				set {
					// Passing null leaves the existing collection untouched.
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestProperty>("WellaNor.ManagementModel.FK_RequestProperties_Request", "RequestProperty", value);
					}
				}
			}
		}
}
