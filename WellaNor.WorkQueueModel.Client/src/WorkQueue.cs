namespace WellaNor.WorkQueueModel {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Data.Services.Common;

    [DataContract(IsReference=true)]
    [Serializable()]
    [DataServiceKey("Id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public class WorkQueue : INotifyPropertyChanged
    {
        private Int32 _Id;
        [DataMember]
        public Int32 Id {
            get {
                return _Id;
            }
            set {
                if ((this._Id != value))
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        private System.String _Name;
        [DataMember]
        public System.String Name {
            get {
                return _Name;
            }
            set {
                if ((this._Name != value))
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        private System.String _Description;
        [DataMember]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                if ((this._Description != value))
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        private System.String _EntityType;
        [DataMember]
        public System.String EntityType {
            get {
                return _EntityType;
            }
            set {
                if ((this._EntityType != value))
                {
                    this._EntityType = value;
                    this.OnPropertyChanged("EntityType");
                }
            }
        }

        private Int32 _Priority;
        [DataMember]
        public Int32 Priority {
            get {
                return _Priority;
            }
            set {
                if ((this._Priority != value))
                {
                    this._Priority = value;
                    this.OnPropertyChanged("Priority");
                }
            }
        }

        private System.String _Subtype;
        [DataMember]
        public System.String Subtype {
            get {
                return _Subtype;
            }
            set {
                if ((this._Subtype != value))
                {
                    this._Subtype = value;
                    this.OnPropertyChanged("Subtype");
                }
            }
        }

        private Int32 _WorkQueueTypeId;
        [DataMember]
        public Int32 WorkQueueTypeId {
            get {
                return _WorkQueueTypeId;
            }
            set {
                if ((this._WorkQueueTypeId != value))
                {
                    this._WorkQueueTypeId = value;
                    this.OnPropertyChanged("WorkQueueTypeId");
                }
            }
        }

        private System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueElement> _WorkQueueElements = new System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueElement>();
        [DataMember]
        public System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueElement> WorkQueueElements {
            get {
                return _WorkQueueElements;
            }
            set {
                if ((value != null))
                {
                    _WorkQueueElements = value;
                }
            }
        }

        private System.String _Status;
        [DataMember]
        public System.String Status {
            get {
                return _Status;
            }
            set {
                if ((this._Status != value))
                {
                    this._Status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }

        private System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueProperty> _WorkQueueProperties = new System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueProperty>();
        [DataMember]
        public System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueProperty> WorkQueueProperties {
            get {
                return _WorkQueueProperties;
            }
            set {
                if ((value != null))
                {
                    _WorkQueueProperties = value;
                }
            }
        }

        private Int32 _TotalNumber;
        [DataMember]
        public Int32 TotalNumber {
            get {
                return _TotalNumber;
            }
            set {
                if ((this._TotalNumber != value))
                {
                    this._TotalNumber = value;
                    this.OnPropertyChanged("TotalNumber");
                }
            }
        }

        private Int32 _RemainingNumber;
        [DataMember]
        public Int32 RemainingNumber {
            get {
                return _RemainingNumber;
            }
            set {
                if ((this._RemainingNumber != value))
                {
                    this._RemainingNumber = value;
                    this.OnPropertyChanged("RemainingNumber");
                }
            }
        }

        private System.DateTime _TimeStamp;
        [DataMember]
        public System.DateTime TimeStamp {
            get {
                return _TimeStamp;
            }
            set {
                if ((this._TimeStamp != value))
                {
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        [DataMember]
        public WellaNor.WorkQueueModel.WorkQueueType WorkQueueType { get; set; }

        #region INotifyPropertyChanged Members
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        private void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
