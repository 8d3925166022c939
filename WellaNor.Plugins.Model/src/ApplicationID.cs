/*
 * Pairs an identifier with a description, both untyped objects, and exposes them as the two
 * data-contract members ID and Description.
 */
using System;
using System.Runtime.Serialization;
namespace WellaNor.Plugins.Model
{
    [Serializable()]
    [DataContract(Namespace = "http://VMPS.Plugins.Model")]
    public class ApplicationID
    {
               private object id = null;
                private object desc = null;

                /// <summary>
                /// Sets both values as given; nothing is checked, so either may be null.
                /// </summary>
                public ApplicationID(object newid, object newvalue)
                {
                    this.id = newid;
                    this.desc = newvalue;

                }

                [DataMember]
                public object ID
                {
                    get { return this.id; }
                    set { this.id = value; }
                }
                [DataMember]
                public object Description
                {
                    get { return this.desc; }
                    set { this.desc = value; }
                }
    }


}
