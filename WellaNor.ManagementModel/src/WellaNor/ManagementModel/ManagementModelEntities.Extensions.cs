#pragma warning disable 1591

namespace WellaNor.ManagementModel
{
    #region Entities

    public partial class HostToIso
    {
    }
    #endregion Entities
}

#pragma warning restore 1591
