namespace WellaNor.Tools.PrereqChecker
{
    using System;
    using System.Activities;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    /// <summary>
    /// The checker's window: runs the checks that appSettings "Check.*" list and shows each rule as a node with its status
    /// and name, and below it the rule's name, description and result; Save writes them as a report.
    /// </summary>
    public class PrereqCheckerMainForm : Form
    {
        private readonly TreeList treeList = new TreeList { Dock = DockStyle.Fill };

        /// <summary>
        /// Initializes a new instance of the <see cref="PrereqCheckerMainForm"/> class.
        /// </summary>
        public PrereqCheckerMainForm()
        {
            this.Text = PrereqCheckerAppResource.ResourceApplicationTitle;
            this.Width = 900;
            foreach (string caption in new[] { "Status", "Rule", "Name", "Description", "Result" })
            {
                var column = this.treeList.Columns.Add();
                column.Caption = caption;
                column.VisibleIndex = this.treeList.Columns.Count - 1;
            }

            var save = new Button { Text = PrereqCheckerAppResource.ResourceSaveFileDialogTitle, Dock = DockStyle.Bottom };
            save.Click += (sender, e) => this.SaveReport();
            this.Controls.Add(this.treeList);
            this.Controls.Add(save);
            this.Load += (sender, e) => this.RunChecks();
        }

        /// <summary>
        /// Runs one check: its activity's name, then its inputs, e.g. "MssqlTcpStatusCheck;HostName=localhost;PortNumber=1433".
        /// </summary>
        /// <param name="check">The check and its inputs.</param>
        /// <returns>The rule the activity gives out.</returns>
        public static CheckerRules RunCheck(string check)
        {
            string[] parts = check.Split(';');
            var activity = (Activity)Activator.CreateInstance(Type.GetType(typeof(CheckerRules).Namespace + "." + parts[0], true));
            var inputs = parts.Skip(1).Select(p => p.Split(new[] { '=' }, 2)).ToDictionary(
                p => p[0], p => Convert.ChangeType(p[1], activity.GetType().GetProperty(p[0]).PropertyType.GetGenericArguments()[0], CultureInfo.InvariantCulture));
            return WorkflowInvoker.Invoke(activity, inputs).Values.OfType<CheckerRules>().Single();
        }

        private void RunChecks()
        {
            foreach (string key in ConfigurationManager.AppSettings.AllKeys.Where(k => k.StartsWith("Check.", StringComparison.Ordinal)))
            {
                CheckerRules rule;
                try
                {
                    rule = RunCheck(ConfigurationManager.AppSettings[key]);
                }
                catch (Exception e)
                {
                    // A check that can't run here (no registry, service, WMI or repository) tells why.
                    rule = new CheckerRules { Status = PrereqCheckerAppResource.ResourceUnknownMessage, RuleName = key, RuleDescription = e.GetBaseException().Message, Result = PrereqCheckerAppResource.ResourceUnknownMessage };
                }

                TreeListNode node = this.treeList.AppendNode(new object[] { rule.Status, PrereqCheckerAppResource.ResourceManager.GetString(rule.RuleName) ?? rule.RuleName }, null);
                this.treeList.AppendNode(new object[] { null, null, rule.RuleName, rule.RuleDescription, rule.Result }, node);
            }

            this.treeList.ExpandAll();
        }

        private void SaveReport()
        {
            using (var dialog = new SaveFileDialog { Filter = PrereqCheckerAppResource.ResourceSaveFileDialogFilter, Title = PrereqCheckerAppResource.ResourceSaveFileDialogTitle })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (var writer = new StreamWriter(dialog.FileName))
                    {
                        this.treeList.NodesIterator.DoOperation(new SaveNodeOperation(writer));
                    }
                }
            }
        }
    }
}
