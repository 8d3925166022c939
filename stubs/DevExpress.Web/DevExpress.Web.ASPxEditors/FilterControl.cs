// Stand-in for the DevExpress filter control (DevExpress.Web.ASPxEditors.ASPxFilterControl and
// DevExpress.Web.ASPxEditors.FilterControl): a filter expression over named columns, edited as text, with a popup menu of
// the columns' names. Editor settings of columns (EditPropertiesBase) live here too, as in DevExpress.
using System;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Web.UI;
using DevExpress.Web.ASPxEditors.FilterControl;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxEditors
{
    /// <summary>Editor settings of a column (grid or filter control).</summary>
    public class EditPropertiesBase
    {
    }

    public class ComboBoxProperties : EditPropertiesBase
    {
        public ListEditItemCollection Items { get; } = new ListEditItemCollection();
        [System.ComponentModel.TypeConverter(typeof(ValueTypeConverter))]
        public Type ValueType { get; set; } = typeof(string);
    }

    public class ASPxFilterControl : ASPxWebControl, IPostBackDataHandler
    {
        public ASPxFilterControl()
        {
            RenderHelper = new WebFilterControlRenderHelper(this);
        }

        public Collection<FilterControlColumn> Columns { get; } = new Collection<FilterControlColumn>();
        protected WebFilterControlRenderHelper RenderHelper { get; }

        public string FilterExpression
        {
            get => (string)ViewState["FilterExpression"] ?? string.Empty;
            set => ViewState["FilterExpression"] = value;
        }

        /// <summary>The menu listing the columns, each item named by its property.</summary>
        protected virtual ASPxPopupMenu CreateFieldNamePopup()
        {
            var menu = new FilterControlPopupMenu(RenderHelper) { ID = "FieldNamePopup" };
            foreach (var column in Columns)
                menu.Items.Add(new MenuItem(column.DisplayName, column.PropertyName));
            return menu;
        }

        protected override void CreateControlHierarchy()
        {
            Controls.Add(CreateFieldNamePopup());
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, FilterExpression);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var posted = postCollection[UniqueID];
            if (posted == null || posted == FilterExpression)
                return false;
            FilterExpression = posted;
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }
}

namespace DevExpress.Web.ASPxEditors.FilterControl
{
    /// <summary>A column the filter can name: a grid column offers itself through this.</summary>
    public interface IFilterColumn
    {
        string PropertyName { get; }
        string DisplayName { get; }
        Type PropertyType { get; }
        EditPropertiesBase PropertiesEdit { get; }
    }

    public class FilterControlColumn
    {
        public string PropertyName { get; set; }
        public string DisplayName { get; set; }
        public virtual EditPropertiesBase PropertiesEdit { get; set; }

        protected virtual Type GetPropertyType()
        {
            return typeof(string);
        }
    }

    /// <summary>What the filter control's parts read: its columns and its client id.</summary>
    public class WebFilterControlRenderHelper
    {
        private readonly ASPxFilterControl _control;

        public WebFilterControlRenderHelper(ASPxFilterControl control)
        {
            _control = control;
        }

        public int ColumnCount => _control.Columns.Count;
        public string ClientID => _control.ClientID;

        public FilterControlColumn GetColumn(int index)
        {
            return _control.Columns[index];
        }
    }

    /// <summary>The popup menu of column names; a click on an item calls the client function GetItemClick names.</summary>
    public class FilterControlPopupMenu : ASPxPopupMenu
    {
        public FilterControlPopupMenu(WebFilterControlRenderHelper renderHelper)
        {
            RenderHelper = renderHelper;
        }

        protected WebFilterControlRenderHelper RenderHelper { get; }

        protected virtual string GetItemClick()
        {
            return "function(s, e) { }";
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ClientSideEvents.ItemClick = GetItemClick();
        }
    }
}
