using System;

namespace WellaNor.Web
{
    /// <summary>
    /// This class is used for scriptes escaping.
    /// </summary>
    public static class ScriptUtility
    {
        /// <summary>
        /// Escapes text for use inside a quoted script string literal. Null is returned unchanged.
        /// </summary>
        public static string Escape(string val)
        {
            if (val != null)
            {
                // Note: need to handle backslash first, since we are introducing backslash
                // with the other expressions.
                val = val.Replace("\\", "\\\\");
                
                // Breaking "</" keeps a closing tag such as "</script>" from ending an enclosing
                // script block.
                val = val.Replace("</", "<\\/");
                // Quotes become octal escapes, so the result works inside either single or double
                // quotes.
                val = val.Replace("'", "\\047");
                val = val.Replace("\"", "\\042");
                val = val.Replace("\r", "\\r");
                val = val.Replace("\n", "\\n");
                
                // Null characters are removed rather than escaped.
                val = val.Replace("\0", "");
            }
            return val; 
        }
    }
}
