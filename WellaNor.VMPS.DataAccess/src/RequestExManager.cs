/*
 * Generic request manager limited to RequestEx types, adding no behaviour.
 */
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class RequestExManager<T> : RequestManager<T> where T : RequestEx
    {
    }
}
