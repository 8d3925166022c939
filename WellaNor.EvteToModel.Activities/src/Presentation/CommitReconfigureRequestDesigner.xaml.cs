using System;
using System.Windows;
using System.Windows.Media;

namespace WellaNor.EvteToModel.Activities.Presentation
{
    public partial class CommitReconfigureRequestDesigner
    {
        /// <summary>
        /// Loads the shared vendor resource dictionary and takes its "evteto" brush as the icon.
        /// </summary>
        public CommitReconfigureRequestDesigner()
        {   
            InitializeComponent();

            Uri uri = new Uri("WellaNor.EvteToModel.Activities;component/Presentation/EvteTo_Resources.xaml", UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)Application.LoadComponent(uri);
            Icon = resourceDictionary["evteto"] as DrawingBrush;
        }
    }
}
