namespace WellaNor.External.ActiveDirectory
{
    /// <summary>
    /// The account that binds to the directory.
    /// </summary>
    public class Credentials
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
