namespace WellaNor.Tools.DataUtil
{
    /// <summary>
    /// Static definitions of security
    /// </summary>
    public static class ManagementModelSecurity
    {
        /// <summary>
        /// Name of the regular user role.  Users can view and request items.
        /// </summary>
        public const string UserWithUIAccessRoleName = "User With UI Access";

        /// <summary>
        /// Name of the website bootstraper security role.
        /// </summary>
        public const string WebsiteBootstrapperRoleName = "Website Bootstrapper";

        /// <summary>
        /// Name of the VRM user.  Powerusers.  Can edit data.
        /// </summary>
        public const string VRMUserRoleName = "VRM User";

        /// <summary>
        /// Name of the VRM super user. 
        /// </summary>
        public const string VRMSupportRoleName = "VRM Support";

        /// <summary>
        /// Name of the role that allows a user to be a group admin.  
        /// </summary>
        public const string GroupAdministratorRoleName = "Group Administrator";

        /// <summary>
        /// Name of the admin that allows full admin but doesn't grant every role. 
        /// </summary>
        public const string EnterpriseAdministratorRoleName = "Enterprise Administrator";

        /// <summary>
        /// Name of the admin that allows full admin. 
        /// </summary>
        public const string VRMAdministratorRoleName = "VRM Administrator";

        /// <summary>
        /// Name of the access control administrator role.  
        /// </summary>
        public const string AccessControlAdminRoleName = "AccessControlAdmin";

        /// <summary>
        /// Name of the Approver Role.  
        /// </summary>
        public const string ApproverRoleName = "Approver";

        /// <summary>
        /// Name of the Service Role.  
        /// </summary>
        public const string ServiceRoleName = "Service";

        /// <summary>
        /// Name of the Full Access Administrator Role.  
        /// </summary>
        public const string FullAccessAdministratorRoleName = "Full Access Administrator";

        /// <summary>
        /// Name of the Template User Role.  
        /// </summary>
        public const string TemplateUserRoleName = "Template User";

        /// <summary>
        /// Name of the management model scope.
        /// </summary>
        public const string ManagementModelScopeName = "ManagementModel";

        /// <summary>
        /// Name of the management model application
        /// </summary>
        public const string ManagementModelApplicationName = "VMPS";
    }
}
