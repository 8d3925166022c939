/*
 * Reads the host reservation variant that also carries extended storage usage records, adding them
 * on top of everything the extended reservation reader loads.
 */
using System;
using System.Data;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class HostReservationExWsrUsageManager : HostReservationExManager<HostReservationExWsrUsage>
    {
      #region RecordReader

      public override void ReadInstance(IDataRecord record, ref HostReservationExWsrUsage hostReservationEx)
      {
        if (hostReservationEx == null
          || hostReservationEx.ID != ColumnReader<Guid>.Read(record, "HostReservationID"))
        {
            hostReservationEx = new HostReservationExWsrUsage();
            hostReservationEx.ID = ColumnReader<Guid>.Read(record, "HostReservationID");
        }

        // The base sees a matching ID, keeps this subtype instance and fills the full extended
        // reservation; the usage records are queried separately afterwards.
        base.ReadInstance( record, ref hostReservationEx );

        hostReservationEx.StoragePathExs = DaoFactory.GetStorageReservationExDao().EnumerateByReservation(hostReservationEx.ID);
      }

      #endregion
    }
}
