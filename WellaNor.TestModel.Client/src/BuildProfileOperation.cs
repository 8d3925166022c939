namespace WellaNor.TestModel
{
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for WellaNor.TestModelBuildProfileOperation in the schema.
    /// </summary>
    [GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    [DataServiceKeyAttribute("OperationName")]
    [DataContractAttribute(IsReference=true)]
    public class BuildProfileOperation : INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for OperationName in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public string OperationName
        {
            get
            {
                return _OperationName;
            }
            set
            {
                if (_OperationName != value)
                {
                    _OperationName = value;
                    OnPropertyChanged("OperationName");
                }
            }
        }
        private string _OperationName;
        /// <summary>
        /// There are no comments for DisplayName in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                if (_DisplayName != value)
                {
                    _DisplayName = value;
                    OnPropertyChanged("DisplayName");
                }
            }
        }
        private string _DisplayName;
        /// <summary>
        /// There are no comments for WorkflowName in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public string WorkflowName
        {
            get
            {
                return _WorkflowName;
            }
            set
            {
                if (_WorkflowName != value)
                {
                    _WorkflowName = value;
                    OnPropertyChanged("WorkflowName");
                }
            }
        }
        private string _WorkflowName;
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
