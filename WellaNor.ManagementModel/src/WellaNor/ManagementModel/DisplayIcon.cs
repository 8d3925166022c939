/*
 * Stores an icon as an Entity Framework entity with a Guid key and two required byte arrays, the
 * image content and a hash. Both arrays pass through StructuralObject helpers on read and write.
 * Each setter reports the change to the inherited tracker around the field write.
 * CreateDisplayIcon takes all three values because none of the columns allow null.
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
    [EdmEntityType(NamespaceName="WellaNor.ManagementModel", Name="DisplayIcon")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class DisplayIcon : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DisplayIcon object.
        /// </summary>
        /// <param name="displayIconId">Initial value of the DisplayIconId property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="hash">Initial value of the Hash property.</param>
        public static DisplayIcon CreateDisplayIcon(global::System.Guid displayIconId, global::System.Byte[] content, global::System.Byte[] hash)
        {
            // The initializer goes through the property setters, so a null content or hash is
            // refused at creation, since both setters pass false for nullability.
            return new DisplayIcon() 
            { 
                DisplayIconId = displayIconId, 
                Content = content, 
                Hash = hash
            };
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid DisplayIconId
        {
            get
            {
                return _DisplayIconId;
            }
            set
            {
                // Reassigning the same key raises no change events.
                if (_DisplayIconId != value)
                {
                    ReportPropertyChanging("DisplayIconId");
                    _DisplayIconId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DisplayIconId");
                }
            }
        }
        private global::System.Guid _DisplayIconId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte[] Content
        {
            get
            {
                // The byte array is read through GetValidValue instead of returning the field as
                // is, and the Hash getter does the same.
                return StructuralObject.GetValidValue(_Content);
            }
            set
            {
                ReportPropertyChanging("Content");
                // The false argument marks the column non-nullable. Nothing here checks that Hash
                // matches Content, so the two are set independently.
                _Content = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Content");
            }
        }
        private global::System.Byte[] _Content;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte[] Hash
        {
            get
            {
                return StructuralObject.GetValidValue(_Hash);
            }
            set
            {
                ReportPropertyChanging("Hash");
                _Hash = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Hash");
            }
        }
        private global::System.Byte[] _Hash;

        #endregion
    }
    
    #endregion
    
}
