/*
 * Two row readers that each turn a result row into a single string, taken from the UserName column
 * or the HostName column; each row replaces the passed value.
 */
using System.Data;
using WellaNor.Common;
using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class GroupUserReader : RecordReader<string>
    {
      #region RecordReader Members

      public override void ReadInstance( IDataRecord record, ref string user )
      {
        user = ColumnReader<string>.Read( record, "UserName" );
      }

      #endregion
    }

    /// <summary>
    /// Reads the HostName column even though its parameter is named user, and ignores whatever
    /// value was passed in.
    /// </summary>
    internal class HostNameReader : RecordReader<string>
    {
      #region RecordReader Members

      public override void ReadInstance( IDataRecord record, ref string user )
      {
        user = ColumnReader<string>.Read( record, "HostName" );
      }

      #endregion
    }
}
