// Stand-in for DevExpress WinForms' tree list (DevExpress.XtraTreeList): a WinForms TreeView whose nodes hold one value
// per column and show them side by side; the nodes iterator runs an operation on every node, parents first.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView
    {
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();

        public TreeListNodesIterator NodesIterator => new TreeListNodesIterator(Nodes);

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode((object[])nodeData);
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }

        public int VisibleIndex { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            Add(column);
            return column;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        readonly object[] values;

        internal TreeListNode(object[] values) : base(string.Join("    ", values.Where(v => v != null)))
        {
            this.values = values;
        }

        public TreeListNode RootNode => Parent == null ? this : ((TreeListNode)Parent).RootNode;

        public bool HasChildren => Nodes.Count > 0;

        /// <summary>
        /// This stub only takes an int index and throws on anything else. DevExpress also takes a
        /// column or a field name.
        /// </summary>
        public string GetDisplayText(object columnID)
        {
            int index = (int)columnID;
            return index < values.Length ? values[index]?.ToString() ?? string.Empty : string.Empty;
        }
    }

    public class TreeListNodesIterator
    {
        readonly TreeNodeCollection nodes;

        internal TreeListNodesIterator(TreeNodeCollection nodes) { this.nodes = nodes; }

        public void DoOperation(TreeListOperation operation)
        {
            foreach (TreeListNode node in nodes)
            {
                operation.Execute(node);
                new TreeListNodesIterator(node.Nodes).DoOperation(operation);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}
