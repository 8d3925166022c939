using System;
using System.Text.RegularExpressions;

namespace WellaNor.VMPS.Service.Utilities
{
    public static class RegexQuery
    {
        /// <summary>
        /// Run regular expression match on text
        /// </summary>
        /// <param name="input">string of text to match</param>
        /// <param name="pattern">Regular expression</param>
        /// <param name="options">RegexOptions</param>
        /// <returns>Match</returns>
        public static Match RegExMatch(String input, string pattern, RegexOptions options)
        {
            // Regex.Match never returns null. When nothing matches, Success is false and Value is
            // an empty string, so callers get "" instead of an error.
            return Regex.Match(input, pattern, options);
        }
        /// <summary>
        /// Run regular expression match on text
        /// </summary>
        /// <param name="input">string of test to match</param>
        /// <param name="pattern">Regular expression</param>
        /// <returns>Match</returns>
        public static Match RegExMatch(String input, string pattern)
        {
            // Same as the overload above, using default options. A null input or pattern throws
            // ArgumentNullException.
            return Regex.Match(input, pattern);
        }
    }
}
