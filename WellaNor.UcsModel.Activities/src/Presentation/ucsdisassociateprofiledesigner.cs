namespace WellaNor.UcsModel.Activities.Presentation {
    
    
    /// <summary>
    /// UcsDisassociateProfileDesigner
    /// </summary>
    public partial class UcsDisassociateProfileDesigner : global::System.Activities.Presentation.ActivityDesigner {
    }
}
