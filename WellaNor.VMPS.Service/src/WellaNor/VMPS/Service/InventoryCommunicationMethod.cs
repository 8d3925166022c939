namespace WellaNor.VMPS.Service
{
    /// <summary>
    /// Mails the manager sends on its own, by the key of their template and of their switch in the
    /// workflowEmailByStateSection.
    /// </summary>
    public enum InventoryCommunicationMethod
    {
        FailedToProvision,
    }
}
