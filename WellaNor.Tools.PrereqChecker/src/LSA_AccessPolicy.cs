namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// Access rights for a Local Security Authority policy object
    /// </summary>
    public enum LSA_AccessPolicy : long
    {
        /// <summary>
        /// View local information
        /// </summary>
        POLICY_VIEW_LOCAL_INFORMATION = 1L,

        /// <summary>
        /// View audit information
        /// </summary>
        POLICY_VIEW_AUDIT_INFORMATION = 2L,

        /// <summary>
        /// Get private information
        /// </summary>
        POLICY_GET_PRIVATE_INFORMATION = 4L,

        /// <summary>
        /// Trust administration
        /// </summary>
        POLICY_TRUST_ADMIN = 8L,

        /// <summary>
        /// Create account
        /// </summary>
        POLICY_CREATE_ACCOUNT = 16L,

        /// <summary>
        /// Create secret
        /// </summary>
        POLICY_CREATE_SECRET = 32L,

        /// <summary>
        /// Create privilege
        /// </summary>
        POLICY_CREATE_PRIVILEGE = 64L,

        /// <summary>
        /// Set default quota limits
        /// </summary>
        POLICY_SET_DEFAULT_QUOTA_LIMITS = 128L,

        /// <summary>
        /// Set audit requirements
        /// </summary>
        POLICY_SET_AUDIT_REQUIREMENTS = 256L,

        /// <summary>
        /// Audit log administration
        /// </summary>
        POLICY_AUDIT_LOG_ADMIN = 512L,

        /// <summary>
        /// Server administration
        /// </summary>
        POLICY_SERVER_ADMIN = 1024L,

        /// <summary>
        /// Look up names
        /// </summary>
        POLICY_LOOKUP_NAMES = 2048L,

        /// <summary>
        /// Notification
        /// </summary>
        POLICY_NOTIFICATION = 4096L,

        /// <summary>
        /// No access
        /// </summary>
        POLICY_NONE = 0L,
    }
}
