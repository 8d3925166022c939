using System.Collections.Generic;
using WellaNor.Common.WorkItems;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// An INI file that takes the work item's custom properties "Ini.&lt;section&gt;.&lt;key&gt;"
    /// (the file itself is named by Ini.File.Name).
    /// </summary>
    public class IniUpdates : IniFile
    {
        public IniUpdates(string fileName) : base(fileName)
        {
        }

        public void WriteCustomPropertiesToFile(WorkItem workitem, string fileName)
        {
            var properties = new DottedHeirarchy("ini", new PropertyBagHelper(workitem, null));
            foreach (KeyValuePair<string, Dictionary<string, string>> section in properties.SectionDictionary)
            {
                foreach (KeyValuePair<string, string> value in section.Value)
                {
                    WriteString(section.Key, value.Key, value.Value);
                }
            }

            FileName = fileName;
            UpdateFile();
        }
    }
}
