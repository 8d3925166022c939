using System;
using System.Drawing;
using System.Activities.Presentation;

namespace WellaNor.EvteToModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for CreateHostObjectDesigner.xaml
    /// </summary>
    public partial class CreateHostObjectDesigner
    {
        public CreateHostObjectDesigner()
        {
            InitializeComponent();
            // The component URI names its assembly, so the dictionary loads from there whichever
            // assembly hosts the designer. The "as" cast gives a null Icon, not an exception, when
            // "evteto" is missing or not a brush.
            var dictionary = (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(new System.Uri("WellaNor.EvteToModel.Activities;component/Presentation/EvteTo_Resources.xaml", System.UriKind.Relative));
            Icon = dictionary["evteto"] as System.Windows.Media.DrawingBrush;
        }
    }
}
