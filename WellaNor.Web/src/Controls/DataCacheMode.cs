using System;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Flags: request modes combine with the two options, e.g. CallbackMode | WeakReferenceOption
    /// is 0x9.
    /// </summary>
    [Flags]
    public enum DataCacheMode
    {
        /// <summary>
        /// Disables data caching, regardless of other settings.
        /// </summary>
        None = 0x0,
        /// <summary>
        /// Enables data caching for callbacks.
        /// </summary>
        CallbackMode = 0x1,
        /// <summary>
        /// Enables data caching for postbacks.
        /// </summary>
        PostbackMode = 0x2,
        /// <summary>
        /// Enables data caching for requests that are neither callbacks nor postbacks.
        /// </summary>
        NobackMode = 0x4,
        /// <summary>
        /// Enables data caching for callbacks, postbacks and for requests that are neither callbacks 
        /// nor postbacks.
        /// </summary>
        AllModes = CallbackMode | PostbackMode | NobackMode,
        /// <summary>
        /// Enables a "weak reference" cache option to allow maximum resources availability.
        /// </summary>
        WeakReferenceOption = 0x8,
        /// <summary>
        /// Enables the stored data to be automatically updated on the filter control changes.
        /// </summary>
        FilterSensitiveOption = 0x10,
        // The names the grid (060) uses for the modes and options above.
        CacheWhenCallback = CallbackMode,
        CacheWhenPostBack = PostbackMode,
        CacheWhenNormal = NobackMode,
        DataCacheModes = AllModes,
        UseWeakReference = WeakReferenceOption,
        FilterExpression = FilterSensitiveOption
    }
}
