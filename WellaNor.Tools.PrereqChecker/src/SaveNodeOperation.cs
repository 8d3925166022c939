/*
 * Acts as a TreeListOperation that writes one padded text record per tree list node to a
 * caller-supplied StreamWriter. Each record takes the node's column 2 and 4 texts and its root
 * node's column 0 text.
 */
using System;
using System.Globalization;
using System.IO;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace WellaNor.Tools.PrereqChecker
{
    public class SaveNodeOperation : TreeListOperation
    {
        private StreamWriter swriter = null;

        public SaveNodeOperation(StreamWriter sw)
        {
            this.swriter = sw;
        }

        public override void Execute(TreeListNode node)
        {
            SaveNode(node);
        }

        private void SaveNode(TreeListNode node)
        {
            string prevRootStatus = string.Empty;

            if (node.RootNode.HasChildren)
            {
                // The root's column 0 text is used only when the root has child nodes; otherwise
                // that field stays empty.
                prevRootStatus = node.RootNode.GetDisplayText(0);
            }

            //
            // There are empty rows between rules. Hence check for emptiness explicitly.
            //
            if (string.IsNullOrEmpty(node.GetDisplayText(2)))
            {
                return;
            }
            // Passing Environment.NewLine to WriteLine writes two line breaks, which leaves a
            // blank line before each record.
            this.swriter.WriteLine(Environment.NewLine);
            // Each field is left-aligned and padded to 40 characters. Longer text is not cut, so
            // it pushes the later fields to the right.
            this.swriter.WriteLine(string.Format(CultureInfo.CurrentCulture, 
                                                 "{0}{1}{2}",
                                                 string.Format(CultureInfo.CurrentCulture, "{0,-40}", node.GetDisplayText(2)),  //rule name 
                                                 string.Format(CultureInfo.CurrentCulture, "{0,-40}", node.GetDisplayText(4)),  //rule result
                                                 string.Format(CultureInfo.CurrentCulture, "{0,-40}", prevRootStatus)));        //rule status
            this.swriter.Flush();
        }
    }
}
