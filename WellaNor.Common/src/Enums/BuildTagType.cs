namespace WellaNor.Common.Enums
{
    /// <summary>
    /// Build tag of a workflow: the kind of build or event a workflow is offered for. Stored by
    /// name in WorkflowBuildTagType.
    /// </summary>
    public enum BuildTagType
    {
        Any,
        Clone,
        Image,
        PxeProvisioning,
        AutomationTask,
        Amazon,
        Application,
        Push,
        Pull,
        Event,
        Reclaim,
        Request
    }
}
