/*
 * Declares the wizard step actions and step types, plus the handler signatures raised before and
 * after a wizard step is shown.
 */
namespace WellaNor.Web.Controls.Wizards
{
    public enum WizardStepAction
    {
        None,
        MoveNext,
        MovePrevious,
        Cancel,
        Finish,
        Jump,
        Close
    }

    public enum WizardStepType
    {
        Normal,
        Welcome,
        Progress,
        Confirmation,
        Finish
    }

    public delegate void PostShowStepEventHandler(object sender, PostShowStepEventArgs e);

    public delegate void PreShowStepEventHandler(object sender, PreShowStepEventArgs e);
}
