/*
 * Severity levels ordered from Error (0) up to Success (3).
 */
using WellaNor.Web.Data;

namespace WellaNor.Web.Controls
{
    public enum Severity
    {
        Error = 0,
        Warning = 1,
        Info = 2,
        Success = 3
    }
}
