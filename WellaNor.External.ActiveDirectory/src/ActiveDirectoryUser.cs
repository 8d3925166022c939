namespace WellaNor.External.ActiveDirectory
{
    /// <summary>
    /// A user record found in the directory.
    /// </summary>
    public class ActiveDirectoryUser
    {
        /// <summary>
        /// The account as domain\sAMAccountName.
        /// </summary>
        public string FullAccountName { get; set; }

        /// <summary>
        /// The mail attribute, null when the user has none.
        /// </summary>
        public string Email { get; set; }
    }
}
