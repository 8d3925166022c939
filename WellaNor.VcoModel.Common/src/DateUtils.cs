using System;
using System.Globalization;

namespace WellaNor.VcoModel.Common
{
    /// <summary>
    /// Reads the dates vCO writes.
    /// </summary>
    internal static class DateUtils
    {
        /// <summary>
        /// Converts a vCO date ("2013-05-02T14:05:09.120+02:00") to local time.
        /// </summary>
        public static DateTime ToDateTime(string date)
        {
            return DateTime.ParseExact(date, VcoModelSerializer.DateFormat, CultureInfo.InvariantCulture);
        }
    }
}
