/*
 * Page with no logic of its own; VmpsPage supplies popup master-page switching and editor
 * validation.
 */
namespace WellaNor.Web
{
    public class AccessDenied : Controls.VmpsPage
    {
        public AccessDenied()
        {
        }
    }
}
