/*
 * Holds one entry of a panel drop-down menu: its value, label, tooltip, optional URL template and
 * a separator flag. It also holds a lazily created list of child entries.
 */
using System.Collections.Generic;

namespace WellaNor.Web.Controls.Panels
{
    public class PanelMenuItem
    {
        private IList<PanelMenuItem> _items; 

        /// <summary>
        /// A null url lets the drop-down fall back to its own Href template.
        /// </summary>
        public PanelMenuItem(string value, string displayName, string toolTip = null, string url = null, bool beginGroup = false)
        {
            Value = value;
            DisplayName = displayName;
            ToolTip = toolTip;
            Url = url;
            BeginGroup = beginGroup;
        }

        public string Value { get; set; }
        public string DisplayName { get; set; }
        public string ToolTip { get; set; }
        public string Url { get; set; }
        public bool BeginGroup { get; set; }

        public IList<PanelMenuItem> Items
        {
            // If the list is set to null, the next read creates a new empty list, so Items never
            // returns null.
            get { return _items ?? (_items = new List<PanelMenuItem>()); }
            set { _items = value; }
        }
    }
}
