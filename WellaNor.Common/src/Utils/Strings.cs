using System.Collections.Generic;

namespace WellaNor.Common.Utils
{
    public static class Strings
    {
        /// <summary>The items joined with ", ", e.g. "a, b, c".</summary>
        public static string CreateCommaSeparatedList(IEnumerable<string> items)
        {
            return string.Join(", ", items);
        }
    }
}
