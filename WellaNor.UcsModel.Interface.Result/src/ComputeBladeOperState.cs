namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeBladeOperState {
        
        /// <remarks/>
        indeterminate,
        
        /// <remarks/>
        unassociated,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        discovery,
        
        /// <remarks/>
        config,
        
        /// <remarks/>
        unconfig,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-off")]
        poweroff,
        
        /// <remarks/>
        restart,
        
        /// <remarks/>
        maintenance,
        
        /// <remarks/>
        test,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("compute-mismatch")]
        computemismatch,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("compute-failed")]
        computefailed,
        
        /// <remarks/>
        degraded,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-failure")]
        configfailure,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unconfig-failed")]
        unconfigfailed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("test-failed")]
        testfailed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("maintenance-failed")]
        maintenancefailed,
        
        /// <remarks/>
        removed,
        
        /// <remarks/>
        disabled,
        
        /// <remarks/>
        inaccessible,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,
        
        /// <remarks/>
        inoperable,
        
        /// <remarks/>
        decomissioning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bios-restore")]
        biosrestore,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cmos-reset")]
        cmosreset,
        
        /// <remarks/>
        diagnostics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("diagnostics-failed")]
        diagnosticsfailed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-reboot")]
        pendingreboot,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-reassociation")]
        pendingreassociation,
    }
}
