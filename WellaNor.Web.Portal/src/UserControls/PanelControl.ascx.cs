/*
 * Declares a two-member enumeration with implicit values: Machines is zero, which is also the
 * default, and Components is one.
 */
namespace WellaNor.Web.UserControls
{
    public enum PanelType { Machines, Components }
}
