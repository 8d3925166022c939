using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Management;
using System.Xml.XPath;
using System.IO;
using System.Resources;
using System.Reflection;

using WellaNor.Vrm.Agent.Common;
namespace WellaNor.Vrm.Agent {
   public class WindowsSimSysprepUnattendedServiceProvider : ISysprepUnattended {
      /// <summary>
      /// The list is scanned top to bottom and the first existing file wins, so earlier entries
      /// take priority; the repeated sysprep path only costs an extra existence check.
      /// </summary>
      private static List<String> UnattendFilenameSearchOrder = new List<String> {
            @"c:\windows\panther\unattend.xml",
            @"c:\windows\panther\autounattend.xml",
            @"c:\windows\system32\sysprep\unattend.xml",
            @"c:\windows\system32\sysprep\unattend.xml",
            @"c:\unattend.xml",
            @"c:\autounattend.xml",
         };

      /// <summary>
      /// Gets the path of the answer file this instance is using.
      /// </summary>
      private readonly string _answerFile;
      public string AnswerFile { get { return _answerFile; } }

      /// <summary>
      /// Constructs a new instance of the class using the default answer file.
      /// </summary>
      /// <exception cref="ArgumentException">If no default answer file can be found.</exception>
      public WindowsSimSysprepUnattendedServiceProvider() {
         // Only existence is checked here; a file that exists but cannot be read or parsed fails
         // later inside Init with the reader's or parser's exception, not ArgumentException.
         foreach(var answerFile in UnattendFilenameSearchOrder) {
            if(File.Exists(answerFile)) {
               _answerFile = answerFile;
               Init();
               return;
            }
         }
         // Reached only when none of the search paths exists.
         throw new ArgumentException(Messages.CannotFindUnattend);
      }

      /// <summary>
      /// Constructs a new instance of the class.
      /// </summary>
      /// <param name="filename">The path of the answer file to use.</param>
      public WindowsSimSysprepUnattendedServiceProvider(string filename) {
         // No existence check is made here, so a missing file surfaces as the exception from
         // File.ReadAllText in Init.
         _answerFile = filename;
         Init();
      }

      /// <summary>
      /// Shared code between the constructors of this class.
      /// </summary>
      private void Init() {
         // Order matters: the namespace manager is built from the loaded document's name table, so
         // the document must be loaded first.
         _document = GetAnswerFileDocument();
	 _namespaceManager = GetAnswerFileXmlNamespaceManager();
         // The architecture is cached once per instance and stamped on every component node
         // created afterwards.
         _processorArchitecture = GetProcessorArchitecture();
      }

      /// <summary>
      /// Gets the XmlDocument instance representing the unattend XML tree of this instance.
      /// </summary>
      private XmlDocument _document;
      public XmlDocument Document { get { return _document; } }

      /// <summary>
      /// Returns an XmlDocument instance representing the data in the answer file associated with this object.
      /// </summary>
      /// <returns></returns>
      private XmlDocument GetAnswerFileDocument() {
         // The whole file is read as text so the root element can be rewritten before parsing.
         string fileText = File.ReadAllText(AnswerFile);

         // Fix up the namespace issue that our serializer cannot handle.  The compiler
         // doesn't seem to allow a period in the name of the 'xmlns' attribute but Microsoft
         // treats it as special.
         fileText = fileText.Replace(@"<unattend xmlns=""urn:schemas-microsoft-com:unattend"">", @"<unattend>");

         XmlDocument document = new XmlDocument();
         // With the default namespace declaration stripped, elements read from the file are in no
         // namespace, which is what the unprefixed XPath expressions in this class match.
         document.Load(new StringReader(fileText));
         return document;
      }

      /// <summary>
      /// Gets an instance of an XmlNamespaceManager containing all the common namespace prefixes
      /// contained in the answer file associated with this object.
      /// </summary>
      private XmlNamespaceManager _namespaceManager;
      public XmlNamespaceManager NamespaceManager {
         get { return _namespaceManager; }
      }

