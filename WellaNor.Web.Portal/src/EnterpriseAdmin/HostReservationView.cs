using WellaNor.ManagementModel;

namespace WellaNor.Web.EnterpriseAdmin
{
    /// <summary>
    /// A reservation row of the group information page, with the figures its grid shows worked out once.
    /// </summary>
    internal class HostReservationView : HostReservation
    {
        public string HostName { get; private set; }

        public string MachinesAllocated { get; private set; }

        public void Initialize(ManagementModelEntities context)
        {
            HostName = Host == null ? null : Host.HostName;
            MachinesAllocated = HostReservationStats == null ? null
                : string.Format(Resources.Labels.ValuePortion, HostReservationStats.MachinesAllocated, HostReservationStats.MachinesTotal);
        }
    }
}
