/*
 * One entry of the upgrade settings, filled by XmlSerializer from the attributes name, type,
 * overwrite and excludeattribs. The string properties bound to type, overwrite and excludeattribs
 * convert their text into the typed CopyType, OverWrite and ExcludeAttribs values that
 * CopySettings reads. Their getters always return an empty string.
 */
using System;

using System.Xml.Serialization;

namespace UpgradeConfigFile
{
    /// <summary>
    /// CopySettings passes the member name as text and CopyEntireNode compares it with "yes", so
    /// that spelling must stay.
    /// </summary>
    public enum OverWrite
    {
        no,
        yes
    }
    
    [Serializable]
    public class CopyNodeSetting
    {
        [XmlAttribute("name")]
        public string NodeName
        {
            get;
            set;
        }
        
        public CopyType CopyType
        {
            get;
            set;
        }

        public OverWrite OverWrite
        {
            get;
            set;
        }

        public string ExcludeAttribs
        {
            get;
            set;
        }

        /// <summary>
        /// Null or empty text stores an empty string. When the attribute is absent the setter never
        /// runs and ExcludeAttribs stays null, which CopyEntireNode treats the same way.
        /// </summary>
        [XmlAttribute("excludeattribs")]
        public string CopyExcludeAttribsStr
        {
            get
            {
                return String.Empty;
            }
            set
            {
                ExcludeAttribs = String.Empty;
                if (!String.IsNullOrEmpty(value))
                {
                    ExcludeAttribs = value;
                }
            }
        }

        /// <summary>
        /// Empty text leaves CopyType at its default, EntireNode; unrecognised text also gives
        /// EntireNode, and "attributes" gives Attributes, ignoring case.
        /// </summary>
        [XmlAttribute("type")]
        public string CopyTypeStr
        {
            get
            {
                return String.Empty;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    // default
                    CopyType = CopyType.EntireNode;
                    if (String.Compare(value, "attributes", true) == 0)
                    {
                        CopyType = CopyType.Attributes;
                    }

                    if (String.Compare(value, "nodevalue", true) == 0)
                    {
                        CopyType = CopyType.NodeValue;
                    }

                    if (String.Compare(value, "syncchild", true) == 0)
                    {
                        CopyType = CopyType.NodeValue;
                    }
                }
            }
        }

        /// <summary>
        /// Only "yes", ignoring case, turns overwrite on; any other value, or a missing attribute,
        /// leaves it at no.
        /// </summary>
        [XmlAttribute("overwrite")]
        public string CopyModeStr
        {
            get
            {
                return String.Empty;
            }
            set
            {
              // default
                OverWrite = OverWrite.no;
                if (!String.IsNullOrEmpty(value))
                {
                    if (String.Compare(value, "no", true) == 0)
                    {
                        OverWrite = OverWrite.no;
                    }

                    if (String.Compare(value, "yes", true) == 0)
                    {
                        OverWrite = OverWrite.yes;
                    }
                }
            }
        }
     }   
}
