namespace WellaNor.ManagementModel
{
    public partial class ConnectionCredential
    {
        /// <summary>
        /// The credential that stands for the service's own (integrated) account; the portal neither lists, edits nor
        /// deletes it.
        /// </summary>
        public static readonly System.Guid IntegratedGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
    }
}
