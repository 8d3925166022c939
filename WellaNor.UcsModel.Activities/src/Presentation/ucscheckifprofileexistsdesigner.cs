namespace WellaNor.UcsModel.Activities.Presentation {
    
    
    /// <summary>
    /// UcsCheckIfProfileExistsDesigner
    /// </summary>
    public partial class UcsCheckIfProfileExistsDesigner : global::System.Activities.Presentation.ActivityDesigner {
    }
}
