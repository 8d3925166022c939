using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaAuthRealmConLogin {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        radius,
        
        /// <remarks/>
        tacacs,
        
        /// <remarks/>
        ldap,
        
        /// <remarks/>
        none,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaAuthRealmDefLogin {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        radius,
        
        /// <remarks/>
        tacacs,
        
        /// <remarks/>
        ldap,
        
        /// <remarks/>
        none,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaAuthRealmDefRolePolicy {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("no-login")]
        nologin,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("assign-default-role")]
        assigndefaultrole,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaAuthRealmPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaConsoleAuthRealm {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        radius,
        
        /// <remarks/>
        tacacs,
        
        /// <remarks/>
        ldap,
        
        /// <remarks/>
        none,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaDefaultAuthRealm {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        radius,
        
        /// <remarks/>
        tacacs,
        
        /// <remarks/>
        ldap,
        
        /// <remarks/>
        none,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaDomainAuthRealm {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        radius,
        
        /// <remarks/>
        tacacs,
        
        /// <remarks/>
        ldap,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaEpAuthProfilePolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaEpLoginPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaEpUserPriv {
        
        /// <remarks/>
        @readonly,
        
        /// <remarks/>
        admin,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaExtMgmtCutThruTknPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaLdapEpPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaLdapGroupRuleAuthorization {
        
        /// <remarks/>
        disable,
        
        /// <remarks/>
        enable,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaLdapGroupRuleTraversal {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("non-recursive")]
        nonrecursive,
        
        /// <remarks/>
        recursive,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum aaaLocalePolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
}
