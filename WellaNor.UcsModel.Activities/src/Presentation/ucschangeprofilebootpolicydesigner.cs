namespace WellaNor.UcsModel.Activities.Presentation {
    
    
    /// <summary>
    /// UcsChangeProfileBootPolicyDesigner
    /// </summary>
    public partial class UcsChangeProfileBootPolicyDesigner : global::System.Activities.Presentation.ActivityDesigner {
    }
}
