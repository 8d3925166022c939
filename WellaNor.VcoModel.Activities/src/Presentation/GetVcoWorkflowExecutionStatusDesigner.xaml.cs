/*
 * Designer for the execution-status activity: loads its XAML, then sets the icon from
 * PresentationHelper.LoadVcoIcon.
 */
using System.Activities.Presentation;

namespace WellaNor.VcoModel.Activities.Presentation
{
    public partial class GetVcoWorkflowExecutionStatusDesigner : ActivityDesigner
    {
        public GetVcoWorkflowExecutionStatusDesigner()
        {
            this.InitializeComponent();
            this.Icon = PresentationHelper.LoadVcoIcon();
        }
    }
}
