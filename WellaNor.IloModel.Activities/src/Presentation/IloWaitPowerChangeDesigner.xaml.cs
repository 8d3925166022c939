using System;
using System.ComponentModel;
using System.Activities.Presentation;
using System.Windows;
using System.Windows.Media;

namespace WellaNor.IloModel.Activities.Presentation
{
    /// <summary>
    /// Designer class for IloWaitPowerChange activity.
    /// </summary>
    public partial class IloWaitPowerChangeDesigner : ActivityDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IloWaitPowerChangeDesigner"/> class.
        /// </summary>
        public IloWaitPowerChangeDesigner()
	    {
		    this.InitializeComponent();
            // The icon is loaded from the shared iLO resource dictionary instead of this
            // designer's own XAML, so every iLO designer shows the same brush. If the "ilo" entry
            // is not a DrawingBrush, Icon stays null.
            Uri uri = new Uri("WellaNor.IloModel.Activities;component/Presentation/iLO_Resources.xaml", UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(uri);
            this.Icon = resourceDictionary["ilo"] as DrawingBrush;
	    }
    }
}
