namespace WellaNor.Common.Enums
{
    /// <summary>
    /// Initial page of the web site for a requesting user; stored as the index of the page picked
    /// on the customize page (My Machines, Dashboard, Request New Machine, Announcements).
    /// </summary>
    public enum DefaultPageType
    {
        LeaseStatus = 0,
        Dashboard = 1,
        RequestLease = 2
    }
}
