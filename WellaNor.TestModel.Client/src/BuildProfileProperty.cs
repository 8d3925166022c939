namespace WellaNor.TestModel
{
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for WellaNor.TestModelBuildProfileProperty in the schema.
    /// </summary>
    [GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    [DataServiceKeyAttribute(new string[] {
            "PropertyName",
            "BuildProfileId"})]
    [DataContractAttribute(IsReference=true)]
    public class BuildProfileProperty : INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for PropertyName in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                if (_PropertyName != value)
                {
                    _PropertyName = value;
                    OnPropertyChanged("PropertyName");
                }
            }
        }
        private string _PropertyName;
        /// <summary>
        /// There are no comments for Value in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (_Value != value)
                {
                    _Value = value;
                    OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        /// <summary>
        /// There are no comments for Type in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private string _Type;
        /// <summary>
        /// There are no comments for BuildProfileId in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public int BuildProfileId
        {
            get
            {
                return _BuildProfileId;
            }
            set
            {
                if (_BuildProfileId != value)
                {
                    _BuildProfileId = value;
                    OnPropertyChanged("BuildProfileId");
                }
            }
        }
        private int _BuildProfileId;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// There are no comments for BuildProfile in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public BuildProfile BuildProfile
        {
            get;
            set;
        }
        #endregion
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Occurs when the value of a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the PropertyChanged Event
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
