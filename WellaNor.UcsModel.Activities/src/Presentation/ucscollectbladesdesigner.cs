namespace WellaNor.UcsModel.Activities.Presentation {
    
    
    /// <summary>
    /// UcsCollectBladesDesigner
    /// </summary>
    public partial class UcsCollectBladesDesigner : global::System.Activities.Presentation.ActivityDesigner {
    }
}
