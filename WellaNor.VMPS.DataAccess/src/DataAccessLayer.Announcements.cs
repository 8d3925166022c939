/*
 * Saves one announcement's message by culture and name through a stored procedure and copies the
 * stored update time back onto the object. It also lists all announcements through a row reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>The data access layer.</summary>
    public partial class DataAccessLayer
    {
        #region Methods

        /// <summary>The update announcement.</summary>
        /// <param name="announcement">The announcement.</param>
        public static void UpdateAnnouncement(Announcement announcement)
        {
            // The procedure fills this output parameter, and it is read only after ExecuteNonQuery
            // returns. A DBNull value here would make the DateTime cast below throw.
            var lastUpdateOutput = new SqlParameter("@LastUpdate", SqlDbType.DateTime) { Direction = ParameterDirection.Output };

            // A null culture or message is sent as an empty string, while Name is passed
            // unchanged.
            string culture = announcement.Culture ?? string.Empty;

            string message = announcement.Message ?? string.Empty;
            ConnectionFactory.ExecuteNonQuery("usp_UpdateAnnouncement",
                new SqlParameter("@Culture", culture),
                new SqlParameter("@Message", message),
                new SqlParameter("@Name", announcement.Name),
                lastUpdateOutput);

            announcement.LastUpdate = (DateTime)lastUpdateOutput.Value;
        }

        /// <summary>The enumerate announcements.</summary>
        /// <returns>List of Announcement</returns>
        public static List<Announcement> EnumerateAnnouncements()
        {
            return ConnectionFactory<Announcement>.ExecuteReader(new AnnouncementReader(),
                "usp_SelectAnnouncements");
        }
        #endregion
    }
}
