// Stand-in for the DevExpress list editors (DevExpress.Web.ASPxEditors): items (text, value, image), filled in code or bound
// from a data source, kept in view state with the selection. A combo box renders a select (or a text input with a
// datalist when its text may be typed), a list box a list of check boxes or radio buttons. The posted choice comes back
// as the editor's Value, the value of its selected item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxEditors
{
    public class ListEditItem
    {
        private bool _selected;

        public ListEditItem()
        {
        }

        public ListEditItem(string text)
            : this(text, text)
        {
        }

        public ListEditItem(string text, object value)
            : this(text, value, null)
        {
        }

        public ListEditItem(string text, object value, string imageUrl)
        {
            Text = text;
            Value = value;
            ImageUrl = imageUrl;
        }

        public string Text { get; set; }
        public object Value { get; set; }
        public string ImageUrl { get; set; }
        internal ASPxListEdit Owner { get; set; }

        public int Index => Owner?.Items.IndexOf(this) ?? -1;

        /// <summary>Whether the editor has this item selected; setting it selects the item in its editor.</summary>
        public bool Selected
        {
            get => Owner == null ? _selected : Owner.IsSelected(this);
            set
            {
                _selected = value;
                Owner?.SetSelected(this, value);
            }
        }
    }

    public class ListEditItemCollection : Collection<ListEditItem>
    {
        private readonly ASPxListEdit _owner;

        public ListEditItemCollection()
        {
        }

        internal ListEditItemCollection(ASPxListEdit owner)
        {
            _owner = owner;
        }

        public ListEditItem Add(string text)
        {
            return Add(text, text);
        }

        public ListEditItem Add(string text, object value)
        {
            return Add(text, value, null);
        }

        public ListEditItem Add(string text, object value, string imageUrl)
        {
            var item = new ListEditItem(text, value, imageUrl);
            Add(item);
            return item;
        }

        public void AddRange(ICollection items)
        {
            foreach (ListEditItem item in items)
                Add(item);
        }

        public bool IsEmpty => Count == 0;

        public ListEditItem FindByValue(object value)
        {
            return this.FirstOrDefault(i => ValueEquals(i.Value, value));
        }

        public ListEditItem FindByText(string text)
        {
            return this.FirstOrDefault(i => i.Text == text);
        }

        public int IndexOfValue(object value)
        {
            return IndexOf(FindByValue(value));
        }

        public int IndexOfText(string text)
        {
            return IndexOf(FindByText(text));
        }

        /// <summary>Values match when equal, or when their text is (a posted "5" and an int 5).</summary>
        internal static bool ValueEquals(object a, object b)
        {
            return Equals(a, b) || a != null && b != null && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        protected override void InsertItem(int index, ListEditItem item)
        {
            base.InsertItem(index, item);
            Adopt(item);
        }

        protected override void SetItem(int index, ListEditItem item)
        {
            base.SetItem(index, item);
            Adopt(item);
        }

        private void Adopt(ListEditItem item)
        {
            var selected = item.Selected;
            item.Owner = _owner;
            if (selected)
                item.Selected = true;
        }
    }

    public enum ListEditSelectionMode { Single, CheckColumn }

    /// <summary>
    /// A list of items with a selection. With one selected item, Value is that item's value (and is kept even while no item
    /// has it, so it may be set before the items are); with CheckColumn selection the selected values are kept as a set.
    /// </summary>
    public class ASPxListEdit : ASPxEdit
    {
        public ASPxListEdit()
        {
            Items = new ListEditItemCollection(this);
        }

        public ListEditItemCollection Items { get; }
        public object DataSource { get; set; }
        public string TextField { get; set; }
        public string ValueField { get; set; }
        public string ImageUrlField { get; set; }
        [TypeConverter(typeof(ValueTypeConverter))]
        public Type ValueType { get; set; } = typeof(string);

        public ListEditSelectionMode SelectionMode { get; set; }

        public event EventHandler SelectedIndexChanged;

        private List<object> SelectedValueList => (List<object>)(ViewState["Selected"] ?? (ViewState["Selected"] = new List<object>()));

        public override object Value
        {
            get => SelectionMode == ListEditSelectionMode.Single ? Items.FirstOrDefault(IsSelected)?.Value ?? base.Value : SelectedValueList.FirstOrDefault();
            set
            {
                base.Value = value;
                SelectedValueList.Clear();
                if (value != null)
                    SelectedValueList.Add(value);
            }
        }

        public int SelectedIndex
        {
            get => Items.IndexOf(SelectedItem);
            set => Value = value >= 0 && value < Items.Count ? Items[value].Value : null;
        }

        public ListEditItem SelectedItem
        {
            get => Items.FirstOrDefault(IsSelected);
            set => Value = value?.Value;
        }

        public IList<ListEditItem> SelectedItems => Items.Where(IsSelected).ToList();
        public IList<object> SelectedValues => SelectedItems.Select(i => i.Value).ToList();
        public IList<int> SelectedIndices => SelectedItems.Select(i => i.Index).ToList();

        public void UnselectAll()
        {
            Value = null;
        }

        internal bool IsSelected(ListEditItem item)
        {
            return SelectionMode == ListEditSelectionMode.Single
                ? base.Value != null && ListEditItemCollection.ValueEquals(item.Value, base.Value) && Items.FirstOrDefault(i => ListEditItemCollection.ValueEquals(i.Value, base.Value)) == item
                : SelectedValueList.Any(v => ListEditItemCollection.ValueEquals(item.Value, v));
        }

        internal void SetSelected(ListEditItem item, bool selected)
        {
            if (SelectionMode == ListEditSelectionMode.Single)
            {
                if (selected)
                    Value = item.Value;
                else if (IsSelected(item))
                    Value = null;
                return;
            }
            SelectedValueList.RemoveAll(v => ListEditItemCollection.ValueEquals(item.Value, v));
            if (selected)
                SelectedValueList.Add(item.Value);
        }

        /// <summary>A value in the editor's ValueType (posted text, or a bound field of another type; one that isn't IConvertible, such as a Guid, through its text).</summary>
        protected object ConvertValue(object value)
        {
            if (value is string s && s.Length == 0 && ValueType != typeof(string))
                return null;
            if (value == null || ValueType == null || ValueType.IsInstanceOfType(value))
                return value;
            var type = Nullable.GetUnderlyingType(ValueType) ?? ValueType;
            if (type == typeof(Guid))
                return new Guid(value.ToString());
            return type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value is IConvertible ? value : value.ToString(), type, CultureInfo.InvariantCulture);
        }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            if (DataSource == null)
                return;
            Items.Clear();
            foreach (var row in (DataSource as IEnumerable ?? new[] { DataSource }))
            {
                var text = string.IsNullOrEmpty(TextField) ? Convert.ToString(row, CultureInfo.CurrentCulture) : Convert.ToString(DataBinder.Eval(row, TextField), CultureInfo.CurrentCulture);
                var value = string.IsNullOrEmpty(ValueField) ? row : DataBinder.Eval(row, ValueField);
                var image = string.IsNullOrEmpty(ImageUrlField) ? null : Convert.ToString(DataBinder.Eval(row, ImageUrlField), CultureInfo.InvariantCulture);
                Items.Add(new ListEditItem(BindText(row, text), ConvertValue(value), image));
            }
        }

        /// <summary>The text of a bound item (list boxes with columns show every column).</summary>
        protected virtual string BindText(object row, string text)
        {
            return text;
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override void RaisePostDataChangedEvent()
        {
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        /// <summary>The posted item values select their items.</summary>
        protected override bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var old = string.Join(",", SelectedIndices);
            SelectedValueList.Clear();
            base.Value = null;
            foreach (var posted in postCollection.GetValues(UniqueID) ?? new string[0])
            {
                var item = Items.FirstOrDefault(i => PostedValue(i) == posted);
                if (item != null)
                    SetSelected(item, true);
            }
            return old != string.Join(",", SelectedIndices);
        }

        /// <summary>An item's value as its input posts it.</summary>
        protected static string PostedValue(ListEditItem item)
        {
            return Convert.ToString(item.Value, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), Items.Select(i => new Triplet(i.Text, i.Value, i.ImageUrl)).ToArray());
        }

        protected override void LoadViewState(object savedState)
        {
            var state = (Pair)savedState;
            base.LoadViewState(state.First);
            Items.Clear();
            foreach (Triplet item in (Triplet[])state.Second)
                Items.Add((string)item.First, item.Second, (string)item.Third);
        }

        /// <summary>A list of check boxes (radio buttons with single selection), each posting its item's value.</summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            var type = SelectionMode == ListEditSelectionMode.Single ? "radio" : "checkbox";
            foreach (var item in Items)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Label);
                writer.AddAttribute(HtmlTextWriterAttribute.Type, type);
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, PostedValue(item));
                if (item.Selected)
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                if (!Enabled || ReadOnly)
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                RenderItemText(writer, item);
                writer.RenderEndTag();
                writer.WriteBreak();
            }
            base.RenderContents(writer);
        }

        protected void RenderItemText(HtmlTextWriter writer, ListEditItem item)
        {
            if (!string.IsNullOrEmpty(item.ImageUrl))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl(item.ImageUrl));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            writer.WriteEncodedText(item.Text ?? string.Empty);
        }
    }

    /// <summary>Reads a ValueType given in markup by its type name ("System.Int32").</summary>
    public class ValueTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => Type.GetType((string)value, true);
    }

    public enum DropDownStyle { DropDownList, DropDown }

    public enum IncrementalFilteringMode { StartsWith, Contains }

    /// <summary>A drop-down list; with DropDownStyle.DropDown any text may be typed and becomes the Value when no item has it.</summary>
    public class ASPxComboBox : ASPxListEdit
    {
        public DropDownStyle DropDownStyle { get; set; }
        public IncrementalFilteringMode IncrementalFilteringMode { get; set; }
        /// <summary>
        /// Stored only and never read here. The library's combo box filters its items by
        /// IncrementalFilteringMode as text is typed, and with EnableCallbackMode loads its items
        /// on demand through callbacks.
        /// </summary>
        public bool EnableCallbackMode { get; set; }

        public event CallbackEventHandlerBase Callback;
        public event EventHandler TextChanged;

        public string Text
        {
            get => SelectedItem?.Text ?? Convert.ToString(Value, CultureInfo.CurrentCulture);
            set => Value = Items.FindByText(value)?.Value ?? value;
        }

        protected override void RaiseCallbackEvent(string eventArgument)
        {
            Callback?.Invoke(this, new CallbackEventArgsBase(eventArgument));
        }

        protected override void RaisePostDataChangedEvent()
        {
            base.RaisePostDataChangedEvent();
            TextChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The posted item value, or with DropDown style the typed text.</summary>
        protected override bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var posted = postCollection[UniqueID];
            if (posted == null)
                return false;
            var old = Value;
            if (DropDownStyle == DropDownStyle.DropDown)
                Text = posted;
            else
                SelectedItem = Items.FirstOrDefault(i => PostedValue(i) == posted);
            return !ListEditItemCollection.ValueEquals(old, Value);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (!Enabled || ReadOnly || !ClientEnabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            if (AutoPostBack && Page != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(this, string.Empty));
            if (DropDownStyle == DropDownStyle.DropDown)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
                writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
                writer.AddAttribute("list", ClientID + "_L");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_L");
                writer.RenderBeginTag("datalist");
                foreach (var item in Items)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Text ?? string.Empty);
                    writer.RenderBeginTag(HtmlTextWriterTag.Option);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            else
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Select);
                if (SelectedItem == null)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, string.Empty);
                    writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                    writer.RenderBeginTag(HtmlTextWriterTag.Option);
                    writer.RenderEndTag();
                }
                foreach (var item in Items)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, PostedValue(item));
                    if (item.Selected)
                        writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                    writer.RenderBeginTag(HtmlTextWriterTag.Option);
                    writer.WriteEncodedText(item.Text ?? string.Empty);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            RenderErrorText(writer);
        }
    }

    /// <summary>A list of items, shown with one column per field when Columns are given.</summary>
    public class ASPxListBox : ASPxListEdit
    {
        public ListBoxColumnCollection Columns { get; } = new ListBoxColumnCollection();
        public ListBoxItemStyle ItemStyle { get; } = new ListBoxItemStyle();
        public bool NativeCheckBoxes { get; set; }

        protected override string BindText(object row, string text)
        {
            return Columns.Count == 0 ? text : string.Join("; ", Columns.Select(c => Convert.ToString(DataBinder.Eval(row, c.FieldName), CultureInfo.CurrentCulture)));
        }
    }

    public class ListBoxItemStyle : Style
    {
        public DefaultBoolean Wrap { get; set; } = DefaultBoolean.Default;
    }

    public class ListBoxColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public Unit Width { get; set; }
    }

    public class ListBoxColumnCollection : Collection<ListBoxColumn>
    {
        public ListBoxColumn Add(string fieldName, string caption, Unit width)
        {
            var column = new ListBoxColumn { FieldName = fieldName, Caption = caption, Width = width };
            Add(column);
            return column;
        }
    }

    public class ASPxRadioButtonList : ASPxListEdit
    {
    }
}
