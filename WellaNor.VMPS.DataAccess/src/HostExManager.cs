/*
 * Adds no members; it narrows HostManager to HostEx so that HostFullManager can build on it.
 */
using WellaNor.VMPS.Model;
using System.Transactions;
using System.Data.SqlClient;
using WellaNor.Common;

namespace WellaNor.VMPS.DataAccess
{
    internal class HostExManager<T>
        : HostManager<T>
        where T : HostEx
    {
    }
}
