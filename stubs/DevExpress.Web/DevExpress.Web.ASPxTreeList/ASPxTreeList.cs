// Stand-in for DevExpress.Web.ASPxTreeList (DevExpress.Web.ASPxTreeList): a tree list bound to rows that name their key and
// their parent's key (KeyFieldName, ParentFieldName), rendered as an HTML table of all nodes in tree order (indented by
// level; groups are always expanded). The focused node is kept in view state; with AllowFocusedNode a row click posts
// back to focus it. Client callbacks run the CustomCallback event.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxTreeList
{
    [ParseChildren(true), PersistChildren(false)]
    public class ASPxTreeList : ASPxDataWebControl, INamingContainer, IPostBackEventHandler
    {
        private List<TreeListNode> _nodes;
        private readonly Dictionary<string, Control> _cells = new Dictionary<string, Control>();

        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Collection<TreeListDataColumn> Columns { get; } = new Collection<TreeListDataColumn>();

        public TreeListSettingsBehavior SettingsBehavior { get; } = new TreeListSettingsBehavior();
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        public Dictionary<string, object> JSProperties { get; } = new Dictionary<string, object>();

        public event EventHandler<TreeListHtmlRowEventArgs> HtmlRowPrepared;
        public event EventHandler<TreeListCustomCallbackEventArgs> CustomCallback;

        internal string FocusedKey
        {
            get => (string)ViewState["FocusedKey"];
            set => ViewState["FocusedKey"] = value;
        }

        public TreeListNode FocusedNode => FocusedKey == null ? null : FindNodeByKeyValue(FocusedKey);

        /// <summary>The nodes, built from the bound rows: roots are rows whose parent key names no row.</summary>
        private List<TreeListNode> Nodes
        {
            get
            {
                if (_nodes == null && DataSource != null)
                    PerformDataBinding(SelectData());
                return _nodes ?? new List<TreeListNode>();
            }
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            if (data == null)
            {
                _nodes = null;
                return;
            }
            var nodes = data.Cast<object>().Select(row => new TreeListNode(this, row, Convert.ToString(DataBinder.Eval(row, KeyFieldName), CultureInfo.InvariantCulture))).ToList();
            foreach (var node in nodes)
            {
                var parentKey = Convert.ToString(DataBinder.Eval(node.DataItem, ParentFieldName), CultureInfo.InvariantCulture);
                node.ParentNode = nodes.FirstOrDefault(n => n.Key == parentKey && n != node);
            }
            _nodes = nodes;
        }

        public TreeListNode FindNodeByKeyValue(string keyValue)
        {
            return Nodes.FirstOrDefault(n => n.Key == keyValue);
        }

        /// <summary>Nodes are always shown expanded here, so there is nothing to expand.</summary>
        public void ExpandAll()
        {
        }

        public Control FindDataCellTemplateControl(string nodeKey, TreeListDataColumn column, string id)
        {
            EnsureChildControls();
            return (column != null ? new[] { column } : Columns.AsEnumerable())
                .Select(c => _cells.TryGetValue(nodeKey + ":" + Columns.IndexOf(c), out var cell) ? cell.FindControl(id) : null)
                .FirstOrDefault(c => c != null);
        }

        protected override void CreateControlHierarchy()
        {
            _cells.Clear();
            var table = new Table { ID = "DXMainTable", CssClass = "dxtlTable" };
            Controls.Add(table);
            var header = new TableRow { CssClass = "dxtlHeader" };
            foreach (var column in Columns)
                header.Cells.Add(new TableHeaderCell { Text = column.Caption ?? column.FieldName });
            table.Rows.Add(header);
            foreach (var root in Nodes.Where(n => n.ParentNode == null))
                AddRows(table, root, 0);
        }

        private void AddRows(Table table, TreeListNode node, int level)
        {
            var row = new TableRow { CssClass = node.Key == FocusedKey ? "dxtlFocusedNode" : "dxtlNode" };
            table.Rows.Add(row);
            if (SettingsBehavior.AllowFocusedNode && Page != null)
                row.Attributes["onclick"] = Page.ClientScript.GetPostBackEventReference(this, node.Key);
            for (var i = 0; i < Columns.Count; i++)
            {
                var cell = new TableCell();
                row.Cells.Add(cell);
                if (i == 0)
                    cell.Style[HtmlTextWriterStyle.PaddingLeft] = (level * 20).ToString(CultureInfo.InvariantCulture) + "px";
                if (Columns[i].DataCellTemplate != null)
                {
                    var container = new TreeListDataCellTemplateContainer(node) { ID = "DXCell" + _cells.Count };
                    cell.Controls.Add(container);
                    Columns[i].DataCellTemplate.InstantiateIn(container);
                    container.DataBind();
                    _cells[node.Key + ":" + i] = container;
                }
                else
                    cell.Text = HttpUtility.HtmlEncode(Convert.ToString(node.GetValue(Columns[i].FieldName), CultureInfo.CurrentCulture));
            }
            // Only data rows raise HtmlRowPrepared in this stub. DevExpress raises it for the
            // header and other row kinds too, told apart by RowKind.
            HtmlRowPrepared?.Invoke(this, new TreeListHtmlRowEventArgs(node.Key, TreeListRowKind.Data, row));
            foreach (var child in Nodes.Where(n => n.ParentNode == node))
                AddRows(table, child, level + 1);
        }

        public override void DataBind()
        {
            base.DataBind();
            Controls.Clear();
            ChildControlsCreated = false;
        }

        protected override void RaiseCallbackEvent(string eventArgument)
        {
            CustomCallback?.Invoke(this, new TreeListCustomCallbackEventArgs(eventArgument));
        }

        /// <summary>A row click: the argument is the node's key.</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            FocusedKey = eventArgument;
            Controls.Clear();
            ChildControlsCreated = false;
        }
    }

    public class TreeListNode
    {
        private readonly ASPxTreeList _treeList;

        public TreeListNode(ASPxTreeList treeList, object dataItem, string key)
        {
            _treeList = treeList;
            DataItem = dataItem;
            Key = key;
        }

        public string Key { get; }
        public object DataItem { get; }
        public TreeListNode ParentNode { get; internal set; }

        public object GetValue(string fieldName)
        {
            return DataBinder.Eval(DataItem, fieldName);
        }

        public void Focus()
        {
            _treeList.FocusedKey = Key;
        }
    }

    public class TreeListDataColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(TreeListDataCellTemplateContainer))]
        public ITemplate DataCellTemplate { get; set; }
    }

    public class TreeListDataCellTemplateContainer : Control, INamingContainer, IDataItemContainer
    {
        public TreeListDataCellTemplateContainer(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
        public object DataItem => Node.DataItem;
        int IDataItemContainer.DataItemIndex => 0;
        int IDataItemContainer.DisplayIndex => 0;
    }

    public class TreeListSettingsBehavior
    {
        public bool AllowFocusedNode { get; set; }
    }

    public enum TreeListRowKind { Data }

    public class TreeListHtmlRowEventArgs : EventArgs
    {
        public TreeListHtmlRowEventArgs(string nodeKey, TreeListRowKind rowKind, TableRow row)
        {
            NodeKey = nodeKey;
            RowKind = rowKind;
            Row = row;
        }

        public string NodeKey { get; }
        public TreeListRowKind RowKind { get; }
        public TableRow Row { get; }
    }

    public class TreeListCustomCallbackEventArgs : EventArgs
    {
        public TreeListCustomCallbackEventArgs(string argument)
        {
            Argument = argument;
        }

        public string Argument { get; }
    }
}
