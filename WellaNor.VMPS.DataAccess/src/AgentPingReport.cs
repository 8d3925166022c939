using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

using WellaNor.Common.Exceptions;

using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Parses an agent ping report; setting Message runs the parser and sets ParseOK and
    /// ErrorMessage.
    /// </summary>
    public class AgentPingReport
    {
        string _agentName;
        string _location;
        string _version;
        int _workitemsProcessed;

        /// <summary>
        /// Holds the raw attribute text; it defaults to "0" before any message is set.
        /// </summary>
        string _workitemsProcessedS = "0";

        public class ProxyAgentInfo
        {
            public string agentName;
            public string version;
            public string location;
            public int workitemsProcessed;
            public List<PhysicalNode> nodes;
            public List<string> agentTypes;
        }

        ProxyAgentInfo _agentInfo;

        bool _parseOK = false;
        string _message = null;
        string _errorMessage = null;

        /// <summary>
        /// Allows you to specify the message itself. When you set this property it immediately
        /// procecces the message with the XML message parser. This parser retrieves the
        /// Agent attributes from the message.
        /// 
        /// The AgentName and AgentInformation properties are filled in from the Xml parser. The message that is set
        /// must be XML or this will fail.
        /// 
        /// If you encounter any failures consult the ParseOK and ErrorMessage properties.
        /// </summary>
        public string Message
        {
            get { return _message; }
            // State from the earlier message is cleared first so that values from an old report
            // cannot remain.
            set
            {
                _message = value;
                _errorMessage = null;
                _agentName = null;
                _location = null;
                _agentInfo = null;

                _parseOK = ParseMessage();

                // On failure AgentInformation stays null, but AgentName may keep a value read
                // before the error.
                if (!_parseOK)
                {
                    _message = value;
                    _agentInfo = null;
                }
            }
        }

        /// <summary>
        /// Property representing the agent name. This property returns null
        /// unless ParseOK is true.
        /// </summary>
        public string AgentName
        {
            get { return _agentName; }
        }

        /// <summary>
        /// Property representing the parsing error message. This is null unless
        /// ParseOK is false.
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
        }
                
        /// <summary>
        /// Returns whether the message could be parsed into the XmlParser properties. 
        /// 
        /// If true the AgentInformation and AgentName are valid.
        /// 
        /// If false then ErrorMessage contains the error information and the aformentioned
        /// properties may not be valid.
        /// </summary>
        public bool ParseOK
        {
            get { return _parseOK; }
        }

        /// <summary>
        /// This is the information that Proxy agent returns from the process ping lists command.
        /// </summary>
        public ProxyAgentInfo AgentInformation
        {
            get { return _agentInfo; }
        }

        /// <summary>
        /// Returns false for a null message without setting ErrorMessage.
        /// </summary>
        bool ParseMessage()
        {
            if (_message == null)
                return false;

            StringReader reader = new StringReader(_message);
            XmlTextReader xmlreader = new XmlTextReader(reader);
            // With no resolver, external entities and DTDs are not fetched from outside.
            xmlreader.XmlResolver = null;

            // Attributes are read from the first pingReport element found anywhere in the
            // document.
            if (!xmlreader.ReadToFollowing("pingReport"))
            {
                return SetError("Unable to find pingReport element.");
            }

            _agentName = xmlreader.GetAttribute("agentName");
            if (string.IsNullOrEmpty(_agentName))
            {
                return SetError("Unable to find AgentName attribute in statusUpdate element.");
            }

            _location = xmlreader.GetAttribute("agentLocation");
            if (string.IsNullOrEmpty(_location))
            {
                return SetError("Unable to find AgentLocation attribute in statusUpdate element.");
            }

            // A missing version is not an error and becomes "unknown".
            _version = xmlreader.GetAttribute("agentVersion");
            if (string.IsNullOrEmpty(_version))
            {
                _version = "unknown";
            }

            _workitemsProcessedS = xmlreader.GetAttribute("WorkitemsProcessed");
            if (string.IsNullOrEmpty(_workitemsProcessedS))
            {
                _workitemsProcessed = 0;
            }
            else
            {
                // A value that is not an integer makes int.Parse throw; it is not reported through
                // SetError.
                _workitemsProcessed = int.Parse(_workitemsProcessedS);
            }

            _agentInfo = new ProxyAgentInfo();

            _agentInfo.agentName = _agentName;
            _agentInfo.location = _location;
            _agentInfo.version = _version;
            _agentInfo.workitemsProcessed = _workitemsProcessed;
            _agentInfo.nodes = new List<PhysicalNode>();
            _agentInfo.agentTypes = new List<string>();

            // Reads every later element in the document, so Node and AgentType elements count
            // wherever they appear after pingReport.
            while (xmlreader.Read())
            {
                switch (xmlreader.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (xmlreader.Name)
                        {
                            case "Node":
                                string nodeName = xmlreader.GetAttribute("name");
                                if (string.IsNullOrEmpty(nodeName))
                                {
                                    return SetError("Unable to find node name attribute.");
                                }

                                // Only "host" (any case) makes a host; any other type becomes a
                                // virtual machine.
                                string nodeType = xmlreader.GetAttribute("type");
                                if (string.IsNullOrEmpty(nodeType))
                                {
                                    return SetError("Unable to find node type attribute.");
                                }

                                string identity = xmlreader.GetAttribute("identity");
                                string parentIdentity = xmlreader.GetAttribute("parentIdentity");
                                string isCluster = xmlreader.GetAttribute("isCluster");
                                string managementEndpointId = xmlreader.GetAttribute("managementEndpointId");

                                // A missing isCluster reads as false; an endpoint id that is not a
                                // Guid makes the constructor throw.
                                PhysicalNode node = new PhysicalNode()
                                {
                                    Identity = identity,
                                    Name = nodeName,
                                    Type = ((nodeType.ToLower() == "host")
                                        ? PhysicalNodeType.Host
                                        : PhysicalNodeType.VirtualMachine),
                                    ParentIdentity = parentIdentity,
                                    IsCluster = System.Convert.ToBoolean(isCluster),
                                    ManagementEndpointId = new Guid?((managementEndpointId == null) ? Guid.Empty : new Guid(managementEndpointId)),
                                };

                                _agentInfo.nodes.Add(node);

                                break;

                            // Agent type names are added in document order, and duplicates are
                            // kept.
                            case "AgentType":

                                string typeName = xmlreader.GetAttribute("name");
                                if (string.IsNullOrEmpty(typeName))
                                {
                                    return SetError("Unable to find node name attribute on agent type node.");
                                }

                                _agentInfo.agentTypes.Add(typeName);

                                break;
                        }
                        break;

                }
            }

            return true;
        }

        /// <summary>
        /// Always returns false so a caller can write "return SetError(...)".
        /// </summary>
        private bool SetError(string errorMessage)
        {
            _errorMessage = "Unable to parse Ping Report: " + errorMessage;
            return false;
        }
   }
}
