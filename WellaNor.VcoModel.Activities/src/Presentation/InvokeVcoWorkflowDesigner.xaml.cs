/*
 * Designer for the invoke activity: loads its XAML, then takes its icon from
 * PresentationHelper.LoadVcoIcon.
 */
using System.Activities.Presentation;

namespace WellaNor.VcoModel.Activities.Presentation
{
    public partial class InvokeVcoWorkflowDesigner : ActivityDesigner
    {
        public InvokeVcoWorkflowDesigner()
        {
            this.InitializeComponent();
            this.Icon = PresentationHelper.LoadVcoIcon();
        }
    }
}
