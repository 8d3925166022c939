namespace VMPSPlugins.Contracts.Model
{
    /// <summary>
    /// Keys (by name) of the dictionary IVMPSUserInformation returns.
    /// </summary>
    public enum UserInformationKeys
    {
        /// <summary>
        /// Mail address of the administrator of the owner's group.
        /// </summary>
        AdministratorEmail,

        /// <summary>
        /// The owner's location, used to choose a reservation.
        /// </summary>
        legacyVmTable
    }
}
