namespace WellaNor.Web.Controls
{
    public static class RegExps
    {
        /// <summary>
        /// A dotted IPv4 address, each part 0 to 255.
        /// </summary>
        public const string IPADDRESS_REGEX = @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$";
    }
}
