/*
 * Constructs a workflow activity designer whose layout comes from XAML and whose icon is the
 * shared ucs brush.
 */
using System;
using System.Activities;
using System.Activities.Presentation.Metadata;
using System.Windows;
using System.Windows.Controls;
using System.Activities.Presentation.Model;
using System.Activities.Presentation;
using System.Windows.Media;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsSaveBladesDesigner : ActivityDesigner
    {
        public UcsSaveBladesDesigner()
        {
            // InitializeComponent loads the markup, and because Icon is assigned after it, this
            // brush replaces any Icon the markup sets.
            InitializeComponent();
            Uri resourceLocater = new Uri(@"WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative);
            ResourceDictionary artResx = (ResourceDictionary)Application.LoadComponent(resourceLocater);
            Icon = artResx["ucs"] as DrawingBrush;
        }

    }
}
