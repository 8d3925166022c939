namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Represent a control or page that can contain a banner.  This interface
    /// must be implemented by pages or custom controls that need to support
    /// banners.
    /// </summary>
    public interface IBannerContainer
    {
        /// <summary>
        /// Gets the banner for this container.
        /// </summary>
        /// <value>The banner.</value>
        Banner Banner { get; }
    }
}
