/*
 * The designer for the wait-for-completion activity loads its XAML, then takes its icon from
 * PresentationHelper.LoadVcoIcon.
 */
using System.Activities.Presentation;

namespace WellaNor.VcoModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for WaitForVcoWorkflowCompletionDesigner.xaml
    /// </summary>
    public partial class WaitForVcoWorkflowCompletionDesigner : ActivityDesigner
    {
        public WaitForVcoWorkflowCompletionDesigner()
        {
            this.InitializeComponent();
            this.Icon = PresentationHelper.LoadVcoIcon();
        }
    }
}
