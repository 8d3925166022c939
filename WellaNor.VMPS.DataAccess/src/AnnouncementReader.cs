/*
 * Maps a database row to an Announcement keyed by Name and Culture; DBNull columns become their
 * type's default through ColumnReader.
 */
using System;

using System.Data;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Responsible for reading an Announcement from the Database.
    /// </summary>
    internal class AnnouncementReader : RecordReader<Announcement>
    {
        public override void ReadInstance(IDataRecord record, ref Announcement announcement)
        {
            string name = ColumnReader<string>.Read(record, "Name");
            string culture = ColumnReader<string>.Read(record, "Culture");
            // Keeps the passed instance only when both Name and Culture match this row; a
            // differing culture alone is enough to start a fresh Announcement.
            if ((announcement == null) || (announcement.Name != name) || (announcement.Culture != culture))
            {
                announcement = new Announcement();
            }

            announcement.Name = name;
            announcement.Culture = culture;
            announcement.LastUpdate = ColumnReader<DateTime>.Read(record, "LastUpdate");
            announcement.Message = ColumnReader<string>.Read(record, "Message");
        }
    }
}
