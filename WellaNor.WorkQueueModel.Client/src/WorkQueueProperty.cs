namespace WellaNor.WorkQueueModel {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Data.Services.Common;

    [DataContract(IsReference=true)]
    [Serializable()]
    [DataServiceKey("Id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public class WorkQueueProperty : INotifyPropertyChanged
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

        private System.String _Value;
        [DataMember]
        public System.String Value {
            get {
                return _Value;
            }
            set {
                if ((this._Value != value))
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }

        private System.Boolean _IsHidden;
        [DataMember]
        public System.Boolean IsHidden {
            get {
                return _IsHidden;
            }
            set {
                if ((this._IsHidden != value))
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }

        private System.Boolean _IsRuntime;
        [DataMember]
        public System.Boolean IsRuntime {
            get {
                return _IsRuntime;
            }
            set {
                if ((this._IsRuntime != value))
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }

        private System.Boolean _IsEncrypted;
        [DataMember]
        public System.Boolean IsEncrypted {
            get {
                return _IsEncrypted;
            }
            set {
                if ((this._IsEncrypted != value))
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }

        private Int32 _WorkQueueId;
        [DataMember]
        public Int32 WorkQueueId {
            get {
                return _WorkQueueId;
            }
            set {
                if ((this._WorkQueueId != value))
                {
                    this._WorkQueueId = value;
                    this.OnPropertyChanged("WorkQueueId");
                }
            }
        }

        [DataMember]
        public WellaNor.WorkQueueModel.WorkQueue WorkQueue { get; set; }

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
