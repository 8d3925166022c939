using System;
using System.Web;

using DevExpress.Web;
using DevExpress.Web.ASPxEditors;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Custom text box control for ip address
    /// </summary>
    public class IPAddressTextBox : ASPxTextBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IPAddressTextBox()
        {
        }
        
        /// <summary>
        /// Sets up the ip address validation
        /// </summary>
        /// <param name="e">Additional event arguments</param>
        protected override void OnInit(EventArgs e)
        {
            // The base setup runs first so the settings below are applied on top of it.
            base.OnInit(e);
            
            // The pattern and message are set in code so every instance validates the same way
            // regardless of markup.
            this.ValidationSettings.RegularExpression.ValidationExpression = RegExps.IPADDRESS_REGEX;
            this.ValidationSettings.RegularExpression.ErrorText = Resources.Messages.IPAddressInvalid;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Load"/> event.
        /// </summary>
        /// <param name="e">The <see cref="T:System.EventArgs"/> object that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
