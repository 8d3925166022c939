/*
 * Sets up the designer from XAML and gives it the evteto brush from EvteTo_Resources as its icon,
 * the same resource each designer shown here loads.
 */
using System;
using System.Windows;

namespace WellaNor.EvteToModel.Activities.Presentation
{
    public partial class DestroyObjectDesigner : System.Activities.Presentation.ActivityDesigner
    {
        public DestroyObjectDesigner()
        {
            InitializeComponent();
            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.EvteToModel.Activities;component/Presentation/EvteTo_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["evteto"] as System.Windows.Media.DrawingBrush;
        }
    }
}
