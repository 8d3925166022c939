namespace WellaNor.Web {
    
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Web;
    using System.Text;
    using System.Web.UI;
    
    
    /// <summary>
    /// Assorted URL and dynamic URL-generation methods.
    /// </summary>
    public static class UrlUtility {
        
        private const char s_contextRootPrefix = '~';
        
        private const char s_queryStringStart = '?';
        
        /// <summary>
        /// Returns a relative ('~/') URL converted into an absolute URL, preserving the current querystring.
        /// </summary>
        /// <param name="originalUrl">An absolute or relative ('~/') URL.</param>
        /// <returns>An absolute URL.</returns>
        public static string ResolveUrl(string originalUrl) {
            // Null, empty, rooted or non-'~' URLs are returned unchanged.
            if (string.IsNullOrEmpty(originalUrl)) {
                return originalUrl;
            }
            if (VirtualPathUtility.IsAbsolute(originalUrl)) {
                return originalUrl;
            }
            if (originalUrl[0] != '~') {
                return originalUrl;
            }
            // The query string is split off before ToAbsolute and reattached, so only the path
            // part is resolved.
            int queryStringStartIndex = originalUrl.IndexOf('?');
            if (queryStringStartIndex != -1) {
                string queryString = originalUrl.Substring(queryStringStartIndex);
                string baseUrl = originalUrl.Substring(0, queryStringStartIndex);
                return (VirtualPathUtility.ToAbsolute(baseUrl) + queryString);
            }
            return VirtualPathUtility.ToAbsolute(originalUrl);
        }
        
        /// <summary>
        /// Resolves the URL sitewide.
        /// </summary>
        /// <param name="relativeUrl">The relative URL.</param>
        /// <returns>A modified URL.</returns>
        public static string ResolveUrlEx(string relativeUrl) {
            if (relativeUrl == null) {
                throw new ArgumentNullException("relativeUrl");
            }
            // Rooted paths and empty input are returned unchanged.
            if (((relativeUrl.Length == 0) 
                        || ((relativeUrl[0] == '/') 
                        || (relativeUrl[0] == '\\')))) {
                return relativeUrl;
            }
            int indexOfProtocolDelimiter = relativeUrl.IndexOf("://", StringComparison.Ordinal);
            if (indexOfProtocolDelimiter != -1) {
                int queryIndex = relativeUrl.IndexOf('?');
                // A "://" before any '?' marks a full URL, which is returned unchanged; a "://"
                // found only after the '?' sits inside the query, so the URL is still resolved.
                if (((queryIndex == -1) || (queryIndex > indexOfProtocolDelimiter))) {
                    return relativeUrl;
                }
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(HttpRuntime.AppDomainAppVirtualPath);
            // Ensures one trailing slash after the application path, e.g. "/app" gives "/app/".
            if (((sb.Length == 0) || (sb[(sb.Length - 1)] != '/'))) {
                sb.Append('/');
            }
            bool fQueryStringReached = false;
            bool skipSeparator = false;
            if (relativeUrl.Length > 1) {
                if ((relativeUrl[0] == '~')) {
                    if (((relativeUrl[1] == '/') 
                                || (relativeUrl[1] == '\\'))) {
                        // Strips "~/" and sets skipSeparator, since the root prefix already ends
                        // with '/'.
                        relativeUrl = relativeUrl.Substring(2);
                        skipSeparator = true;
                    }
                }
            }
            foreach (char c in relativeUrl) {
                if (!fQueryStringReached) {
                    if ((c == '?')) {
                        fQueryStringReached = true;
                    }
                    else {
                        // Before the query string, runs of '/' or '\' collapse into one '/'.
                        // "~/a//b\\c" under "/app" gives "/app/a/b/c".
                        bool isSeparator = ((c == '/') 
                                    || (c == '\\'));
                        if (isSeparator) {
                            if (skipSeparator) {
                                continue;
                            }
                            sb.Append('/');
                            skipSeparator = true;
                            continue;
                        }
                        else {
                            if (skipSeparator) {
                                skipSeparator = false;
                            }
                        }
                    }
                }
                // After '?', characters are copied unchanged, so slashes in the query are kept.
                sb.Append(c);
            }
            return sb.ToString();
        }
        
        public static string ResolveEmbeddedResourceUrl(ClientScriptManager clientScriptManager, Uri uri) {
            if ((uri == null)) {
                throw new ArgumentNullException();
            }
            if ((uri.Scheme != "assembly")) {
                throw new ArgumentException("Supplied URI must use \'assembly\' scheme");
            }
            string assemblyName = uri.Host;
            string resourceName = uri.AbsolutePath.Substring(1).Replace('/', '.');
            Assembly assembly = Assembly.Load(assemblyName);
            // Any type from the assembly serves to identify it to GetWebResourceUrl; an assembly
            // with no types throws here.
            Type type = assembly.GetTypes()[0];
            return clientScriptManager.GetWebResourceUrl(type, resourceName);
        }
        
        /// <summary>
        /// Generates a dynamic image URL from the specified image.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="imageData">The image to serve.</param>
        /// <returns>A URL to the generated image.</returns>
        public static string MakeDynamicImageUrl(System.Web.HttpContext context, System.Drawing.Image imageData) {
            if ((imageData == null) 
                        || (context.Session == null)) {
                return null;
            }
            // A new GUID per call gives each image its own session key, so repeated calls do not
            // overwrite each other. Each call adds one more image to the session.
            string name = (ImageDataRequestHandler.SessionImagePrefix + Guid.NewGuid().ToString());
            context.Session[name] = imageData;
            return new UrlBuilder("~/ServeImage.ashx").AddParam("key", name).ToString();
        }
        
        /// <summary>
        /// Generates a dynamic image URL for an application-level image.
        /// </summary>
        public static string MakeDynamicImageUrl(System.Web.HttpContext context, System.Drawing.Image imageData, string globalName) {
            if (imageData == null) {
                return null;
            }
            if (globalName == null) {
                throw new System.ArgumentNullException("globalName");
            }
            // The application-wide key is fixed by globalName, so a later call with the same name
            // replaces the stored image.
            string name = (ImageDataRequestHandler.AppImagePrefix + globalName);
            context.Application[name] = imageData;
            return new UrlBuilder("~/ServeImage.ashx").AddParam("key", name).ToString();
        }
        
        /// <summary>
        /// Generates a dynamic image URL from a application or session specified image data.  The effect
        /// of this method is to use an application or session variable containing image data to define
        /// the image source of an &lt;IMG&gt; tag.  
        /// </summary>
        /// <param name="imgKey">This parameter must be a valid session or application key containing
        ///             a valid image object.</param>
        public static string MakeDynamicImageUrl(System.Web.HttpContext context, string imgKey) {
            // this will occur on postback of a session only page
            if (((imgKey == null) 
                        || (context.Session == null))) {
                // Returns null without a session, even when the key refers to an application-level
                // image.
                return null;
            }
            // add at the end a junk querystring parameter which causes the browser to reload the image
            // without this, the browser would use the old image with this id.
            return new UrlBuilder("~/ServeImage.ashx").AddParam("key", imgKey).AddParam("t", Guid.NewGuid()).ToString();
        }
    }
}
