// Stand-in for DevExpress.Web.ASPxGridView.Rendering (DevExpress.Web.ASPxGridView): builds the grid's control tree, an HTML
// table of the title, headers (sort links, header filter lists), the filter row, the current page's group, data and edited
// rows (templates instantiated in naming containers, editors for edited cells), errors, footer totals, and renders the
// pager. Each row raises HtmlRowCreated once its cells exist, each data cell HtmlDataCellPrepared.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxPager;

namespace DevExpress.Web.ASPxGridView.Rendering
{
    public class GridViewRenderHelper
    {
        private readonly ASPxGridView _grid;
        private readonly List<GridViewColumn> _columns;
        private readonly Dictionary<string, Control> _cells = new Dictionary<string, Control>();
        private readonly Dictionary<int, Control> _groupRows = new Dictionary<int, Control>();
        private readonly Dictionary<GridViewDataColumn, ASPxEdit> _editors = new Dictionary<GridViewDataColumn, ASPxEdit>();
        private readonly List<KeyValuePair<Control, ITemplate>> _editTemplates = new List<KeyValuePair<Control, ITemplate>>();
        private Table _table;
        private int _pageIndex;
        private int _pageCount;

        public GridViewRenderHelper(ASPxGridView grid)
        {
            _grid = grid;
            _columns = grid.GetVisibleColumns();
        }

        public GridViewEditFormTemplateContainer EditForm { get; private set; }

        private int Span => Math.Max(1, _columns.Count);

        public static string AutoFilterEditorName(ASPxGridView grid, GridViewColumn column) => grid.UniqueID + "$DXFREditor" + column.Index;

        public static string HeaderFilterName(ASPxGridView grid, GridViewColumn column) => grid.UniqueID + "$DXHF" + column.Index;

        private static string CellKey(int visibleIndex, GridViewColumn column, bool edit) => visibleIndex + ":" + column.Index + (edit ? ":edit" : string.Empty);

