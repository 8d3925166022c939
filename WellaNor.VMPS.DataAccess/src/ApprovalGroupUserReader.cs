/*
 * Maps each row to its UserName column alone, overwriting the passed string; a NULL user name
 * gives null.
 */
using System.Data;
using System.Data.SqlClient;

using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;

namespace WellaNor.VMPS.DataAccess
{
    internal class ApprovalGroupUserReader : RecordReader<string>
    {
        public override void ReadInstance(IDataRecord record, ref string user)
        {
            user = ColumnReader<string>.Read(record, "UserName");
        }
    }
}
