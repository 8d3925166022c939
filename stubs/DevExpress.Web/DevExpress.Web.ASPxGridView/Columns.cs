// Stand-in for the DevExpress grid's columns, settings, summary items and template containers
// (DevExpress.Web.ASPxGridView). Columns are found by name, field name or caption; a column's VisibleIndex orders it among
// the shown columns (-1 hides it). Template containers are naming containers bound to their row, so templates may use
// data-binding expressions and controls in them are found by ID.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxPager;

namespace DevExpress.Web.ASPxGridView
{
    public class GridViewColumn
    {
        private int? _visibleIndex;
        private string _caption = string.Empty;

        public string Name { get; set; }
        public string Caption { get => _caption; set => _caption = value ?? string.Empty; }
        public string ToolTip { get; set; }
        public Unit Width { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public ASPxGridView Grid { get; internal set; }
        public int Index => Grid?.Columns.IndexOf(this) ?? -1;

        public int VisibleIndex
        {
            get => _visibleIndex ?? Index;
            set => _visibleIndex = value;
        }

        public bool Visible
        {
            get => VisibleIndex >= 0;
            set => _visibleIndex = value ? (VisibleIndex >= 0 ? _visibleIndex : null) : -1;
        }

        internal virtual string HeaderText => Caption;
    }

