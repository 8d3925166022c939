using System;
using System.ComponentModel;
using System.Activities.Presentation;
using System.Windows;
using System.Windows.Media;

namespace WellaNor.IloModel.Activities.Presentation
{
    /// <summary>
    /// Designer class for IloGetBladePower activity.
    /// </summary>
    public partial class IloGetBladePowerDesigner : ActivityDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IloGetBladePowerDesigner"/> class.
        /// </summary>
        public IloGetBladePowerDesigner()
	    {
		    this.InitializeComponent();
            // The icon comes from the shared iLO resource dictionary rather than this designer's
            // own XAML, so all iLO designers show the same brush. If the "ilo" entry is not a
            // DrawingBrush, the cast leaves Icon null.
            Uri uri = new Uri("WellaNor.IloModel.Activities;component/Presentation/iLO_Resources.xaml", UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(uri);
            this.Icon = resourceDictionary["ilo"] as DrawingBrush;
	    }
    }
}