        public void CreateTable()
        {
            var table = _table = new Table { ID = "DXMainTable", CssClass = "dxgvTable" };
            _grid.Controls.Add(table);
            if (_grid.Settings.ShowTitlePanel)
            {
                var cell = AddSpanRow(table, "dxgvTitlePanel");
                ((TableRow)cell.Parent).TableSection = TableRowSection.TableHeader;
                if (_grid.Templates.TitlePanel != null)
                    Instantiate(_grid.Templates.TitlePanel, new GridViewBaseRowTemplateContainer(_grid, -1) { ID = "DXTitle" }, cell);
                else
                    cell.Text = HttpUtility.HtmlEncode(_grid.SettingsText.Title);
            }
            CreateHeader(table);
            if (_grid.Settings.ShowFilterRow)
                CreateFilterRow(table);

            var count = _grid.DataProxy.VisibleRowCount;
            var pageSize = _grid.SettingsPager.Mode == GridViewPagerMode.ShowAllRecords || _grid.SettingsPager.PageSize <= 0 ? Math.Max(1, count) : _grid.SettingsPager.PageSize;
            _pageCount = Math.Max(1, (count + pageSize - 1) / pageSize);
            _pageIndex = Math.Min(Math.Max(0, _grid.PageIndex), _pageCount - 1);
            if (_grid.IsNewRowEditing)
                CreateEditRow(table, -1);
            for (var visibleIndex = _pageIndex * pageSize; visibleIndex < Math.Min(count, (_pageIndex + 1) * pageSize); visibleIndex++)
            {
                if (_grid.DataProxy.GetGroupColumn(visibleIndex) != null)
                    CreateGroupRow(table, visibleIndex);
                else if (visibleIndex == _grid.EditingRowVisibleIndex)
                    CreateEditRow(table, visibleIndex);
                else
                    CreateDataRow(table, visibleIndex);
            }
            if (count == 0 && !_grid.IsNewRowEditing)
            {
                var empty = AddSpanRow(table, "dxgvEmptyDataRow");
                empty.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(_grid.SettingsText.EmptyDataRow)));
                // With no row to hold it, a command column's New button stands in the empty row.
                var command = _columns.OfType<GridViewCommandColumn>().FirstOrDefault(c => c.NewButton.Visible);
                if (command != null && _grid.Page != null)
                    empty.Controls.Add(CommandLink(command.NewButton.Text, "NEW"));
            }
            if (_grid.Settings.ShowFooter)
                CreateFooter(table);
        }

        private TableCell AddSpanRow(Table table, string cssClass)
        {
            var row = new TableRow { CssClass = cssClass };
            var cell = new TableCell { ColumnSpan = Span };
            row.Cells.Add(cell);
            table.Rows.Add(row);
            return cell;
        }

        /// <summary>Adds the container to the cell, instantiates the template in it and binds it to its row.</summary>
        private void Instantiate(ITemplate template, Control container, Control parent)
        {
            parent.Controls.Add(container);
            template.InstantiateIn(container);
            container.DataBind();
        }

        private HyperLink CommandLink(string text, string command)
        {
            return new HyperLink { Text = HttpUtility.HtmlEncode(text), NavigateUrl = _grid.GetPostBackHref(command), CssClass = "dxgvCommandColumnItem" };
        }

        private void CreateHeader(Table table)
        {
            var row = new TableRow { CssClass = "dxgvHeader", TableSection = TableRowSection.TableHeader };
            foreach (var column in _columns)
            {
                var cell = new TableHeaderCell { ToolTip = column.ToolTip, Width = column.Width };
                var caption = column.HeaderText ?? string.Empty;
                if (column is GridViewDataColumn dataColumn && _grid.SettingsBehavior.AllowSort && _grid.Page != null)
                {
                    var glyph = dataColumn.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? " \u25B2" : dataColumn.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? " \u25BC" : string.Empty;
                    cell.Controls.Add(new HyperLink { Text = caption + glyph, NavigateUrl = _grid.GetPostBackHref("SORT|" + column.Index) });
                }
                else
                    cell.Controls.Add(new LiteralControl(caption));
                if (column is GridViewDataColumn filtered && _grid.Settings.ShowHeaderFilterButton && _grid.Page != null)
                    cell.Controls.Add(new LiteralControl(HeaderFilterList(filtered)));
                row.Cells.Add(cell);
            }
            table.Rows.Add(row);
        }

        /// <summary>A list of the column's filter values (the first shows all rows); choosing one posts back.</summary>
        private string HeaderFilterList(GridViewDataColumn column)
        {
            _grid.ColumnFilters.TryGetValue(column.FieldName, out var current);
            var html = new System.Text.StringBuilder();
            html.AppendFormat("<select name=\"{0}\" onchange=\"{1}\"><option value=\"\"></option>", HttpUtility.HtmlAttributeEncode(HeaderFilterName(_grid, column)),
                HttpUtility.HtmlAttributeEncode(_grid.Page.ClientScript.GetPostBackEventReference(_grid, "FILTER")));
            foreach (var value in _grid.GetHeaderFilterValues(column))
                html.AppendFormat("<option value=\"{0}\"{1}>{2}</option>", HttpUtility.HtmlAttributeEncode(value.Value),
                    current == new DevExpress.Data.Filtering.BinaryOperator(column.FieldName, value.Value).ToString() ? " selected=\"selected\"" : string.Empty, value.DisplayText);
            return html.Append("</select>").ToString();
        }

        private void CreateFilterRow(Table table)
        {
            var row = new TableRow { CssClass = "dxgvFilterRow" };
            foreach (var column in _columns)
            {
                var cell = new TableCell();
                if (column is GridViewDataColumn dataColumn)
                {
                    _grid.AutoFilterTexts.TryGetValue(dataColumn.FieldName, out var text);
                    var editor = dataColumn.CreateEditor();
                    editor.ID = "DXFREditor" + column.Index;
                    editor.Value = text;
                    editor.Width = Unit.Percentage(100);
                    if (_grid.Page != null)
                        editor.Attributes["onchange"] = _grid.Page.ClientScript.GetPostBackEventReference(_grid, "FILTER");
                    cell.Controls.Add(editor);
                    _grid.RaiseCellEditorInitialize(new ASPxGridViewEditorEventArgs(_grid, -1, dataColumn, editor), true);
                }
                row.Cells.Add(cell);
            }
            table.Rows.Add(row);
        }

        private void CreateGroupRow(Table table, int visibleIndex)
        {
            var column = _grid.DataProxy.GetGroupColumn(visibleIndex);
            var cell = AddSpanRow(table, "dxgvGroupRow");
            cell.Style[HtmlTextWriterStyle.PaddingLeft] = (_grid.DataProxy.GetLevel(visibleIndex) * 20).ToString(CultureInfo.InvariantCulture) + "px";
            if (_grid.Templates.GroupRowContent != null)
            {
                var container = new GridViewGroupRowTemplateContainer(_grid, visibleIndex, column) { ID = "DXGroupRow" + visibleIndex };
                Instantiate(_grid.Templates.GroupRowContent, container, cell);
                _groupRows[visibleIndex] = container;
            }
            else
                cell.Text = HttpUtility.HtmlEncode(column.HeaderText + ": " + column.FormatValue(_grid.GetRowValues(visibleIndex, column.FieldName)));
            _grid.RaiseHtmlRowCreated(new ASPxGridViewTableRowEventArgs(_grid, visibleIndex, GridViewRowType.Group, (TableRow)cell.Parent));
        }

        private void CreateDataRow(Table table, int visibleIndex)
        {
            var row = new TableRow { CssClass = "dxgvDataRow" };
            table.Rows.Add(row);
            if (visibleIndex == _grid.FocusedRowIndex)
                row.CssClass += " dxgvFocusedRow";
            if (_grid.Selection.IsRowSelected(visibleIndex))
                row.CssClass += " dxgvSelectedRow";
            if (_grid.SettingsBehavior.AllowFocusedRow && _grid.Page != null)
                row.Attributes["onclick"] = _grid.Page.ClientScript.GetPostBackEventReference(_grid, "FOCUS|" + visibleIndex);
            if (_grid.Templates.DataRow != null)
            {
                var cell = new TableCell { ColumnSpan = Span };
                row.Cells.Add(cell);
                Instantiate(_grid.Templates.DataRow, new GridViewDataRowTemplateContainer(_grid, visibleIndex) { ID = "DXDataRow" + visibleIndex }, cell);
            }
            else
                foreach (var column in _columns)
                {
                    var cell = new TableCell();
                    row.Cells.Add(cell);
                    if (column is GridViewCommandColumn command)
                        CreateCommandButtons(cell, command, visibleIndex);
                    else if (column is GridViewDataColumn dataColumn)
                    {
                        if (dataColumn.DataItemTemplate != null)
                        {
                            var container = new GridViewDataItemTemplateContainer(_grid, visibleIndex, dataColumn) { ID = "DXCell" + visibleIndex + "_" + column.Index };
                            Instantiate(dataColumn.DataItemTemplate, container, cell);
                            _cells[CellKey(visibleIndex, column, false)] = container;
                        }
                        else
                            cell.Text = HttpUtility.HtmlEncode(_grid.GetDisplayText(dataColumn, visibleIndex));
                        _grid.RaiseHtmlDataCellPrepared(new ASPxGridViewTableDataCellEventArgs(_grid, visibleIndex, dataColumn, cell));
                    }
                }
            _grid.RaiseHtmlRowCreated(new ASPxGridViewTableRowEventArgs(_grid, visibleIndex, GridViewRowType.Data, row));
        }

        private void CreateCommandButtons(TableCell cell, GridViewCommandColumn column, int visibleIndex)
        {
            foreach (var button in new[] { column.EditButton, column.NewButton, column.DeleteButton }.Where(b => b.Visible))
            {
                var e = _grid.RaiseCommandButtonInitialize(column, button.ButtonType, visibleIndex);
                if (!e.Visible)
                    continue;
                var command = button.ButtonType == ColumnCommandButtonType.Edit ? "EDIT|" + visibleIndex : button.ButtonType == ColumnCommandButtonType.New ? "NEW" : "DELETE|" + visibleIndex;
                var link = CommandLink(button.Text, command);
                link.Enabled = e.Enabled;
                if (button.ButtonType == ColumnCommandButtonType.Delete && _grid.SettingsBehavior.ConfirmDelete)
                    link.Attributes["onclick"] = "return confirm('" + HttpUtility.JavaScriptStringEncode(_grid.SettingsText.ConfirmDelete ?? "Confirm Delete?") + "');";
                cell.Controls.Add(link);
            }
            if (column.ShowSelectCheckbox)
            {
                var e = _grid.RaiseCommandButtonInitialize(column, ColumnCommandButtonType.Select, visibleIndex);
                if (e.Visible)
                    cell.Controls.Add(new LiteralControl(string.Format("<input type=\"checkbox\"{0}{1} onclick=\"{2}\" />", _grid.Selection.IsRowSelected(visibleIndex) ? " checked=\"checked\"" : string.Empty,
                        e.Enabled ? string.Empty : " disabled=\"disabled\"", HttpUtility.HtmlAttributeEncode(_grid.Page.ClientScript.GetPostBackEventReference(_grid, "SELECT|" + visibleIndex)))));
            }
            // A custom button renders as an anchor with no href or handler, so clicking it raises
            // nothing here. In DevExpress a click raises the grid's custom button events.
            foreach (var button in column.CustomButtons)
                if (_grid.RaiseCustomButtonInitialize(button, visibleIndex).Visible != DefaultBoolean.False)
                    cell.Controls.Add(new LiteralControl(string.Format("<a id=\"{0}_{1}_{2}\" class=\"dxgvCommandColumnItem\">{3}</a>", _grid.ClientID, button.ID, visibleIndex, HttpUtility.HtmlEncode(button.Text))));
        }

        /// <summary>
        /// The edited row (or the new row, index -1): the edit form template with the Update and Cancel links, else an editor
        /// per editable cell. A new row's InitNewRow runs once its controls exist, its values going to the row's editors; the
        /// row is raised as the edit form, then takes the values posted for it.
        /// </summary>
        private void CreateEditRow(Table table, int visibleIndex)
        {
            var isNew = visibleIndex < 0;
            TableRow row;
            if (_grid.Templates.EditForm != null)
            {
                var cell = AddSpanRow(table, "dxgvEditForm");
                row = (TableRow)cell.Parent;
                EditForm = new GridViewEditFormTemplateContainer(_grid, visibleIndex) { ID = "DXEditForm" };
                Instantiate(_grid.Templates.EditForm, EditForm, cell);
                _editTemplates.Add(new KeyValuePair<Control, ITemplate>(EditForm, _grid.Templates.EditForm));
                // This stub adds Update and Cancel links after a custom edit form template. In
                // DevExpress the template replaces the whole form, and those buttons appear only
                // where the template places them.
                var command = _columns.OfType<GridViewCommandColumn>().FirstOrDefault() ?? new GridViewCommandColumn();
                cell.Controls.Add(CommandLink(command.UpdateButton.Text, "UPDATE"));
                cell.Controls.Add(CommandLink(command.CancelButton.Text, "CANCEL"));
            }
            else
            {
                row = new TableRow { CssClass = "dxgvInlineEditRow" };
                table.Rows.Add(row);
                foreach (var column in _columns)
                {
                    var cell = new TableCell();
                    row.Cells.Add(cell);
                    if (column is GridViewCommandColumn command)
                    {
                        cell.Controls.Add(CommandLink(command.UpdateButton.Text, "UPDATE"));
                        cell.Controls.Add(CommandLink(command.CancelButton.Text, "CANCEL"));
                    }
                    else if (column is GridViewDataColumn dataColumn)
                        CreateEditCell(cell, dataColumn, visibleIndex, isNew ? null : _grid.GetRowValues(visibleIndex, dataColumn.FieldName));
                }
            }
            if (isNew)
            {
                var newValues = new OrderedDictionary();
                _grid.RaiseInitNewRow(newValues);
                foreach (var editor in _editors.Where(e => newValues.Contains(e.Key.FieldName)))
                    editor.Value.Value = newValues[editor.Key.FieldName];
            }
            _grid.RaiseHtmlRowCreated(new ASPxGridViewTableRowEventArgs(_grid, visibleIndex, GridViewRowType.EditForm, row));
            _grid.LoadPostedEditValues(row);
            ShowEditErrors(_grid.EditErrors);
        }

        private void CreateEditCell(TableCell cell, GridViewDataColumn column, int visibleIndex, object value)
        {
            if (column.EditItemTemplate != null)
            {
                var container = new GridViewEditItemTemplateContainer(_grid, visibleIndex, column) { ID = "DXEditCell" + column.Index };
                Instantiate(column.EditItemTemplate, container, cell);
                _cells[CellKey(visibleIndex, column, true)] = container;
                _editTemplates.Add(new KeyValuePair<Control, ITemplate>(container, column.EditItemTemplate));
            }
            else if (column.ReadOnly)
                cell.Text = HttpUtility.HtmlEncode(column.FormatValue(value));
            else
            {
                var editor = column.CreateEditor();
                editor.ID = "DXEditor" + column.Index;
                editor.Value = value;
                editor.ValidationSettings.ValidationGroup = _grid.EditorsValidationGroup;
                cell.Controls.Add(editor);
                _editors[column] = editor;
                _grid.RaiseCellEditorInitialize(new ASPxGridViewEditorEventArgs(_grid, visibleIndex, column, editor), false);
            }
        }

        /// <summary>The edited row's values: its editors' values and the two-way bound values of its templates.</summary>
        public OrderedDictionary GetEditValues()
        {
            var values = new OrderedDictionary();
            foreach (var editor in _editors)
                values[editor.Key.FieldName] = editor.Value.Value;
            foreach (var template in _editTemplates)
                if (template.Value is IBindableTemplate bindable)
                    foreach (System.Collections.DictionaryEntry entry in bindable.ExtractValues(template.Key))
                        values[entry.Key] = entry.Value;
            return values;
        }

        /// <summary>
        /// Marks the editors of the columns in error; errors of columns without an editor join the row's error (or the
        /// data source's), shown in a row of its own.
        /// </summary>
        public void ShowEditErrors(Dictionary<GridViewColumn, string> errors)
        {
            var rowErrors = new List<string> { _grid.RowError ?? _grid.ErrorText };
            foreach (var error in errors ?? new Dictionary<GridViewColumn, string>())
            {
                if (error.Key is GridViewDataColumn column && _editors.TryGetValue(column, out var editor))
                {
                    editor.IsValid = false;
                    editor.ErrorText = error.Value;
                }
                else
                    rowErrors.Add(error.Value);
            }
            var text = string.Join(" ", rowErrors.Where(t => !string.IsNullOrEmpty(t)));
            if (text.Length > 0)
                AddSpanRow(_table, "dxgvEditingErrorRow").Text = HttpUtility.HtmlEncode(text);
        }

        private void CreateFooter(Table table)
        {
            var row = new TableRow { CssClass = "dxgvFooter", TableSection = TableRowSection.TableFooter };
            foreach (var column in _columns)
            {
                var items = _grid.TotalSummary.Where(i => column is GridViewDataColumn data && i.FieldName == data.FieldName);
                row.Cells.Add(new TableCell { Text = string.Join(" ", items.Select(_grid.GetSummaryText)) });
            }
            table.Rows.Add(row);
        }

        /// <summary>A control in the row's template cell of the column (or of any column when none is given).</summary>
        public Control FindInCells(int visibleIndex, GridViewDataColumn column, string id, bool edit)
        {
            var containers = column != null
                ? (_cells.TryGetValue(CellKey(visibleIndex, column, edit), out var container) ? new[] { container } : new Control[0])
                : _columns.Select(c => _cells.TryGetValue(CellKey(visibleIndex, c, edit), out var found) ? found : null).Where(c => c != null);
            return containers.Select(c => c.FindControl(id)).FirstOrDefault(c => c != null);
        }

        public Control FindInGroupRow(int visibleIndex, string id)
        {
            return _groupRows.TryGetValue(visibleIndex, out var container) ? container.FindControl(id) : null;
        }

        public void RenderPager(HtmlTextWriter writer)
        {
            var pager = _grid.SettingsPager;
            if (pager.Mode != GridViewPagerMode.ShowPager || !pager.Visible || _pageCount < 2)
                return;
            PagerRenderer.Render(writer, _grid, "PAGE|", _pageIndex, _pageCount, pager.CurrentPageNumberFormat, pager.PrevPageButton, pager.NextPageButton,
                pager.Summary.Visible ? string.Format(CultureInfo.CurrentCulture, pager.Summary.Text, _pageIndex + 1, _pageCount, _grid.DataProxy.VisibleRowCount) : null);
        }
    }
}
