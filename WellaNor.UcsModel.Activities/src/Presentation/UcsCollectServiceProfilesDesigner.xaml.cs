/*
 * Designer code-behind that initializes its XAML content and sets its Icon from the "ucs" brush in
 * the shared resource dictionary.
 */
using System;
using System.Activities.Presentation.Model;
using System.Windows;
using System.Windows.Controls;

using WellaNor.Repository;

using WellaNor.UcsModel;
using WellaNor.UcsModel.Activities;
using System.Windows.Media;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsCollectServiceProfilesDesigner
    {
        /// <summary>
        /// Constructs the UcsCollectServiceProfilesDesigners
        /// </summary>
        public UcsCollectServiceProfilesDesigner()
        {
            InitializeComponent();
            // The dictionary is loaded again on every construction; nothing here caches it between
            // designer instances.
            var resource = (ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative));
            this.Icon = resource["ucs"] as DrawingBrush;
        }
    }
}
