namespace WellaNor.Repository.Activities.Internal
{
    /// <summary>
    /// The workflow extension the DEM adds to every workflow it runs: which instance, DEM and user
    /// the run is for.
    /// </summary>
    public class DEMWorkflowExtension
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DEMWorkflowExtension"/> class.
        /// </summary>
        public DEMWorkflowExtension(int workflowInstanceId, int executingDEMId, string userName, int workflowDefinitionId)
        {
            this.WorkflowInstanceId = workflowInstanceId;
            this.ExecutingDEMId = executingDEMId;
            this.UserName = userName;
            this.WorkflowDefinitionId = workflowDefinitionId;
        }

        /// <summary>Gets the repository id of the running workflow instance.</summary>
        public int WorkflowInstanceId { get; private set; }

        /// <summary>Gets the repository id of the DEM running the workflow.</summary>
        public int ExecutingDEMId { get; private set; }

        /// <summary>Gets the user who triggered the workflow.</summary>
        public string UserName { get; private set; }

        /// <summary>Gets the repository id of the workflow definition.</summary>
        public int WorkflowDefinitionId { get; private set; }
    }
}
