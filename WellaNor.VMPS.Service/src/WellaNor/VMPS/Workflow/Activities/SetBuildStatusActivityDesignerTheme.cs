/*
 * Colours the SetBuildStatusActivity designer: a black solid border and text over a diagonal
 * gradient.
 */
using System.ComponentModel.Design.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace WellaNor.VMPS.Workflow.Activities
{
    // Provides design-time theming for our SetBuildStatusActivityDesigner
    public class SetBuildStatusActivityDesignerTheme : ActivityDesignerTheme
    {
        /// <summary>
        /// The gradient runs from Bisque at the start to BurlyWood at the end, along the
        /// ForwardDiagonal direction.
        /// </summary>
        public SetBuildStatusActivityDesignerTheme(WorkflowTheme theme)
            : base(theme)
        {
            this.ForeColor = Color.Black;
            this.BorderColor = Color.Black;
            this.BorderStyle = DashStyle.Solid;
            this.BackColorStart = Color.Bisque;
            this.BackColorEnd = Color.BurlyWood;
            this.BackgroundStyle = LinearGradientMode.ForwardDiagonal;
        }
    }

}
