namespace WellaNor.Web.VMPSAdmin
{
    /// <summary>
    /// The skill groups the repository defines (SkillGroup.Id); an endpoint's virtual data center is a skill of the
    /// VirtualDataCenter group.
    /// </summary>
    public enum DefaultSkillGroup
    {
        VirtualDataCenter = 1
    }
}
