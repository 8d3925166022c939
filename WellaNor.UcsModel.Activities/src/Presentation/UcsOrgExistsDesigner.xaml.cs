/*
 * Creates a workflow activity designer from its XAML markup and sets its icon from the ucs entry
 * of the assembly's shared resource dictionary.
 */
using System;
using System.Activities;
using System.Activities.Presentation.Metadata;
using System.Windows;
using System.Windows.Controls;
using System.Activities.Presentation.Model;
using System.Activities.Presentation;
using System.Windows.Media;
using System.Activities.Presentation.Converters;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsOrgExistsDesigner : ActivityDesigner
    {
        public UcsOrgExistsDesigner()
        {
            InitializeComponent();
            Uri resourceLocater = new Uri(@"WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative);
            // LoadComponent parses the dictionary again for every new designer, and the direct
            // cast throws if its root is not a ResourceDictionary.
            ResourceDictionary artResx = (ResourceDictionary)Application.LoadComponent(resourceLocater);
            Icon = artResx["ucs"] as DrawingBrush;
        }

    }
}
