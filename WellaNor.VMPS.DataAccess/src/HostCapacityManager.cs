/*
 * Reads host capacity rows through HostManager's column mapping, but from raw SQL text against
 * HostCapacityView, and refuses writes. Insert forwards to Update, which always throws
 * ApplicationException.
 */
using System;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;


namespace WellaNor.VMPS.DataAccess
{
#pragma warning disable 612
    internal class HostCapacityManager<T>
        : HostManager<T>
        where T : HostCapacityInfo
    {
        #region …“Protected Members

        protected override string SelectProcName()
        {
            return "SELECT * FROM HostCapacityView";
        }

        #endregion

        #region …“IRecordManager

        public override void Insert(T host)
        {
            Update(host);
        }

        public override void Update(T host)
        {
            throw new ApplicationException("Insert of HostCapacityInfo object not allowed");
        }

        #endregion
    }
#pragma warning restore 612
}