      /// <summary>
      /// Gets an instance of an XmlNamespaceManager containing all the common namespace prefixes
      /// contained in the answer file associated with this object.
      /// </summary>
      /// <returns></returns>
      private XmlNamespaceManager GetAnswerFileXmlNamespaceManager() {
         XmlNamespaceManager namespaceManager = new XmlNamespaceManager(Document.NameTable);
         // Mapping the empty prefix keeps unprefixed XPath names valid, so queries do not fail
         // with an undeclared-prefix error.
         namespaceManager.AddNamespace("", WindowsSimAnswerFileStrings.DefaultNamespace);
         namespaceManager.AddNamespace(WindowsSimAnswerFileStrings.WmiConfigNamepacePrefix, WindowsSimAnswerFileStrings.WmiConfigNamespace);
         namespaceManager.AddNamespace(WindowsSimAnswerFileStrings.XmlSchemaInstanceNamespacePrefix, WindowsSimAnswerFileStrings.XmlSchemaInstanceNamespace);
         return namespaceManager;
      }


      /// <summary>
      /// Gets the processor architecture (x86 or amd64).
      /// </summary>
      private string _processorArchitecture;
      public string ProcessorArchitecture { get { return _processorArchitecture; } }

      /// <summary>
      /// Gets the processor architecture (x86 or amd64).  This value is required in unattend.xml files.
      /// </summary>
      /// <returns></returns>
      public static string GetProcessorArchitecture() {
         // A SysWOW64 folder only exists on 64-bit Windows, so its presence is taken to mean
         // amd64; any other 64-bit architecture is reported as amd64 too.
         if(Directory.Exists(@"C:\Windows\SysWOW64"))
            return "amd64";
         else
            return "x86";
      }

      /// <summary>
      /// Creates a new XmlElement instance using the default namespace defined in this class.
      /// </summary>
      /// <param name="localName"></param>
      /// <returns></returns>
      private XmlElement CreateElement(string localName) {
         return Document.CreateElement(
            WindowsSimAnswerFileStrings.DefaultNamespacePrefix,
            localName,
            WindowsSimAnswerFileStrings.DefaultNamespace);
      }

      /// <summary>
      /// Creates a new XmlElement instance using the default namespace defined in this class.  The inner
      /// text of this new XmlElement instance is set to the value provided.
      /// </summary>
      /// <param name="localName">The name of this XmlElement instance.</param>
      /// <param name="value">The value of this XElement instance.</param>
      /// <returns></returns>
      private XmlElement CreateElement(string localName, string value) {
         XmlElement element = CreateElement(localName);
         element.InnerText = value;
         return element;
      }

      /// <summary>
      /// Creates a new attribute node.
      /// </summary>
      /// <param name="localName"></param>
      /// <param name="value"></param>
      /// <param name="prefix"></param>
      /// <param name="namespaceUri"></param>
      /// <returns></returns>
      private XmlAttribute CreateAttributeNode(string localName, string value, string prefix, string namespaceUri) {
         XmlAttribute attribute = Document.CreateAttribute(prefix, localName, namespaceUri);
         attribute.Value = value;
         return attribute;
      }

      /// <summary>
      /// Creates a new attribute using the default namespace provided that it is unambiguously set in
      /// the xml document.
      /// </summary>
      /// <param name="localName"></param>
      /// <param name="value"></param>
      /// <returns></returns>
      private XmlAttribute CreateAttributeNode(string localName, string value) {
         // The attribute has no prefix or namespace, so it serialises as a plain attribute such as
         // pass="oobeSystem".
         XmlAttribute attribute = Document.CreateAttribute(localName);
         attribute.Value = value;
         return attribute;
      }

