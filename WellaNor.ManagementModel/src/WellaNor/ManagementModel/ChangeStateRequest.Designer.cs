namespace WellaNor.ManagementModel
{
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ChangeStateRequest")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ChangeStateRequest : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ChangeStateRequest object.
        /// </summary>
        /// <param name="workflowID">Initial value of the WorkflowID property.</param>
        /// <param name="nextState">Initial value of the NextState property.</param>
        public static ChangeStateRequest CreateChangeStateRequest(global::System.Guid workflowID, string nextState)
        {
            ChangeStateRequest changeStateRequest = new ChangeStateRequest();
            changeStateRequest.WorkflowID = workflowID;
            changeStateRequest.NextState = nextState;
            return changeStateRequest;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid WorkflowID
        {
            get
            {
                return _WorkflowID;
            }
            set
            {
                if (_WorkflowID != value)
                {
                    this.ReportPropertyChanging("WorkflowID");
                    this._WorkflowID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("WorkflowID");
                }
            }
        }
        private global::System.Guid _WorkflowID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string NextState
        {
            get
            {
                return _NextState;
            }
            set
            {
                this.ReportPropertyChanging("NextState");
                this._NextState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NextState");
            }
        }
        private string _NextState;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsEvent
        {
            get
            {
                return _IsEvent;
            }
            set
            {
                this.ReportPropertyChanging("IsEvent");
                this._IsEvent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEvent");
            }
        }
        private global::System.Nullable<bool> _IsEvent;
    }
}
