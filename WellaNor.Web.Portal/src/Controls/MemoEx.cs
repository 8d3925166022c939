using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxHiddenField;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Extension of ASPxMemo that adds a client side MaxLength property and scripts for throttling input
    /// </summary>
    public class MemoEx : ASPxMemo
    {
        /// <summary>
        /// If non-zero, limits the input allowed by enforcing a maximum length
        /// </summary>
        public int MaxLength { get; set; }

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            // A MaxLength of zero or less attaches no script, so input length is not limited.
            if (MaxLength > 0)
            {
                // Attach a key up event handler that enforces a max length
                string scriptFunc =
                    string.Format("function(s, e) {{ return MemoEx_EnforceMaxLength(s, {0}); }}", MaxLength);
                // Both key up and lost focus run the check, so text pasted without a key press is
                // also trimmed when the field is left.
                ClientSideEvents.KeyUp = scriptFunc;
                ClientSideEvents.LostFocus = scriptFunc;
            }
        }
    }
}
