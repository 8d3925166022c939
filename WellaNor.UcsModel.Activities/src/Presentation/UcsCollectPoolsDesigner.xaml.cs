/*
 * Builds a workflow activity designer from its XAML markup and gives it the shared icon brush kept
 * in the assembly's resource dictionary.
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
    public partial class UcsCollectPoolsDesigner : ActivityDesigner
    {
        public UcsCollectPoolsDesigner()
        {
            InitializeComponent();
            Uri resourceLocater = new Uri(@"WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative);
            ResourceDictionary artResx = (ResourceDictionary)Application.LoadComponent(resourceLocater);
            // The as operator leaves Icon null rather than throwing when the ucs key is missing or
            // holds something other than a DrawingBrush.
            Icon = artResx["ucs"] as DrawingBrush;
        }

    }
}
