using System;
using System.Web;
using DevExpress.Web;
using DevExpress.Web.ASPxEditors;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Text box that always renders its input as a password field.
    /// </summary>
    public class PasswordTextBox : ASPxTextBox
    {
        /// <summary>
        /// <para>Creates a control hierarchy used to output HTML code.
        /// </para>
        /// </summary>
        protected override void CreateControlHierarchy()
        {
            base.CreateControlHierarchy();
            // Swaps the last child, assumed to be the editor's input control, for the custom one
            // below that renders a password field.
            base.Controls.RemoveAt(base.Controls.Count - 1);
            base.Controls.Add(new TextBoxControl(this));
        }
        
        /// <summary>
        /// Ignore setting of Password
        /// </summary>
        public override bool Password
        {
             // Always reports false and ignores assignments, so the base control's own password
             // rendering is never switched on; masking comes only from TextBoxControl.
             get { return false; }
             set { }
        }
        
        /// <summary>
        /// A custom password text box
        /// </summary>
        public class TextBoxControl : DevExpress.Web.ASPxEditors.Internal.TextBoxControl
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="textBox"></param>
            public TextBoxControl(PasswordTextBox textBox) : base(textBox) 
            { 
            }

            /// <summary>
            /// Convert this to a password text box
            /// </summary>
            /// <param name="input"></param>
            protected override void PrepareInputControl(DevExpress.Web.ASPxEditors.Internal.InputControl input)
            {
                base.PrepareInputControl(input);
                // Set after the base preparation so it cannot be overwritten by it.
                input.IsPassword = true;
            }
        }
    }
}