      /// <summary>
      /// Creates a new settings node.  The settings name must be one of the valid pass defined as constants
      /// in this class.
      /// </summary>
      /// <param name="settingsName"></param>
      /// <returns></returns>
      private XmlNode CreateSettingsNode(string settingsName) {
         // Find the root node.
         XmlNode root = SelectSingleNode("/unattend");
         if(root == null)
            throw new ArgumentException();

         // Create a new settings element with the supplied pass attribute.
         XmlElement settingsNode = CreateElement("settings");
         // The pass attribute is what GetSettingsNode's XPath matches on, so a created node is
         // found by later lookups.
         settingsNode.Attributes.Append(CreateAttributeNode("pass", settingsName));

         // Insert this new settings element before the first one.
         root.InsertBefore(settingsNode, root.ChildNodes[0]);
         return settingsNode;
      }

      /// <summary>
      /// Creates a new component node.
      /// </summary>
      /// <param name="name"></param>
      /// <returns></returns>
      private XmlNode CreateComponentNode(string name) {
         XmlElement element = CreateElement("component");
         element.Attributes.Append(CreateAttributeNode("name", name));
         element.Attributes.Append(CreateAttributeNode("processorArchitecture", ProcessorArchitecture));
         element.Attributes.Append(CreateAttributeNode("publicKeyToken", WindowsSimAnswerFileStrings.PublicKeyToken));
         element.Attributes.Append(CreateAttributeNode("language", WindowsSimAnswerFileStrings.Language));
         element.Attributes.Append(CreateAttributeNode("versionScope", WindowsSimAnswerFileStrings.VersionScope));
         // The wcm and xsi namespace declarations are written as xmlns attributes on each new
         // component, so child elements can use the wcm:action attribute.
         element.Attributes.Append(CreateAttributeNode(WindowsSimAnswerFileStrings.WmiConfigNamepacePrefix, WindowsSimAnswerFileStrings.WmiConfigNamespace,
            WindowsSimAnswerFileStrings.XmlNamespacePrefix, WindowsSimAnswerFileStrings.XmlNamespace));
         element.Attributes.Append(CreateAttributeNode(
            WindowsSimAnswerFileStrings.XmlSchemaInstanceNamespacePrefix, WindowsSimAnswerFileStrings.XmlSchemaInstanceNamespace,
            WindowsSimAnswerFileStrings.XmlNamespacePrefix, WindowsSimAnswerFileStrings.XmlNamespace));
         return element;
      }

      /// <summary>
      /// Creates a new DomainAccountList node that is part of a Wcm (WindowsSystemImageManager) element'
      /// schema.
      /// </summary>
      /// <param name="domain"></param>
      /// <returns></returns>
      private XmlNode CreateDomainAccountListNode(string domain) {
         XmlElement element = CreateElement("DomainAccountList");
         // wcm:action="add" marks this list entry as an addition for setup; GetDomainAccount's
         // XPath also filters on it.
         element.Attributes.Append(CreateAttributeNode("action", "add", WindowsSimAnswerFileStrings.WmiConfigNamepacePrefix,
            WindowsSimAnswerFileStrings.WmiConfigNamespace));

         XmlElement domainElement = CreateElement("Domain");
         domainElement.InnerText = domain;
         element.AppendChild(domainElement);
         return element;
      }

      /// <summary>
      /// Creates a new DomainAccount node that is part of a Wcm (WindowsSystemImageManager) element'
      /// schema. The Group element is created empty.
      /// </summary>
      /// <param name="username"></param>
      /// <returns></returns>
      private XmlNode CreateDomainAccoutNode(string username) {
         XmlElement element = CreateElement("DomainAccount");
         element.Attributes.Append(CreateAttributeNode("action", "add", WindowsSimAnswerFileStrings.WmiConfigNamepacePrefix,
            WindowsSimAnswerFileStrings.WmiConfigNamespace));

         // Group starts empty; AddDomainUserToGroup fills it with a semicolon-separated list.
         element.AppendChild(CreateElement("Group"));
         element.AppendChild(CreateElement("Name", username));
         return element;
      }

