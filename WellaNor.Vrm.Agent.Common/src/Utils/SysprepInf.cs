using System.Collections.Generic;
using System.Linq;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// A Sysprep.inf answer file: an INI file whose sections may also hold plain lines, such as the
    /// commands of [GuiRunOnce].
    /// </summary>
    public class SysprepInf : IniFile
    {
        public SysprepInf(string fileName) : base(fileName)
        {
        }

        /// <summary>
        /// Adds the lines as they stand at the end of the section.
        /// </summary>
        public void AppendToSection(string section, string[] lines)
        {
            GetSection(section).Lines.AddRange(lines.Select(x => new KeyValuePair<string, string>(null, x)));
        }
    }
}
