namespace WellaNor.AmazonWSModel.Client
{
    /// <summary>
    /// How a reservation or blueprint chooses the key pair a machine is launched with (stored by name in their
    /// KeyPairSelection).
    /// </summary>
    public enum KeyPairSelection : byte
    {
        UseVirtualMachineSetting,
        SpecificKeyPair,
        SpecificKeyPairPerProvisioningGroup,
        SpecificKeyPairPerMachine
    }
}