      /// <summary>
      /// Creates a new SynchronousCommand node.
      /// </summary>
      /// <param name="commandLine"></param>
      /// <param name="description"></param>
      /// <param name="order"></param>
      /// <returns></returns>
      private XmlNode CreateFirstLogonSynchronousCommandNode(string commandLine, string description, int order) {
         XmlElement element = CreateElement("SynchronousCommand");
         element.Attributes.Append(CreateAttributeNode("action", "add", WindowsSimAnswerFileStrings.WmiConfigNamepacePrefix,
            WindowsSimAnswerFileStrings.WmiConfigNamespace));

         element.AppendChild(CreateElement("CommandLine", commandLine));
         element.AppendChild(CreateElement("Description", description));
         // Order is written as decimal text; it is not checked against existing commands, so
         // duplicate order values can be added.
         element.AppendChild(CreateElement("Order", order.ToString()));
         return element;
      }

      /// <summary>
      /// Selects a single node.  This standard method is wrapped so that the XmlNamespace manager is
      /// always used.  Using this method prevents the XmlException indicating "'' is an undeclared prefix.
      /// Line 1, position 16." from being thrown.
      /// </summary>
      /// <param name="xpathExpression"></param>
      /// <returns></returns>
      private XmlNode SelectSingleNode(string xpathExpression) {
         return Document.SelectSingleNode(xpathExpression, NamespaceManager);
      }

      /// <summary>
      /// Returns the XPath expression for a component node.
      /// </summary>
      /// <param name="settingsName"></param>
      /// <param name="componentName"></param>
      /// <returns></returns>
      private string GetComponentXpathExpression(string settingsName, string componentName) {
         // Values are placed into the XPath unescaped, so a name containing a single quote makes
         // the expression invalid.
         return String.Format(
            @"/unattend/settings[@pass='{0}']/component[@name='{1}']",
            settingsName,
            componentName);
      }

      /// <summary>
      /// Fetches the settings node or creates a new one.
      /// </summary>
      /// <param name="settingsName"></param>
      /// <returns></returns>
      private XmlNode GetSettingsNode(string settingsName) {
         string expression = String.Format(
            @"/unattend/settings[@pass='{0}']",
            settingsName);

         XmlNode settingsNode = SelectSingleNode(expression);
         if(settingsNode == null)
            settingsNode = CreateSettingsNode(settingsName);
         return settingsNode;
      }

      /// <summary>
      /// Finds the specified component node, creating it if necessary.
      /// </summary>
      /// <param name="settingsName"></param>
      /// <param name="componentName"></param>
      /// <returns></returns>
      private XmlNode GetComponentNode(string settingsName, string componentName) {
         // Called first so the settings node exists and the new component can be appended under
         // it.
         XmlNode settingsNode = GetSettingsNode(settingsName);

         string expression = GetComponentXpathExpression(settingsName, componentName);

         XmlNode componentNode = SelectSingleNode(expression);
         if(componentNode == null) {
            componentNode = CreateComponentNode(componentName);
            // The component is appended after any existing components in the same pass.
            settingsNode.AppendChild(componentNode);
         }
         return componentNode;
      }

      /// <summary>
      /// Gets the node representing user accounts.
      /// </summary>
      /// <returns></returns>
      private XmlNode GetUserAccounts() {
         // AuditSystem because some to those settings do not work on WS2003 at runtime.
         InsertOrUpdateComponentElement(
	    WindowsSimAnswerFileStrings.AuditSystemSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup,
            "UserAccounts", null);

         // The pass and component names are repeated here as literals, so they must stay equal to
         // the AuditSystemSettings and MicrosoftWindowsShellSetup values for the lookup to find
         // the node just created.
         return SelectSingleNode(@"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts");
      }

