using System.Windows;
using DevExpress.Xpf.Core;

namespace WellaNor.VcoModel.Activities.Presentation.Editors
{
    /// <summary>
    /// Interaction logic for CollectionEditorAsync.xaml
    /// </summary>
    public partial class CollectionEditorAsync : DXWindow
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionEditorAsync"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public CollectionEditorAsync(object model)
        {
            InitializeComponent();
            // The window binds straight to the caller's model object, so edits land on it with no
            // copy.
            DataContext = model;
        }

        /// <summary>
        /// Handles the ok button being pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void HandleOk(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog; the Close call makes
            // sure it closes either way.
            DialogResult = true;
            Close();
        }
    }

}
