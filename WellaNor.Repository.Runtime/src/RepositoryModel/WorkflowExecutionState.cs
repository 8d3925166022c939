namespace WellaNor.Repository.Runtime.RepositoryModel
{
    /// <summary>
    /// The states of a workflow instance (WorkflowInstance.ExecutionState), as the client model has them.
    /// </summary>
    public enum WorkflowExecutionState : short
    {
        Created = 0,
        Pending = 1,
        ParametersMissing = 2,
        Ready = 3,
        WorkflowClaimedByDEM = 4,
        Started = 5,
        Active = 6
    }

    /// <summary>
    /// The result codes of a workflow run (WorkflowHistoryResult.ResultCode).
    /// </summary>
    public enum WorkflowCompletionCode : short
    {
        CompletedSuccessfully = 1,
        CompletedWithError = 2
    }
}