      /// <summary>
      /// Gets the node representing domain accounts.
      /// </summary>
      /// <returns></returns>
      private XmlNode GetDomainAccounts() {
         // Passing null creates the element only when it is missing and never overwrites existing
         // content.
         InsertOrUpdateNodeValue(GetUserAccounts().CreateNavigator(), "DomainAccounts", null);
         return SelectSingleNode(@"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/DomainAccounts");
      }

      /// <summary>
      /// Gets the node representing DomainAccountList associated with the domain given.
      /// </summary>
      /// <returns></returns>
      private XmlNode GetDomainAccountList(string domain) {
         string expression = String.Format(
@"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/DomainAccounts/DomainAccountList[Domain='{0}']",
            domain);
         XmlNode node = SelectSingleNode(expression);
         if(node == null) {
            GetDomainAccounts().AppendChild(CreateDomainAccountListNode(domain));
            // The node is re-selected rather than returned directly so the caller gets the same
            // node that the query would find later.
            node = SelectSingleNode(expression);
         }
         return node;
      }

      /// <summary>
      /// Gets the node representing DomainAccount associated with the domain given.
      /// </summary>
      /// <returns></returns>
      private XmlNode GetDomainAccount(string domain, string username) {
         string expression = String.Format(
@"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/DomainAccounts/DomainAccountList[Domain='{0}']/DomainAccount[@wcm:action='add'][Name='{1}']",
            domain, username);
         XmlNode node = SelectSingleNode(expression);
         if(node == null) {
            GetDomainAccountList(domain).AppendChild(CreateDomainAccoutNode(username));
            node = SelectSingleNode(expression);
         }
         return node;
      }

      /// <summary>
      /// Gets the node representing the auto logon.
      /// </summary>
      /// <returns></returns>
      private XmlNode GetAutoLogon() {
         XmlNode node = SelectSingleNode(@"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon");
         if(node == null) {
            InsertOrUpdateComponentElement(
               WindowsSimAnswerFileStrings.OutOfBoxExperienceSettings,
               WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup,
               "AutoLogon", null);
            node = SelectSingleNode(@"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon");
         }
         return node;
      }

      /// <summary>
      /// Gets the node representing FirstLogonCommands
      /// </summary>
      /// <returns></returns>
      private XmlNode GetFirstLogonCommands() {
         XmlNode node = SelectSingleNode(@"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/FirstLogonCommands");
         if(node == null) {
            InsertOrUpdateComponentElement(
               WindowsSimAnswerFileStrings.OutOfBoxExperienceSettings,
               WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup,
               "FirstLogonCommands", null);
            node = SelectSingleNode(@"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/FirstLogonCommands");
         }
         return node;
      }

      /// <summary>
      /// Inserts or updates and element at the node location provided.
      /// </summary>
      /// <param name="localName"></param>
      /// <param name="value"></param>
      private void InsertOrUpdateNodeValue(XPathNavigator navigator, string localName, string value) {
         // An existing child keeps its content when value is null; SetValue replaces the element's
         // whole content, including any children.
         if(navigator.MoveToChild(localName, WindowsSimAnswerFileStrings.DefaultNamespace)) {
            if(value != null)
               navigator.SetValue(value);
            // The navigator is returned to the parent so a caller can reuse it for sibling
            // updates, as AutoLogon does.
            navigator.MoveToParent();
            return;
         }

         // The new element is appended after existing children; a null value creates an empty
         // element.
         navigator.AppendChildElement(
            WindowsSimAnswerFileStrings.DefaultNamespacePrefix,
            localName,
            WindowsSimAnswerFileStrings.DefaultNamespace,
            value);
      }

      /// <summary>
      /// Inserts or updates the element at a component node.
      /// </summary>
      /// <param name="setttingsName"></param>
      /// <param name="componentName"></param>
      /// <param name="localName"></param>
      /// <param name="value"></param>
      private void InsertOrUpdateComponentElement(string setttingsName, string componentName, string localName, string value) {
         XmlElement element = (XmlElement)GetComponentNode(setttingsName, componentName);
         InsertOrUpdateNodeValue(element.CreateNavigator(), localName, value);
      }

