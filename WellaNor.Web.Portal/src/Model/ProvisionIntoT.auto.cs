namespace WellaNor.Web.Model
{
    /// <summary> 
    /// There are no comments for WellaNor.Web.Model.ProvisionIntoT in the schema.
    /// </summary>
    public enum ProvisionIntoT :byte
    {
        /// <summary> 
        /// There are no comments for All in the schema. 
        /// </summary> 
        All = 0,
    
        /// <summary> 
        /// There are no comments for Subnet in the schema. 
        /// </summary> 
        Subnet = 1,
    
        /// <summary> 
        /// There are no comments for NonVpc in the schema. 
        /// </summary> 
        NonVpc = 2,
    }
}
