// Stand-in for DevExpress WPF (DevExpress.Xpf.Core, DevExpress.Xpf.Grid): the window and the grid that the vCO
// designers' dialogs use, on plain WPF. The grid shows no columns of its own; it holds its items and selection.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
    }
}

namespace DevExpress.Xpf.Grid
{
    public class GridControl : Selector
    {
        private readonly Collection<GridColumn> columns = new Collection<GridColumn>();

        public Collection<GridColumn> Columns
        {
            get { return columns; }
        }

        public TableView View { get; set; }
    }

    public class GridColumn : DependencyObject
    {
        public string FieldName { get; set; }
    }

    public class TableView : DependencyObject
    {
        public bool AutoWidth { get; set; }

        public bool AllowEditing { get; set; }

        public bool ShowGroupPanel { get; set; }
    }
}
