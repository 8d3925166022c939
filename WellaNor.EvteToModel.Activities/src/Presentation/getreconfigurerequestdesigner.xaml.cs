using System;
using System.Drawing;
using System.Activities.Presentation;

namespace WellaNor.EvteToModel.Activities.Presentation
{
    public partial class GetReconfigureRequestDesigner
    {
        public GetReconfigureRequestDesigner()
        {
            InitializeComponent();
            // The component URI names its assembly, so the dictionary loads from there whichever
            // assembly hosts the designer. A missing or non-brush "evteto" entry leaves Icon null.
            var dictionary = (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(new System.Uri("WellaNor.EvteToModel.Activities;component/Presentation/EvteTo_Resources.xaml", System.UriKind.Relative));
            Icon = dictionary["evteto"] as System.Windows.Media.DrawingBrush;
        }
    }
}
