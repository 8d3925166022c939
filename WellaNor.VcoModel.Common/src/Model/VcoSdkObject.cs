namespace WellaNor.VcoModel.Common.Model
{
    /// <summary>
    /// Represents an object held by the vCO server (an sdk-object), known by its id and vCO type.
    /// </summary>
    public class VcoSdkObject
    {
        /// <summary>
        /// Gets or sets the id of the object on the vCO server.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the vCO type of the object, such as "VC:VirtualMachine".
        /// </summary>
        public string VcoType { get; set; }
    }
}
