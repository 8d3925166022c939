/*
 * Designer for the asynchronous invoke activity: loads its XAML, then sets the icon from
 * PresentationHelper.LoadVcoIcon.
 */
using System.Activities.Presentation;

namespace WellaNor.VcoModel.Activities.Presentation
{
    public partial class InvokeVcoWorkflowDesignerAsync : ActivityDesigner
    {
        public InvokeVcoWorkflowDesignerAsync()
        {
            this.InitializeComponent();
            this.Icon = PresentationHelper.LoadVcoIcon();
        }
    }
}
