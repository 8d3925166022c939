namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;


    [Serializable()]
    [XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricFcMonOperStateReason
    {
        Active,

        No_Hardware_Resource,

        No_Operational_Src_Dst,

        Generic_Error,

        No_Sources_Configured,

        No_Destination_Configured,

        No_Source_Destination_Configured,

        Session_Admin_Shut,

        Wrong_Destination_Mode,

        Wrong_Source_Mode,

        Tunnel_Misconf_Down,

        [XmlEnum("No_Flow-id_Specified")]
        No_Flowid_Specified,

        Unknown,
    }
}
