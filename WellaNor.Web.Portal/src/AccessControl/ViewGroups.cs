/*
 * Page with no logic of its own; VmpsPage supplies popup master-page switching and editor
 * validation.
 */
namespace WellaNor.Web.AccessControl
{
    public class ViewGroups : Controls.VmpsPage
    {
        public ViewGroups()
        {
        }
    }
}
