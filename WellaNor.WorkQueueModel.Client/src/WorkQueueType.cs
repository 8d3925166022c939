namespace WellaNor.WorkQueueModel {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Data.Services.Common;
    
    [DataContract(IsReference=true)]
    [Serializable()]
    [DataServiceKey("Id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public class WorkQueueType : INotifyPropertyChanged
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

        private System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueue> _WorkQueues = new System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueue>();
        [DataMember]
        public System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueue> WorkQueues {
            get {
                return _WorkQueues;
            }
            set {
                if ((value != null))
                {
                    _WorkQueues = value;
                }
            }
        }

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