    public class GridViewDataColumn : GridViewColumn
    {
        public string FieldName { get; set; }
        public bool ReadOnly { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public UnboundColumnType UnboundType { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewDataItemTemplateContainer))]
        public ITemplate DataItemTemplate { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewEditItemTemplateContainer))]
        public ITemplate EditItemTemplate { get; set; }

        internal override string HeaderText => Caption.Length > 0 ? Caption : FieldName;

        /// <summary>The text a cell shows for the value.</summary>
        internal virtual string FormatValue(object value) => Convert.ToString(value);

        /// <summary>The editor of the column's cell in an edited row.</summary>
        internal virtual ASPxEdit CreateEditor() => new ASPxTextBox();
    }

    public class GridViewDataTextColumn : GridViewDataColumn
    {
    }

    public class GridViewDataComboBoxColumn : GridViewDataColumn
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ComboBoxProperties PropertiesComboBox { get; } = new ComboBoxProperties();

        /// <summary>The text of the item that has the value.</summary>
        internal override string FormatValue(object value) => PropertiesComboBox.Items.FindByValue(value)?.Text ?? base.FormatValue(value);

        internal override ASPxEdit CreateEditor()
        {
            var comboBox = new ASPxComboBox { ValueType = PropertiesComboBox.ValueType };
            foreach (var item in PropertiesComboBox.Items)
                comboBox.Items.Add(item.Text, item.Value, item.ImageUrl);
            return comboBox;
        }
    }

    public class GridViewDataSpinEditColumn : GridViewDataColumn
    {
        internal override ASPxEdit CreateEditor() => new ASPxSpinEdit();
    }

    public class GridViewDataCheckColumn : GridViewDataColumn
    {
        internal override ASPxEdit CreateEditor() => new ASPxCheckBox();
    }

    public enum ColumnCommandButtonType { Edit, New, Delete, Select, Update, Cancel, Custom }

    /// <summary>A column of row command links (edit, new, delete, select and custom buttons).</summary>
    public class GridViewCommandColumn : GridViewColumn
    {
        public GridViewCommandColumnButton EditButton { get; } = new GridViewCommandColumnButton(ColumnCommandButtonType.Edit, "Edit");
        public GridViewCommandColumnButton NewButton { get; } = new GridViewCommandColumnButton(ColumnCommandButtonType.New, "New");
        public GridViewCommandColumnButton DeleteButton { get; } = new GridViewCommandColumnButton(ColumnCommandButtonType.Delete, "Delete");
        public GridViewCommandColumnButton UpdateButton { get; } = new GridViewCommandColumnButton(ColumnCommandButtonType.Update, "Update") { Visible = true };
        public GridViewCommandColumnButton CancelButton { get; } = new GridViewCommandColumnButton(ColumnCommandButtonType.Cancel, "Cancel") { Visible = true };
        public bool ShowSelectCheckbox { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Collection<GridViewCommandColumnCustomButton> CustomButtons { get; } = new Collection<GridViewCommandColumnCustomButton>();
    }

    public class GridViewCommandColumnButton
    {
        public GridViewCommandColumnButton(ColumnCommandButtonType type, string text)
        {
            ButtonType = type;
            Text = text;
        }

        internal ColumnCommandButtonType ButtonType { get; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>A button that runs the grid's client CustomButtonClick handler (rendered with its ID; no server action).</summary>
    public class GridViewCommandColumnCustomButton
    {
        public string ID { get; set; }
        public string Text { get; set; }
    }

    public class GridViewColumnCollection : Collection<GridViewColumn>
    {
        private readonly ASPxGridView _grid;

        public GridViewColumnCollection(ASPxGridView grid)
        {
            _grid = grid;
        }

        /// <summary>The column with the name, else the field name, else the caption; null when none has it.</summary>
        public GridViewColumn this[string name] =>
            this.FirstOrDefault(c => c.Name == name) ?? this.OfType<GridViewDataColumn>().FirstOrDefault(c => c.FieldName == name) ?? this.FirstOrDefault(c => c.Caption == name);

        protected override void InsertItem(int index, GridViewColumn item)
        {
            base.InsertItem(index, item);
            item.Grid = _grid;
        }
    }

    /// <summary>
    /// This enum has only Sum, Count and Custom, so a summary using Min, Max, Average or None
    /// cannot be written against this stub, unlike the DevExpress SummaryItemType, which defines
    /// all of these.
    /// </summary>
    public enum SummaryItemType { Sum, Count, Custom }

    /// <summary>A total shown in the footer under the column of its field.</summary>
    public class ASPxSummaryItem : ISummaryItem
    {
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; } = "{0}";
    }

    public enum GridViewPagerMode { ShowPager, ShowAllRecords }

    public class ASPxGridViewPagerSettings
    {
        public int PageSize { get; set; } = 10;
        public GridViewPagerMode Mode { get; set; }
        public bool Visible { get; set; } = true;
        public PagerPosition Position { get; set; } = PagerPosition.Bottom;
        public bool ShowDefaultImages { get; set; } = true;
        public string CurrentPageNumberFormat { get; set; } = "[{0}]";
        public PagerButtonProperties PrevPageButton { get; } = new PagerButtonProperties();
        public PagerButtonProperties NextPageButton { get; } = new PagerButtonProperties();
        public PagerSummaryProperties Summary { get; } = new PagerSummaryProperties();
    }

    public class ASPxGridViewSettings
    {
        public bool ShowFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeaderFilterButton { get; set; }
        public bool ShowTitlePanel { get; set; }
    }

    public class ASPxGridViewBehaviorSettings
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFocusedRow { get; set; }
        public bool AllowSelectByRowClick { get; set; }
        public bool ConfirmDelete { get; set; }
        public bool EnableRowHotTrack { get; set; }
        public bool ProcessSelectionChangedOnServer { get; set; }
    }

    public class ASPxGridViewTextSettings
    {
        public string Title { get; set; }
        public string EmptyDataRow { get; set; } = "No data to display";
        public string ConfirmDelete { get; set; }
        public string PopupEditFormCaption { get; set; }
    }

    public class GridViewTemplates
    {
        [TemplateContainer(typeof(GridViewBaseRowTemplateContainer))]
        public ITemplate TitlePanel { get; set; }

        [TemplateContainer(typeof(GridViewDataRowTemplateContainer))]
        public ITemplate DataRow { get; set; }

        [TemplateContainer(typeof(GridViewGroupRowTemplateContainer))]
        public ITemplate GroupRowContent { get; set; }

        [TemplateContainer(typeof(GridViewEditFormTemplateContainer))]
        public ITemplate EditForm { get; set; }
    }

    /// <summary>The container of a template of a grid row; DataItem is the row.</summary>
    public class GridViewBaseRowTemplateContainer : Control, INamingContainer, IDataItemContainer
    {
        public GridViewBaseRowTemplateContainer(ASPxGridView grid, int visibleIndex)
        {
            Grid = grid;
            VisibleIndex = visibleIndex;
        }

        public ASPxGridView Grid { get; }
        public int VisibleIndex { get; }
        public object DataItem => Grid.GetRow(VisibleIndex);
        public string ValidationGroup => Grid.EditorsValidationGroup;
        int IDataItemContainer.DataItemIndex => VisibleIndex;
        int IDataItemContainer.DisplayIndex => VisibleIndex;
    }

    public class GridViewDataRowTemplateContainer : GridViewBaseRowTemplateContainer
    {
        public GridViewDataRowTemplateContainer(ASPxGridView grid, int visibleIndex)
            : base(grid, visibleIndex)
        {
        }
    }

    public class GridViewGroupRowTemplateContainer : GridViewBaseRowTemplateContainer
    {
        public GridViewGroupRowTemplateContainer(ASPxGridView grid, int visibleIndex, GridViewDataColumn column)
            : base(grid, visibleIndex)
        {
            Column = column;
        }

        public GridViewDataColumn Column { get; }
    }

    public class GridViewEditFormTemplateContainer : GridViewBaseRowTemplateContainer
    {
        public GridViewEditFormTemplateContainer(ASPxGridView grid, int visibleIndex)
            : base(grid, visibleIndex)
        {
        }
    }

    /// <summary>The container of a column's template in a cell; Text is the cell's value as text.</summary>
    public class GridViewDataItemTemplateContainer : GridViewDataRowTemplateContainer
    {
        public GridViewDataItemTemplateContainer(ASPxGridView grid, int visibleIndex, GridViewDataColumn column)
            : base(grid, visibleIndex)
        {
            Column = column;
        }

        public GridViewDataColumn Column { get; }
        public string Text => Column.FormatValue(Grid.GetRowValues(VisibleIndex, Column.FieldName));
    }

    public class GridViewEditItemTemplateContainer : GridViewDataItemTemplateContainer
    {
        public GridViewEditItemTemplateContainer(ASPxGridView grid, int visibleIndex, GridViewDataColumn column)
            : base(grid, visibleIndex, column)
        {
        }
    }
}

namespace DevExpress.Web.ASPxGridLookup
{
    /// <summary>The grid lookup editor (the portal only imports its namespace): an editor whose value is a grid row's key.</summary>
    public class ASPxGridLookup : DevExpress.Web.ASPxEditors.ASPxEdit
    {
    }
}
