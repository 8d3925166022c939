using System.Web.UI;

using DevExpress.Web.ASPxEditors;
using DevExpress.Utils;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Extended ListEditItem to add Enabled property to ComboBoxes
    /// </summary>
    public class ListEditItemEx : ListEditItem
    {
        /// <summary>
        /// Items are enabled by default.
        /// </summary>
        private bool _enabled = true;

        /// <summary>
        /// Creates a new instance of the ListEditItem class.
        /// </summary>
        public ListEditItemEx() : base() { }

        /// <summary>
        /// Initialized a new instance of ListEditItem
        /// </summary>
        /// <param name="name">Name of the item</param>
        /// <param name="value">Value of the item</param>
        /// <param name="imageUrl">Path to an image associated with the item</param>
        /// <param name="enabled">Is the item enabled in the ComboBox</param>
        public ListEditItemEx(string name, object value, string imageUrl, bool enabled)
            : base(name, value, imageUrl)
        {
            this._enabled = enabled;
        }

        /// <summary>
        /// Controls whether the item is enabled or not
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }
    }
}
