/*
 * Declares a two-member enumeration with implicit values: MultiMachine is zero, which is also the
 * default, and vApp is one.
 */
namespace WellaNor.Web.UserControls
{
    public enum ComponentMachineGridType { MultiMachine, vApp }
}
