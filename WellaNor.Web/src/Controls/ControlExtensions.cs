/*
 * Finds a control of type T by id, first through the framework's own FindControl. If that fails or
 * finds another type, it searches all descendants depth first and compares ids without regard to
 * case.
 */
using System.Web.UI;

namespace WellaNor.Web.Controls {
    public static class ControlExtensions {
        public static T FindControl<T>(this Control startingControl, string id) where T : System.Web.UI.Control {
            T control = (startingControl.FindControl(id) as T);
            if (control == null) control = FindChildControl<T>(startingControl, id);
            return control;
        }

        public static T FindChildControl<T>(this Control startingControl, string id) where T : System.Web.UI.Control {
            T control = default(T);
            foreach (Control c in startingControl.Controls) {
                control = c as T;
                // A child that is not a T, or has another ID, is searched recursively, and the
                // first match found ends the loop.
                if (control == null || string.Compare(id, control.ID, true) != 0) control = FindChildControl<T>(c, id);
                if (control != null) break;
            }
            return control;
        }
    }
}
