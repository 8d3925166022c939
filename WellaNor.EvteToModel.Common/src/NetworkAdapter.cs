namespace WellaNor.EvteToModel.Common
{
    /// <summary>
    /// A network adapter of a reconfigure request; MacAddress names an existing adapter, null a new one.
    /// </summary>
    public class NetworkAdapter
    {
        public string NetworkName { get; set; }

        public string MacAddress { get; set; }
    }
}
