namespace WellaNor.Common.Enums
{
    /// <summary>
    /// Role a web page lists machines and requests in; sent by number as the "Role" URL parameter.
    /// </summary>
    public enum VMQueryModeType
    {
        Normal = 0,
        ManageGroup = 1,
        AdministerGroup = 2,
        PowerOnBehalfOfUser = 3,
        System,
        Enterprise,
        Group,
        Self,
        OnBehalfOf,
        SelfAndOnBehalfOf,
        AllMachines,
        SupportUser,
        CloudAdmin,

        Default = Normal
    }
}
