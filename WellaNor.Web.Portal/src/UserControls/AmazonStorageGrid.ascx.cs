/*
 * Declares two enumerations with explicit values starting at one, so a default zero value matches
 * no named member.
 */
namespace WellaNor.Web.UserControls
{
    public enum StorageGridMode
    {
         New = 1
        ,NewAndExisting = 2
    }

    public enum StorageType
    {        
        AmazonEbs = 1,
    }
}
