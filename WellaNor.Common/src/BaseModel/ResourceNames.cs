namespace WellaNor.Common.BaseModel
{
    /// <summary>
    /// Names of the resources that agents offer and tasks request.
    /// </summary>
    public static class ResourceNames
    {
        public const string AgentType = "AgentType";
        public const string AgentName = "AgentName";
        public const string Server = "Server";
    }
}
