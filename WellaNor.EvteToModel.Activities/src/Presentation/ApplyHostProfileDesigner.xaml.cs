using System;
using System.Windows;
using System.Windows.Media;
using WellaNor.EvteToModel.Interface;
using EvteTo.vSphere;

namespace WellaNor.EvteToModel.Activities.Presentation
{
    public partial class ApplyHostProfileDesigner
    {
        /// <summary>
        /// Loads the shared vendor resource dictionary and uses its "evteto" brush as the designer
        /// icon.
        /// </summary>
        public ApplyHostProfileDesigner()
        {   
            InitializeComponent();

            Uri uri = new Uri("WellaNor.EvteToModel.Activities;component/Presentation/EvteTo_Resources.xaml", UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)Application.LoadComponent(uri);
            Icon = resourceDictionary["evteto"] as DrawingBrush;
        }
    }
}
