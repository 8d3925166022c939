/*
 * Designer code-behind that initializes its XAML content and then sets its Icon to the "ucs" brush
 * from the shared resource dictionary.
 */
using System;
using System.Activities.Presentation.Model;
using System.Windows;
using System.Windows.Controls;

using WellaNor.Repository;
using WellaNor.UcsModel;

using System.Windows.Media;
using WellaNor.UcsModel.Activities;

namespace WellaNor.UcsModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for UcsCollectProfileNetworksDesigner.xaml
    /// </summary>
    public partial class UcsCollectProfileNetworksDesigner
    {
        /// <summary>
        /// Constructs the UcsCollectProfileNetworksDesigner
        /// </summary>
        public UcsCollectProfileNetworksDesigner()
        {
            InitializeComponent();
            // LoadComponent throws if the relative component URI cannot be resolved, and the
            // direct cast throws if its root is not a ResourceDictionary.
            var resource = (ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative));
            this.Icon = resource["ucs"] as DrawingBrush;
        }
    }
}
