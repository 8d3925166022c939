namespace WellaNor.IloModel.Activities.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// RIBCL GET_HOST_POWER_STATUS response: &lt;GET_HOST_POWER HOST_POWER="ON"/&gt; (or "OFF").
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public partial class GET_HOST_POWER
    {
        [XmlAttribute]
        public string HOST_POWER { get; set; }
    }
}
