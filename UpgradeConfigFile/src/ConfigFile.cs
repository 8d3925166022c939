/*
 * Windows Installer custom actions that carry settings from a backed-up configuration file into a
 * freshly installed one during an upgrade. Each Setup action copies the session properties it
 * needs into CustomActionData and runs the named action through session.DoAction. That action
 * reads the values back from session.CustomActionData and calls CopySettings once per component.
 * CopySettings loads the backup as a read-only XPathDocument and the new file into the shared
 * static destDoc. It applies every path from the upgrade settings except those excluded for the
 * component, then saves destDoc over the new file. CopyEntireNode and CreateNodes edit destDoc
 * directly, so they depend on CopySettings having loaded it first.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using UpgradeConfigFile;
using Microsoft.Deployment.WindowsInstaller;

namespace UpgradeConfigFile
{
    public class ConfigFile
    {
        /// <summary>
        /// Destination document of the current CopySettings call; CopyEntireNode and CreateNodes
        /// edit it in place, and every CopySettings call replaces it.
        /// </summary>
        private static XmlDocument destDoc = null;
        /// <summary>
        /// Setting paths skipped for the website and reportwebsite components. Each entry is used
        /// as a case-insensitive regular expression that may match anywhere in a setting's
        /// NodeName, so configuration/system.serviceModel/bindings is skipped as well.
        /// </summary>
        private static readonly List<string> ExcludedNodes = new List<string>()
            {
                "configuration/configSections",
                "configuration/loggingConfiguration/listeners",
                "configuration/loggingConfiguration/formatters",
                "configuration/system.serviceModel"
            };

        /// <summary>
        /// Shorter exclusion list for managerservice: only the logging listeners and formatters are
        /// kept as shipped in the new file, while configSections and system.serviceModel are still
        /// copied from the backup.
        /// </summary>
        private static readonly List<string> ExcludedManagerServiceNodes = new List<string>()
            {
                "configuration/loggingConfiguration/listeners",
                "configuration/loggingConfiguration/formatters"
            };

        /// <summary>
        /// Always packs the four selection flags and the repository-installed flag, and adds the
        /// three file paths only for a component whose flag is "1". The result goes to
        /// UpgradeVrmConfigurationFileCA, which reads only CustomActionData.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupVrmUpgradeAction(Session session)
        {
            try
            {
                // The trimmed copies are used only for the "1" checks; the untrimmed values are
                // what get passed on.
                string managerservice_selected = session["MANAGER_SERVICE_SELECTED_UPG"].Trim();
                string website_selected = session["WEBSITE_SELECTED_UPG"].Trim();
                string reports_selected = session["REPORTS_SELECTED_UPG"].Trim();
                string repo_selected = session["REPO_SELECTED_UPG"].Trim();
                string installed_repo = session["VRM_REPO_WEBSITE_INSTALLED"].Trim();

                CustomActionData data = new CustomActionData();

                data["MANAGER_SERVICE_SELECTED_UPG"] = session["MANAGER_SERVICE_SELECTED_UPG"];
                data["WEBSITE_SELECTED_UPG"] = session["WEBSITE_SELECTED_UPG"];
                data["REPORTS_SELECTED_UPG"] = session["REPORTS_SELECTED_UPG"];
                data["REPO_SELECTED_UPG"] = session["REPO_SELECTED_UPG"];
                data["VRM_REPO_WEBSITE_INSTALLED"] = session["VRM_REPO_WEBSITE_INSTALLED"];

                if (managerservice_selected.Equals("1"))
                {
                    data["MANAGER_SVC_CONFIG_FILE"] = session["MANAGER_SVC_CONFIG_FILE"];
                    data["MANAGER_SVC_BAK_CONFIG_FILE"] = session["MANAGER_SVC_BAK_CONFIG_FILE"];
                    data["MANAGER_UPGRADE_SETTINGS_FILE"] = session["MANAGER_UPGRADE_SETTINGS_FILE"];
                }

                if (website_selected.Equals("1"))
                {
                    data["WEBSITE_CONFIG_FILE"] = session["WEBSITE_CONFIG_FILE"];
                    data["WEBSITE_BAK_CONFIG_FILE"] = session["WEBSITE_BAK_CONFIG_FILE"];
                    data["WEBSITE_UPGRADE_SETTINGS_FILE"] = session["WEBSITE_UPGRADE_SETTINGS_FILE"];
                }

                if (reports_selected.Equals("1"))
                {
                    data["REPORT_CONFIG_FILE"] = session["REPORT_CONFIG_FILE"];
                    data["REPORT_BAK_CONFIG_FILE"] = session["REPORT_BAK_CONFIG_FILE"];
                    data["REPORT_UPGRADE_SETTINGS_FILE"] = session["REPORT_UPGRADE_SETTINGS_FILE"];
                }

                if (repo_selected.Equals("1"))
                {
                    data["REPO_CONFIG_FILE"] = session["REPO_CONFIG_FILE"];
                    data["REPO_BAK_CONFIG_FILE"] = session["REPO_BAK_CONFIG_FILE"];
                    data["REPO_UPGRADE_SETTINGS_FILE"] = session["REPO_UPGRADE_SETTINGS_FILE"];
                }

                session.DoAction("UpgradeVrmConfigurationFileCA", data);

            }
            catch (Exception e)
            {
                session.Log("CustomAction SetupUpgradeAction Exception: " + e.ToString());
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Runs CopySettings for each selected component in a fixed order: manager service,
        /// website, reports, repository. An exception in one stops the rest. Components already
        /// merged keep their changes, because each CopySettings call saves its own file.
        /// </summary>
        [CustomAction]
        public static ActionResult UpgradeVrmConfigFile(Session session)
        {
            try
            {
                string managerservice_selected = session.CustomActionData["MANAGER_SERVICE_SELECTED_UPG"];
                string website_selected = session.CustomActionData["WEBSITE_SELECTED_UPG"];
                string reports_selected = session.CustomActionData["REPORTS_SELECTED_UPG"];
                string repo_selected = session.CustomActionData["REPO_SELECTED_UPG"];
                string installed_repo = session.CustomActionData["VRM_REPO_WEBSITE_INSTALLED"];

                string srcFile = String.Empty;
                string destFile = String.Empty;
                string upgradeSettingsFile = String.Empty;

                // Paths for unselected components were never packed, so they are read only inside
                // each flag check.
                if (managerservice_selected.Equals("1"))
                {
                    srcFile = session.CustomActionData["MANAGER_SVC_BAK_CONFIG_FILE"];
                    destFile = session.CustomActionData["MANAGER_SVC_CONFIG_FILE"];
                    upgradeSettingsFile = session.CustomActionData["MANAGER_UPGRADE_SETTINGS_FILE"];

                    session.Log("srcFile = " + srcFile);
                    session.Log("destFile = " + destFile);
                    session.Log("upgradeSettingsFile = " + upgradeSettingsFile);

                    CopySettings(srcFile, destFile, upgradeSettingsFile, "managerservice");
                }

                if (website_selected.Equals("1"))
                {
                    srcFile = session.CustomActionData["WEBSITE_BAK_CONFIG_FILE"];
                    destFile = session.CustomActionData["WEBSITE_CONFIG_FILE"];
                    upgradeSettingsFile = session.CustomActionData["WEBSITE_UPGRADE_SETTINGS_FILE"];

                    session.Log("srcFile = " + srcFile);
                    session.Log("destFile = " + destFile);
                    session.Log("upgradeSettingsFile = " + upgradeSettingsFile);

                    CopySettings(srcFile, destFile, upgradeSettingsFile, "website");
                }

                if (reports_selected.Equals("1"))
                {
                    srcFile = session.CustomActionData["REPORT_BAK_CONFIG_FILE"];
                    destFile = session.CustomActionData["REPORT_CONFIG_FILE"];
                    upgradeSettingsFile = session.CustomActionData["REPORT_UPGRADE_SETTINGS_FILE"];

                    session.Log("srcFile = " + srcFile);
                    session.Log("destFile = " + destFile);
                    session.Log("upgradeSettingsFile = " + upgradeSettingsFile);

                    CopySettings(srcFile, destFile, upgradeSettingsFile, "reportwebsite");
                }

                if (repo_selected.Equals("1"))
                {
                    // The repository file is merged only when VRM_REPO_WEBSITE_INSTALLED is
                    // anything other than "0"; for "0" the skip is logged instead.
                    if (!installed_repo.Equals("0"))
                    {
                        srcFile = session.CustomActionData["REPO_BAK_CONFIG_FILE"];
                        destFile = session.CustomActionData["REPO_CONFIG_FILE"];
                        upgradeSettingsFile = session.CustomActionData["REPO_UPGRADE_SETTINGS_FILE"];

                        session.Log("srcFile = " + srcFile);
                        session.Log("destFile = " + destFile);
                        session.Log("upgradeSettingsFile = " + upgradeSettingsFile);

                        CopySettings(srcFile, destFile, upgradeSettingsFile, "repositorywebsite");
                    }
                    else
                    {
                        session.Log("DEBUG: Skip upgrading Repository web.config file since it is a feature install of Repository");
                    }
                }
            }
            catch (Exception e)
            {
                session.Log("Error [Debug]: CustomActionException: " + e.Message);
                return ActionResult.Failure;
            }

            return ActionResult.Success;


        }

        /// <summary>
        /// Agent counterpart of SetupVrmUpgradeAction: the three agent paths are always passed,
        /// with no selection flags, to UpgradeAgentConfigurationFileCA.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupUpgradeAction(Session session)
        {
            try
            {
                CustomActionData data = new CustomActionData();
                data["AGENT_CONFIG_FILE"] = session["AGENT_CONFIG_FILE"];
                data["BACKUP_CONFIG_FILE"] = session["BACKUP_CONFIG_FILE"];
                data["UPGRADE_SETTINGS_FILE"] = session["UPGRADE_SETTINGS_FILE"];

                session.DoAction("UpgradeAgentConfigurationFileCA", data);
            }
            catch (Exception e)
            {
                session.Log("CustomAction SetupUpgradeAction Exception: " + e.ToString());
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Merges the agent backup into the agent file under the component name "agent", for which
        /// CopySettings applies no path exclusions.
        /// </summary>
        [CustomAction]
        public static ActionResult UpgradeAgentConfigFile(Session session)
        {
            try
            {
                string srcFile = session.CustomActionData["BACKUP_CONFIG_FILE"];
                string destFile = session.CustomActionData["AGENT_CONFIG_FILE"];
                string upgradeSettingsFile = session.CustomActionData["UPGRADE_SETTINGS_FILE"];

                session.Log("srcFile = " + srcFile);
                session.Log("destFile = " + destFile);
                session.Log("upgradeSettingsFile = " + upgradeSettingsFile);

                CopySettings(srcFile, destFile, upgradeSettingsFile, "agent");

            }
            catch (Exception e)
            {
                session.Log("CustomActionException: " + e.ToString());
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Same hand-off for the DEM files, to UpgradeDemConfigFileCA; on failure only the
        /// exception message, not the stack trace, is logged.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupDemUpgradeAction(Session session)
        {
            try
            {

                CustomActionData data = new CustomActionData();
                data["DEM_CONFIG_FILE"] = session["DEM_CONFIG_FILE"];
                data["DEM_BAK_CONFIG_FILE"] = session["DEM_BAK_CONFIG_FILE"];
                data["DEM_UPGRADE_SETTINGS_FILE"] = session["DEM_UPGRADE_SETTINGS_FILE"];

                session.DoAction("UpgradeDemConfigFileCA", data);
            }
            catch (Exception e)
            {
                session.Log(String.Format("CustomAction SetupDemUpgradeAction Exception: {0}", e.Message));
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Merges the DEM backup into the DEM file under component "dem", which, like "agent", has
        /// no exclusions.
        /// </summary>
        [CustomAction]
        public static ActionResult UpgradeDemConfigFile(Session session)
        {

            try
            {
                string srcFile = session.CustomActionData["DEM_BAK_CONFIG_FILE"];
                string destFile = session.CustomActionData["DEM_CONFIG_FILE"];
                string upgradeSettingsFile = session.CustomActionData["DEM_UPGRADE_SETTINGS_FILE"];

                session.Log(String.Format("Source file: {0}", srcFile));
                session.Log(String.Format("Dest file: {0}", destFile));
                session.Log(String.Format("Upgrade Settings File: {0}", upgradeSettingsFile));

                CopySettings(srcFile, destFile, upgradeSettingsFile, "dem");

            }

            catch (Exception e)
            {
                session.Log(String.Format("Error executed UpgradeDemConfigFile(): {0}", e.Message));
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Returns true after saving, or throws; it never returns false. The path list always comes
        /// from the DEFAULT_AGENT_CONFIG text setting, and component only chooses which exclusion
        /// list applies.
        /// </summary>
        public static bool CopySettings(string srcFile, string destFile, string configFile, string component)
           {
            XPathDocument srcDoc;
            // With no resolver, DTDs are parsed without loading external resources. The reader can
            // be disposed at once because XPathDocument holds the whole tree in memory.
            using (XmlReader srcReader = XmlReader.Create(srcFile, new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Parse }))
            {
                srcDoc = new XPathDocument(srcReader);
            }
            XPathNavigator srcNavigator = srcDoc.CreateNavigator();

            // The destination must be an XmlDocument because only its navigators are editable; the
            // XPathDocument navigator used for the source is read-only.
            destDoc = new XmlDocument();
            destDoc.XmlResolver = null;
            destDoc.Load(destFile);

            XPathNavigator destNavigator = destDoc.CreateNavigator();

            UpgradeSettings settings = UpgradeSettings.ReadSettingsFromText(UpgradeConfigFileSettings.Default.DEFAULT_AGENT_CONFIG);

            foreach (CopyNodeSetting nodeSetting in settings.Paths)
            {
                bool exclude = false;
                // Component names compare ignoring case, so "Website" also gets the website
                // exclusions.
                if (String.Compare(component, "website",true) == 0 || 
                    String.Compare(component, "reportwebsite", true) == 0)
                {
                    foreach (string node in ExcludedNodes)
                    {
                        
                            Match match = Regex.Match(nodeSetting.NodeName, node, RegexOptions.IgnoreCase);
                            if (match.Success)
                            {
                                exclude = true;
                                break;
                            }
                    }
                    if (exclude)
                    {
                        continue;
                    }
                }
                else if (String.Compare(component, "managerservice", true) == 0)
                {
                    foreach (string node in ExcludedManagerServiceNodes)
                    {
                        Match match = Regex.Match(nodeSetting.NodeName, node, RegexOptions.IgnoreCase);
                        if (match.Success)
                        {
                            exclude = true;
                            break;
                        }
                    }
                    if (exclude)
                    {
                        continue;
                    }
                }

                // OverWrite is passed as its enum name, "no" or "yes", which CopyEntireNode
                // compares as text. Attribute copies always keep the destination's emailProvider
                // value.
                switch (nodeSetting.CopyType)
                {
                    case CopyType.EntireNode:
                        {
                            CopyEntireNode(srcNavigator, destNavigator, nodeSetting.NodeName, nodeSetting.OverWrite.ToString(), nodeSetting.ExcludeAttribs);
                            break;
                        }
                    case CopyType.Attributes:
                        {
                            CopyAttributes(srcNavigator, destNavigator, nodeSetting.NodeName, new List<string>() { "emailProvider" });
                            break;
                        }
                    default:
                        {
                         
                            // Any other copy type aborts the whole merge before Save, so the
                            // destination file on disk stays as it was.
                            throw new ApplicationException(String.Format("Copy type {0} not supported yet", nodeSetting.CopyType));
                        }
                }
             
            }

            // The file is written once, only after every path has been applied to destDoc.
            destDoc.Save(destFile);
            return true;
        }

        /// <summary>
        /// Returns configFile when it has text, otherwise the DEFAULT_AGENT_CONFIG_FILE setting.
        /// </summary>
        private static string GetConfigFileName(string srcFile, string configFile)
        {
            if (!String.IsNullOrEmpty(configFile))
            {
                return configFile;
            }

            return UpgradeConfigFileSettings.Default.DEFAULT_AGENT_CONFIG_FILE;
        }

        /// <summary>
        /// Merges every source node at pathName into the destination nodes at the same path. A
        /// source node is matched on the first of key, name, type or targetUrl it carries with a
        /// non-empty value, compared ignoring case; a destination node with no attributes matches
        /// any source node. Example: source key=A and key=B against destination key=B. A matches
        /// nothing and is inserted before B, then B is matched and updated in place.
        /// </summary>
        private static void CopyEntireNode(XPathNavigator src, XPathNavigator dest, string pathName, string overwrite, string excludeAttribs)
        {
            //For checking key
            List<string> compare = new List<string>();
            // Order matters: a node with both key and name is matched on key alone.
            compare.Add("key");
            compare.Add("name");
            compare.Add("type");
            compare.Add("targetUrl");

           
            XPathNodeIterator srcIter = src.Select(pathName);
            
            // If the path is absent from the destination, its ancestor chain is built from the
            // source first, so the Select below has a node to anchor on.
            XmlNode node = destDoc.SelectSingleNode(pathName);
            if (node == null)
            {
                CreateNodes(src, pathName);
            }
            
            XPathNodeIterator destIter = dest.Select(pathName);
            destIter.MoveNext();
            // tempDest is the insertion anchor. It starts at the first destination match and then
            // follows the last updated or inserted node, which keeps new nodes in source order.
            XPathNavigator tempDest = destIter.Current;

            bool insertBefore = true;
 
            while (srcIter.MoveNext())
            {
                string srcValue = null;
                string attribName = null;

                foreach (string attrib in compare)
                {
                    srcValue = srcIter.Current.GetAttribute(attrib, "");
                    if(!String.IsNullOrEmpty(srcValue))
                    {
                        attribName = attrib;
                        break;
                    }
                }
                bool isOverWritten = false;
                destIter = dest.Select(pathName);
                while (destIter.MoveNext())
                {
                    // attribName stays null when srcValue is empty, but the IsNullOrEmpty check
                    // short-circuits first. A source node without any key attribute can therefore
                    // match only an attribute-less destination node.
                    if (!destIter.Current.HasAttributes || 
                         ((!String.IsNullOrEmpty(srcValue)) && 
                         (destIter.Current.GetAttribute(attribName, "").Equals(srcValue, StringComparison.OrdinalIgnoreCase))))
                    {
                        if (srcIter.Current.HasChildren)
                        {
                            
                            // With excludeAttribs (a comma-separated list), child elements are
                            // paired by position and only their shared attributes are overwritten,
                            // keeping the listed ones. Without it the whole destination node is
                            // replaced by the source markup.
                            if (!String.IsNullOrEmpty(excludeAttribs))
                            {
                                string[] excludeAttribList = excludeAttribs.Split(',');
                                if (srcIter.Current.MoveToFirstChild() && destIter.Current.MoveToFirstChild())
                                {
                                    do { 
                                    // CopyNodeAttribute leaves the source navigator on an
                                    // attribute, so the child position is cloned here and restored
                                    // before stepping to the next sibling.
                                    XPathNavigator srcChild = srcIter.Current.Clone();
                                    CopyNodeAttribute(srcIter, destIter, new List<string>(excludeAttribList));
                                    srcIter.Current.MoveTo(srcChild);
                                    // The paired walk stops as soon as either side runs out of
                                    // siblings.
                                    if (!srcIter.Current.MoveToNext())
                                    {
                                        break;
                                    }
                                    } while (destIter.Current.MoveToNext());
                                }
                            }
                            else
                            {
                                destIter.Current.OuterXml = srcIter.Current.OuterXml;
                            }
                        }
                        else
                        {
                            // A childless node only gets its attribute values; a list holding just
                            // an empty string excludes no real attribute.
                            CopyNodeAttribute(srcIter, destIter, new List<string>() { "" });
                        }
                        isOverWritten = true;
                        // After any match, later unmatched source nodes are inserted after this
                        // node rather than before the first one.
                        insertBefore = false;
                        tempDest = destIter.Current;
                        break;
                    }
                    else if (overwrite.Equals("yes", StringComparison.OrdinalIgnoreCase))
                    {
                        // With overwrite "yes", the first destination node that does not match is
                        // replaced outright by the source node.
                        destIter.Current.OuterXml = srcIter.Current.OuterXml;
                        isOverWritten = true;
                        insertBefore = false;
                        tempDest = destIter.Current;
                        break;
                    }
                }
                if (!isOverWritten)
                {
                    if (insertBefore)
                    {
                        insertBefore = false;
                        // Only an unmatched node seen before any match goes before the anchor;
                        // moving back onto it makes the next insert land right after it.
                        tempDest.InsertBefore(srcIter.Current);
                        tempDest.MoveToPrevious();
                    }
                    else
                    {
                        tempDest.InsertAfter(srcIter.Current);
                        tempDest.MoveToNext();
                    }
                }

            }
        }

        /// <summary>
        /// Builds the element chain for pathName in destDoc from the names of the first source
        /// match and its ancestors. Names are collected from leaf to root, reversed, and joined
        /// into growing absolute paths, for example /configuration and then
        /// /configuration/appSettings. At each step an existing node is reused or a missing one is
        /// created, then appended under the previous one. No attributes or children are copied
        /// here; CopyEntireNode fills those in.
        /// </summary>
        private static void CreateNodes(XPathNavigator src, string pathName)
        {
            List<string> tempList = new List<string>();
            XPathNodeIterator srcIter = src.Select(pathName);
            srcIter.MoveNext();
            XPathNavigator tempNav = srcIter.Current;
            tempList.Add(tempNav.Name);

            while (tempNav.MoveToParent())
            {
                tempList.Add(tempNav.Name);
            }

            tempList.Reverse();
            string findPath = string.Empty;
            // Starting from the document itself lets the first name become the document element
            // when the destination has none.
            XmlNode lastNode = destDoc as XmlNode;
            foreach (string node in tempList)
            {
                // The root node's empty name is skipped so paths start at the document element.
                if (!string.IsNullOrEmpty(node))
                {
                    findPath = findPath + "/" + node.Trim();
                    XmlNode foundNode = destDoc.SelectSingleNode(findPath);

                    if (foundNode == null)
                    {
                        foundNode = destDoc.CreateElement(node);
                    }
                    lastNode.AppendChild(foundNode);
                    lastNode = foundNode;
                }
            }
        }
        /// <summary>
        /// Pairs the nth source match with the nth destination match and stops at the shorter list,
        /// so extra nodes on either side are left alone. Names in excludeAttributes keep their
        /// destination values.
        /// </summary>
        private static void CopyAttributes(XPathNavigator src, XPathNavigator dest, string pathName, List<string> excludeAttributes)
        {
            XPathNodeIterator srcIter = src.Select(pathName);
            XPathNodeIterator destIter = dest.Select(pathName);
            while (srcIter.MoveNext() && destIter.MoveNext())
            {
                CopyNodeAttribute(srcIter, destIter, excludeAttributes);
            }
        }

        /// <summary>
        /// Copies values only for attributes present on both nodes, matched by name and namespace:
        /// source-only attributes are not added and destination-only ones are untouched. The
        /// destination navigator returns to its element after each write, but the source navigator
        /// is left on its last attribute.
        /// </summary>
        private static void CopyNodeAttribute(XPathNodeIterator srcIter, XPathNodeIterator destIter, List<string> excludeAttributes)
        {
            if (srcIter.Current.HasAttributes)
            {
                // The first attribute is handled separately because MoveToNextAttribute needs the
                // navigator already on an attribute.
                if (srcIter.Current.MoveToFirstAttribute())
                {
                    if (destIter.Current.MoveToAttribute(srcIter.Current.Name, srcIter.Current.NamespaceURI))
                    {
                        if (!excludeAttributes.Contains(srcIter.Current.Name))
                        {
                            destIter.Current.SetValue(srcIter.Current.Value);
                        }
                        destIter.Current.MoveToParent();
                    }
                }

                while (srcIter.Current.MoveToNextAttribute())
                {
                    if (destIter.Current.MoveToAttribute(srcIter.Current.Name, srcIter.Current.NamespaceURI))
                    {
                        if (!excludeAttributes.Contains(srcIter.Current.Name))
                        {
                            destIter.Current.SetValue(srcIter.Current.Value);
                        }
                        destIter.Current.MoveToParent();
                    }
                }
            }
        }

        /// <summary>
        /// Gathers each distinct child name of the source node and merges those children into the
        /// destination node through CopyEntireNode, without overwrite or attribute exclusions.
        /// </summary>
        private static void CopyNodeChildren(XPathNodeIterator srcIter, XPathNodeIterator destIter)
        {
            if (srcIter.Current.HasChildren)
            {
                XPathNavigator child = srcIter.Current.Clone();
                if (child.MoveToFirstChild())
                {
                    List<string> unique = new List<string>();
                    unique.Add(child.Name);

                    while (child.MoveToNext())
                    {
                        if (!unique.Contains(child.Name))
                        {
                            unique.Add(child.Name);
                        }
                    }

                    foreach (string node in unique)
                    {
                        CopyEntireNode(srcIter.Current, destIter.Current, node, "no", String.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the file with no resolver and walks it through the overload below.
        /// </summary>
        public bool ParseFile(string fileName)
        {
            XmlTextReader reader = new XmlTextReader(fileName);
            reader.XmlResolver = null;
            return ParseFile(reader);
        }

        /// <summary>
        /// Reads every node to the end and returns true. Exceptions raised while handling a node
        /// are rethrown as ApplicationException with the reader's line, column, message and stack
        /// trace; errors from Read itself propagate unchanged.
        /// </summary>
        public bool ParseFile(XmlTextReader reader)
        {
            while (reader.Read())
            {
                try
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.
                            string nodeName = reader.Name;
                            break;

                        case XmlNodeType.Attribute:
                            break;

                        case XmlNodeType.Text:
                            break;

                        case XmlNodeType.EndElement:
                            break;
                    }
                }
                catch (Exception e)
                {

                    throw new ApplicationException(
                        String.Format("Line {0} Column {1} - {2} {3}", reader.LineNumber, reader.LinePosition, e.Message, e.StackTrace),
                        e);
                }
            }
            return true;
        }
    }
}
