namespace EvteTo.vSphere {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VAppCloneSpecResourceMap : DynamicData {
        
        private ManagedObjectReference sourceField;
        
        private ManagedObjectReference parentField;
        
        private ResourceConfigSpec resourceSpecField;
        
        private ManagedObjectReference locationField;
        
        /// <remarks/>
        public ManagedObjectReference source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        /// <remarks/>
        public ResourceConfigSpec resourceSpec {
            get {
                return this.resourceSpecField;
            }
            set {
                this.resourceSpecField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeSparseVirtualDiskSpec : FileBackedVirtualDiskSpec {
        
        private int grainSizeKbField;
        
        private bool grainSizeKbFieldSpecified;
        
        /// <remarks/>
        public int grainSizeKb {
            get {
                return this.grainSizeKbField;
            }
            set {
                this.grainSizeKbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grainSizeKbSpecified {
            get {
                return this.grainSizeKbFieldSpecified;
            }
            set {
                this.grainSizeKbFieldSpecified = value;
            }
        }
    }
}
