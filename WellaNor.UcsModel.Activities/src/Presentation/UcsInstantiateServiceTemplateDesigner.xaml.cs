/*
 * Sets up a workflow activity designer from its XAML and shows the common ucs icon, which is read
 * from the same resource dictionary the other designers use.
 */
using System;
using System.Drawing;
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
    public partial class UcsInstantiateServiceTemplateDesigner : ActivityDesigner
    {
        public UcsInstantiateServiceTemplateDesigner()
        {
            InitializeComponent();
            // The component path names this assembly, so the dictionary compiled into it is found
            // wherever the designer is hosted.
            Uri resourceLocater = new Uri(@"WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative);
            ResourceDictionary artResx = (ResourceDictionary)Application.LoadComponent(resourceLocater);
            Icon = artResx["ucs"] as DrawingBrush;
        }

    }
}
