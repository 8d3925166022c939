using System;
using System.IO;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Applies a WIM image with ImageX: image number index of file name in folder path onto the
    /// root of drive letter (no colon).
    /// </summary>
    public static class Image
    {
        private static string ImageXArguments(string letter, string path, string name, int index)
        {
            return string.Format("/apply \"{0}\\{1}\" {2} {3}:\\", path.TrimEnd('\\'), name, index, letter);
        }

        /// <summary>
        /// Writes the ImageX command to a script in the temporary folder.
        /// </summary>
        public static bool CreateImageXCommand(string letter, string path, string name, int index, out string scriptFile)
        {
            scriptFile = Path.Combine(Path.GetTempPath(), "imagex.cmd");
            try
            {
                File.WriteAllText(scriptFile, "imagex " + ImageXArguments(letter, path, name, index));
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public static bool ApplyWimImage(string letter, string path, string name, int index)
        {
            int exitCode;
            string message;
            return SystemUtils.RunConsoleApp("imagex", ImageXArguments(letter, path, name, index), null, System.Threading.Timeout.InfiniteTimeSpan, out exitCode, out message) && exitCode == 0;
        }
    }

    public class ImagingException : Exception
    {
        public ImagingException(string message) : base(message)
        {
        }
    }
}