      /// <summary>
      /// Inserts a path into a component.
      /// </summary>
      /// <param name="navigator"></param>
      /// <param name="localName"></param>
      /// <param name="value"></param>
      private void InsertOrUpdateComponentPath(XPathNavigator navigator, List<string> localNames, string value) {
         // Move down to the lowest element.  But create each node if it doesn't already exist.
         for(int i = 0; i < localNames.Count; i++) {
            string localName = localNames[i];
            if(!navigator.MoveToChild(localName, WindowsSimAnswerFileStrings.DefaultNamespace)) {
               // The argument order differs from InsertOrUpdateNodeValue's call: the namespace URI
               // is passed as prefix and the prefix as namespace URI.
               navigator.AppendChildElement(WindowsSimAnswerFileStrings.DefaultNamespace, localName, WindowsSimAnswerFileStrings.DefaultNamespacePrefix, null);
               navigator.MoveToChild(localName, WindowsSimAnswerFileStrings.DefaultNamespace);
            }

            // Set the value if there is a value at this value.
            if(i == localNames.Count - 1)
               navigator.SetValue(value);
         }
      }

      /// <summary>
      /// Sets the administrator's password.
      /// </summary>
      /// <param name="password"></param>
      /// <param name="isEncrypted"></param>
      public void LocalAdministratorPassword(string password, bool isEncrypted) {
         XmlElement element = (XmlElement)GetComponentNode(
            WindowsSimAnswerFileStrings.OutOfBoxExperienceSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup);

         List<string> valuePath = new List<string> { "UserAccounts", "AdministratorPassword", "Value" };
         List<string> plainTextPath = new List<string> { "UserAccounts", "AdministratorPassword", "PlainText" };

         // A fresh navigator is made for each path because InsertOrUpdateComponentPath leaves the
         // navigator positioned at the deepest element.
         InsertOrUpdateComponentPath(element.CreateNavigator(), valuePath, password);
         // Setup expects lowercase "true"/"false"; PlainText is true only when the password is not
         // encrypted.
         string plainText = isEncrypted ? false.ToString().ToLower() : true.ToString().ToLower();
         InsertOrUpdateComponentPath(element.CreateNavigator(), plainTextPath, plainText);
      }

      /// <summary>
      /// Sets the time zoe.
      /// </summary>
      /// <param name="timeZone"></param>
      public void TimeZone(string timeZone) {
         InsertOrUpdateComponentElement(
            WindowsSimAnswerFileStrings.SpecializeSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup,
            "TimeZone", timeZone);
      }

      /// <summary>
      /// Sets the product key.
      /// </summary>
      /// <param name="productKey"></param>
      public void ProductKey(string productKey) {
         InsertOrUpdateComponentElement(
            WindowsSimAnswerFileStrings.SpecializeSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup,
            "ProductKey", productKey);
      }

      /// <summary>
      /// Sets the computer name.
      /// </summary>
      /// <param name="name"></param>
      public void MachineName(string name) {
         string machineName = name;
         // Names longer than 15 characters are cut to the first 15; for example a 20-character
         // name keeps characters 0 to 14.
         if(name.Length > 15)
            machineName = name.Substring(0, 15);

         InsertOrUpdateComponentElement(
            WindowsSimAnswerFileStrings.SpecializeSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup,
            "ComputerName", machineName);
      }

      /// <summary>
      /// Sets the computer's registered owner.
      /// </summary>
      /// <param name="name"></param>
      public void MachineOwnerName(string name) {
         InsertOrUpdateComponentElement(
            WindowsSimAnswerFileStrings.SpecializeSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup,
            "RegisteredOwner", name);
      }

