/*
 * Holds one named setting of a provisioning group as an Entity Framework entity, with
 * change-tracked scalar columns and a link back to its owning ProvisioningGroup. The factory fills
 * every non-nullable column and leaves PropertyValue null until it is set. Through IEncryptable
 * and IScrambleable, callers pass in string transforms, and Encrypt, Decrypt, Scramble and
 * Unscramble each rewrite PropertyValue through its setter only when IsEncrypted is true, so
 * change tracking sees the new text. The entity keeps no record of which transform was last
 * applied, so callers must pair Decrypt with Encrypt and Unscramble with Scramble themselves.
 */
namespace WellaNor.ManagementModel
{
		using System;
		using System.ComponentModel;
		using System.Data.Objects.DataClasses;
		using System.Runtime.Serialization;
		using System.Xml.Serialization;

		using WellaNor.Common.Entity;

		[System.Serializable()]
		[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
		[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ProvisioningGroupProperty")]
		public class ProvisioningGroupProperty : EntityObject, IEncryptable, IScrambleable {
			/// <summary>
			/// Sets all five required columns. A null propertyName makes the PropertyName setter
			/// throw, so the call fails instead of returning an entity without a name.
			/// </summary>
			public static ProvisioningGroupProperty CreateProvisioningGroupProperty(int id, string propertyName, bool isHidden, bool isRuntime, bool isEncrypted) {
				ProvisioningGroupProperty provisioningGroupProperty = new ProvisioningGroupProperty();
				provisioningGroupProperty.Id = id;
				provisioningGroupProperty.PropertyName = propertyName;
				provisioningGroupProperty.IsHidden = isHidden;
				provisioningGroupProperty.IsRuntime = isRuntime;
				provisioningGroupProperty.IsEncrypted = isEncrypted;
				return provisioningGroupProperty;
			}

			private int _Id;
			[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
			[DataMemberAttribute()]
			public int Id {
				get {
					return this._Id;
				}
				set {
					// When the value is unchanged, this guard skips the change notification.
					// Entity Framework refuses a changed key on a tracked entity, so assigning the
					// same Id again does not trip that rule.
					if(this._Id != value) {
						this.ReportPropertyChanging("Id");
						this._Id = StructuralObject.SetValidValue(value);
						this.ReportPropertyChanged("Id");
					}
				}
			}

			private string _PropertyName;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public string PropertyName {
				get {
					return this._PropertyName;
				}
				set {
					// Unlike Id, this setter has no equality check, so assigning the same name
					// still reports a change.
					this.ReportPropertyChanging("PropertyName");
					// The false argument marks the column non-nullable, so a null name throws here
					// rather than when the entity is saved.
					this._PropertyName = StructuralObject.SetValidValue(value, false);
					this.ReportPropertyChanged("PropertyName");
				}
			}

			private string _PropertyValue;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
			[DataMemberAttribute()]
			public string PropertyValue {
				get {
					return this._PropertyValue;
				}
				set {
					this.ReportPropertyChanging("PropertyValue");
					// The true argument accepts null. A value that was never assigned stays null,
					// and that null is what the transform delegates receive.
					this._PropertyValue = StructuralObject.SetValidValue(value, true);
					this.ReportPropertyChanged("PropertyValue");
				}
			}

			private bool _IsHidden;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public bool IsHidden {
				get {
					return this._IsHidden;
				}
				set {
					this.ReportPropertyChanging("IsHidden");
					this._IsHidden = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("IsHidden");
				}
			}

			private bool _IsRuntime;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public bool IsRuntime {
				get {
					return this._IsRuntime;
				}
				set {
					this.ReportPropertyChanging("IsRuntime");
					this._IsRuntime = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("IsRuntime");
				}
			}

			private bool _IsEncrypted;
			[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
			[DataMemberAttribute()]
			public bool IsEncrypted {
				get {
					return this._IsEncrypted;
				}
				set {
					this.ReportPropertyChanging("IsEncrypted");
					this._IsEncrypted = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("IsEncrypted");
				}
			}

			[XmlIgnore()]
			[SoapIgnore()]
			[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroup")]
			[DataMemberAttribute()]
			public ProvisioningGroup ProvisioningGroup {
				get {
					// The related group is resolved through the relationship manager rather than a
					// field in this class. What it returns therefore depends on what the context
					// has loaded or attached.
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroup").Value;
				}
				set {
					((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroup").Value = value;
				}
			}
			[BrowsableAttribute(false)]
			[DataMemberAttribute()]
			public EntityReference<ProvisioningGroup> ProvisioningGroupReference {
				get {
					return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroup");
				}
				set {
					// A null assignment is ignored, so passing an empty reference leaves the
					// current one in place.
					if ((value != null)) {
						((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroup", value);
					}
				}
			}

			#region IEncryptable Members

			/// <summary>
			/// The explicit interface members carry IgnoreDataMember so data-contract serialization
			/// skips them. The same data already travels as IsEncrypted and PropertyValue.
			/// </summary>
			[IgnoreDataMember]
			bool IEncryptable.IsEncrypted
			{
				get
				{
					return IsEncrypted;
				}
			}

			[IgnoreDataMember]
			string IEncryptable.Value
			{
				get
				{
					return PropertyValue;
				}
				set
				{
					// Writing through PropertyValue rather than the backing field keeps the change
					// notifications firing.
					PropertyValue = value;
				}
			}

			public void Encrypt(Func<string, string> encryptFunc)
			{
				// With IsEncrypted false, the delegate is never called; for example, a plain value
				// "abc" stays "abc".
				if (IsEncrypted)
				{
					PropertyValue = encryptFunc(PropertyValue);
				}
			}

			public void Decrypt(Func<string, string> decryptFunc)
			{
				if (IsEncrypted)
				{
					PropertyValue = decryptFunc(PropertyValue);
				}
			}

            public void Scramble(Func<string, string> scrambleFunc)
            {
                // Scrambling is gated on the same IsEncrypted flag as encryption, so only values
                // flagged for encryption are ever scrambled.
                if (IsEncrypted)
                {
                    PropertyValue = scrambleFunc(PropertyValue);
                }
            }

            public void Unscramble(Func<string, string> unscrambleFunc)
            {
                if (IsEncrypted)
                {
                    PropertyValue = unscrambleFunc(PropertyValue);
                }
            }

			#endregion
		}
}
