/*
 * Designer code-behind that initializes its XAML content and takes its Icon from the shared
 * Ucs_Resources dictionary.
 */
using System;
using System.Activities.Presentation.Model;
using System.Windows;
using System.Windows.Controls;

using WellaNor.UcsModel;
using WellaNor.UcsModel.Interface;

using System.Windows.Media;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsCheckIfProfileExistsDesigner
    {
        /// <summary>
        /// Constructs the UcsCheckIfProfileExistsDesigner
        /// </summary>
        public UcsCheckIfProfileExistsDesigner()
        {
            InitializeComponent();
            var resource = (ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative));
            // The as cast leaves Icon null, rather than throwing, when the "ucs" entry is missing
            // or not a DrawingBrush.
            this.Icon = resource["ucs"] as DrawingBrush;
        }
    }
}