      /// <summary>
      /// Sets the compiter's organization.
      /// </summary>
      /// <param name="name"></param>
      public void MachineOrganizationName(string name) {
         InsertOrUpdateComponentElement(
            WindowsSimAnswerFileStrings.SpecializeSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup,
         "RegisteredOrganization", name);
      }

      /// Sets the Organization Unit (OU) that the computer should join.
      /// Example: "OU=Departments,OU=PortLandCorp,DC=corp,DC=contoso,DC=com"
      public void MachineObjectOU(string machineObjectOU) {
         XmlElement element = (XmlElement)GetComponentNode(
         WindowsSimAnswerFileStrings.SpecializeSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsUnattendedJoin);

         List<string> joinPath = new List<string> { "Identification", "MachineObjectOU" };

         InsertOrUpdateComponentPath(element.CreateNavigator(), joinPath, machineObjectOU);
      }

      /// <summary>
      /// Joins the machine to a work group.
      /// </summary>
      /// <param name="workgroup"></param>
      public void JoinMachineToWorkgroup(string workgroup) {
         XmlElement element = (XmlElement)GetComponentNode(
            WindowsSimAnswerFileStrings.SpecializeSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsUnattendedJoin);

         List<string> joinPath = new List<string> { "Identification", "JoinWorkgroup" };

         InsertOrUpdateComponentPath(element.CreateNavigator(), joinPath, workgroup);
      }

      /// <summary>
      /// Joins a domain.
      /// </summary>
      /// <param name="username"></param>
      /// <param name="userDomain"></param>
      /// <param name="password"></param>
      /// <param name="domain"></param>
      public void JoinMachineToDomain(string username, string userDomain, string password, string domain) {
         XmlElement element = (XmlElement)GetComponentNode(
            WindowsSimAnswerFileStrings.SpecializeSettings,
            WindowsSimAnswerFileStrings.MicrosoftWindowsUnattendedJoin);

         List<string> joinPath = new List<string> { "Identification", "JoinDomain" };
         List<string> domainPath = new List<string> { "Identification", "Credentials", "Domain" };
         List<string> passwordPath = new List<string> { "Identification", "Credentials", "Password" };
         List<string> usernamePath = new List<string> { "Identification", "Credentials", "Username" };

         // These paths share the Identification and Credentials parents, so later calls reuse the
         // elements the earlier ones created.
         InsertOrUpdateComponentPath(element.CreateNavigator(), joinPath, domain);
         InsertOrUpdateComponentPath(element.CreateNavigator(), domainPath, userDomain);
         InsertOrUpdateComponentPath(element.CreateNavigator(), passwordPath, password);
         InsertOrUpdateComponentPath(element.CreateNavigator(), usernamePath, username);
      }

      /// <summary>
      /// Adds a domain group to a group string and returns the added string.
      /// </summary>
      /// <param name="groupString"></param>
      /// <param name="group"></param>
      /// <returns></returns>
      private string AddGroupToDomainAccount(string groupString, string group) {
         // Empty entries are dropped, so an empty Group yields an empty list; entries are
         // trimmed, so a value written as "a; b" reads back as "a" and "b".
         var groups = new List<string>(groupString.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
         // Duplicates are detected case-insensitively; e.g. existing "Admins" and new "admins"
         // leave one entry.
         if(!groups.Contains(group, StringComparer.OrdinalIgnoreCase))
            groups.Add(group);
         // Groups are rejoined with "; ", e.g. "Admins" plus "Users" gives "Admins; Users".
         return String.Join("; ", groups.ToArray());
      }

      /// <summary>
      /// Adds the domain user to a group.
      /// </summary>
      /// <param name="domain"></param>
      /// <param name="username"></param>
      /// <param name="group"></param>
      public void AddDomainUserToGroup(string domain, string username, string group) {
         var node = GetDomainAccount(domain, username);
         var navigator = node.CreateNavigator();
         // The Group child is always present because CreateDomainAccoutNode creates it empty.
         navigator.MoveToChild("Group", WindowsSimAnswerFileStrings.DefaultNamespace);
         navigator.SetValue(AddGroupToDomainAccount(navigator.Value, group));
      }

      /// <summary>
      /// Autologs into the system with the credentials provided.
      /// </summary>
      /// <param name="domain"></param>
      /// <param name="username"></param>
      /// <param name="password"></param>
      /// <param name="logonCount"></param>
      /// <param name="isEncrypted"></param>
      public void AutoLogon(string domain, string username, string password, int logonCount, bool isEncrypted) {
         XmlNode node = GetAutoLogon();
         var navigator = node.CreateNavigator();

         InsertOrUpdateNodeValue(navigator, "Enabled", true.ToString().ToLower());

         InsertOrUpdateNodeValue(navigator, "LogonCount", logonCount.ToString());
         InsertOrUpdateNodeValue(navigator, "Username", username);
         // An empty or null domain leaves any existing Domain element unchanged.
         if(!String.IsNullOrEmpty(domain))
            InsertOrUpdateNodeValue(navigator, "Domain", domain);

         List<string> valuePath = new List<string> { "Password", "Value" };
         List<string> plainTextPath = new List<string> { "Password", "PlainText" };

         // A new navigator is used because the earlier one was moved by the previous updates;
         // Password and its children are created under AutoLogon when missing.
         InsertOrUpdateComponentPath(node.CreateNavigator(), valuePath, password);
         string plainText = isEncrypted ? false.ToString().ToLower() : true.ToString().ToLower();
         InsertOrUpdateComponentPath(node.CreateNavigator(), plainTextPath, plainText);
      }

      /// <summary>
      /// Adds a new logon command.  The order is the order in which the commands will be executed.
      /// </summary>
      /// <param name="commandLine"></param>
      /// <param name="description"></param>
      /// <param name="order"></param>
      public void AddFirstLogonCommand(string commandLine, string description, int order) {
         XmlNode node = GetFirstLogonCommands();
         // Each call appends a new command even if an identical one already exists.
         node.AppendChild(CreateFirstLogonSynchronousCommandNode(commandLine, description, order));
      }

      /// <summary>
      /// Adds the HideEULAPage setting to prevent the need for user input
      /// about the license terms.
      /// </summary>
      public void PreventNeedForUserInput() {
         XmlNode node = GetComponentNode(
           WindowsSimAnswerFileStrings.OutOfBoxExperienceSettings,
           WindowsSimAnswerFileStrings.MicrosoftWindowsShellSetup);
         List<string> valuePath = new List<string> { "OOBE", "HideEULAPage" };

         // HideEULAPage is set to lowercase "true".
         InsertOrUpdateComponentPath(node.CreateNavigator(), valuePath, true.ToString().ToLower());
      }

      /// <summary>
      /// Writes the answer file to a stream.
      /// </summary>
      /// <param name="stream"></param>
      public void WriteTo(Stream stream) {
         var localStream = new MemoryStream();
         // The document is written to a memory stream first so the root element can be rewritten
         // as text before output.
         XmlWriter writer = XmlWriter.Create(localStream);
         Document.WriteTo(writer);
         writer.Close();

         // Fix up the fact that our libraries do not handle the xmlns attribute but Microsoft's do:
         localStream.Seek(0, SeekOrigin.Begin);
         var textReader = new StreamReader(localStream);
         // This reverses the namespace stripping done on load so the saved file carries the
         // default unattend namespace again.
         string xml = textReader.ReadToEnd().Replace(@"<unattend>", @"<unattend xmlns=""urn:schemas-microsoft-com:unattend"">");

         // The text is encoded as UTF-8; the caller's stream is neither flushed nor closed here.
         byte[] buffer = Encoding.UTF8.GetBytes(xml);
         stream.Write(buffer, 0, buffer.Length);
      }
   }
}
