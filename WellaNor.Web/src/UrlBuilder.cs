namespace WellaNor.Web {
    
    using System;
    using System.Collections;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// Helper class for consistently building URLs.
    /// </summary>
    public class UrlBuilder : ICloneable {
        
        /// <summary>
        /// True once the URL contains '?', whether from the base reference or from AddParam.
        /// </summary>
        private bool hasQueryString;
        
        /// <summary>
        /// True once at least one parameter follows '?', so the next one needs an '&amp;'
        /// separator. "page.aspx?" has a query string but no parameter.
        /// </summary>
        private bool hasParameter;
        
        /// <summary>
        /// Stringbuilder used to build the URL.
        /// </summary>
        private StringBuilder url = new StringBuilder();
        
        /// <summary>
        /// Url parameter containing return url.
        /// </summary>
        public static readonly string ReturnUrlKey = "ReturnUrl";
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:WellaNor.Web.UrlBuilder"/> class.
        /// </summary>
        /// <param name="baseRef">
        /// The basic url, starting with the relative folder (~/...). The folder will
        /// be adjusted based on the master page of the page this UrlBuilder is made in.
        /// </param>
        public UrlBuilder(string baseRef) {
            // A null or empty base yields a builder whose URL holds only the parameters added
            // later, starting with '?'.
            if (!string.IsNullOrEmpty(baseRef)) {
                Page page = HttpContext.Current.Handler as Page;
                if (page != null) {
                    // The master page may rewrite the base before it is resolved; this needs
                    // HttpContext.Current and only applies when the handler is a Page.
                    IUrlBuilder builder = page.Master as IUrlBuilder;
                    if (builder != null) {
                        baseRef = builder.TransformUrl(baseRef);
                    }
                }
                if (baseRef[0] == '~') {
                    // Only "~" or "~/..." is resolved against the application root; "~foo" is kept
                    // as is. For root "/app", "~/a.aspx" becomes "/app/a.aspx"; for the site root
                    // "/", the slashes are joined into one, so it becomes "/a.aspx".
                    if ((baseRef.Length == 1) || (baseRef[1] == '/')) {
                        baseRef = "/" + (VirtualPathUtility.ToAbsolute("~") + baseRef.Substring(1)).TrimStart('/');
                    }
                }
                this.url.Append(baseRef);
                int i = baseRef.IndexOf('?');
                if (i >= 0) {
                    this.hasQueryString = true;
                    // "x.aspx?" sets hasQueryString but not hasParameter, so the first AddParam
                    // adds no '&'; "x.aspx?a=1" sets both.
                    this.hasParameter = (baseRef.Length > (i + 1));
                }
            }
        }
        
        /// <summary>
        /// Adds the value of the specified named querystring parameter from the current page
        /// onto the URL if set.
        /// </summary>
        /// <param name="key">Parameter name.</param>
        /// <returns>A <see cref="UrlBuilder"/> that this method belongs to.</returns>
        public virtual UrlBuilder CarryParam(string key) {
            // A missing query parameter yields null, which AddParam skips, so nothing is added.
            return this.AddParam(key, HttpContext.Current.Request.QueryString[key]);
        }
        
        /// <summary>
        /// Adds all parameters from the current page.
        /// </summary>
        /// <returns>A <see cref="UrlBuilder"/> that this method belongs to.</returns>
        public virtual UrlBuilder CarryAllParams() {
            foreach (string key in HttpContext.Current.Request.QueryString.AllKeys) {
                // A bare "?flag" has no key, so it is not carried.
                if (key != null) {
                    this.AddParam(key, HttpContext.Current.Request.QueryString[key]);
                }
            }
            return this;
        }
        
        /// <summary>
        /// Adds a sequence of values to the URL with a single parameter name.
        /// </summary>
        /// <param name="key">Parameter name.</param>
        /// <param name="values">Sequence of values.</param>
        /// <returns>A <see cref="UrlBuilder"/> that this method belongs to.</returns>
        public virtual UrlBuilder AddParams(string key, IEnumerable values) {
            if (values != null) {
                foreach (object value in values) {
                    // Each value becomes its own key=value pair with the same key, e.g. id=1&id=2.
                    // Null items are skipped.
                    this.AddParam(key, value);
                }
            }
            return this;
        }
        
        /// <summary>
        /// Adds a named parameter to the URL with the specified value, if the value
        /// is non-null.  The value is URL encoded.
        /// </summary>
        /// <param name="key">Parameter name.</param>
        /// <param name="value">Parameter value.</param>
        /// <returns>A <see cref="UrlBuilder"/> that this method belongs to.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="key"/> is null.</exception>
        /// <exception cref="ArgumentException">Thrown if <paramref name="key"/> is empty.</exception>
        public virtual UrlBuilder AddParam(string key, object value) {
            if (key == null) {
                throw new ArgumentNullException();
            }
            if (key == string.Empty) {
                throw new ArgumentException("Parameter name cannot be empty.");
            }
            if (value != null) {
                if (!this.hasQueryString) {
                    this.url.Append('?');
                    this.hasQueryString = true;
                }
                else if (this.hasParameter) {
                    this.url.Append('&');
                }
                // Key and value are both URL encoded; a value of 5 with key "id" appends "id=5".
                this.hasParameter = true;
                this.url.Append(HttpUtility.UrlEncode(key));
                this.url.Append('=');
                this.url.Append(HttpUtility.UrlEncode(value.ToString()));
            }
            return this;
        }
        
        /// <summary>
        /// Adds the current URL as a return URL (for use on detail/edit/new pages), optionally
        /// trimming off any querystring parameters.
        /// </summary>
        /// <param name="useBaseUrl">If <c>true</c>, the current querystring will be trimmed off, leaving
        ///             a URL referring only to the current page.</param>
        /// <returns>A <see cref="UrlBuilder"/> that this method belongs to.</returns>
        public virtual UrlBuilder AddReturnUrl(bool useBaseUrl = false) {
            string returnUrl = this.GetReturnUrl(useBaseUrl);
            return this.AddReturnUrl(returnUrl);
        }
        
        /// <summary>
        /// Adds the supplied return URL to the URL (for use on detail/edit/new pages).
        /// </summary>
        /// <param name="returnUrl">The return URL to add.</param>
        /// <returns>A <see cref="UrlBuilder"/> that this method belongs to.</returns>
        public virtual UrlBuilder AddReturnUrl(string returnUrl) {
            return this.AddParam(UrlBuilder.ReturnUrlKey, returnUrl);
        }
        
        /// <summary>
        /// Gets the current return URL.
        /// </summary>
        /// <param name="useBaseUrl">If <c>true</c>, the current querystring will be trimmed off, leaving
        ///             a URL referring only to the current page.</param>
        /// <returns>A string that contains the current URL or the absolute path of the URL
        /// (without the querystring).</returns>
        public virtual string GetReturnUrl(bool useBaseUrl) {
            // RawUrl keeps the query string; AbsolutePath drops it. Either is encoded when added
            // as ReturnUrl.
            return useBaseUrl ? HttpContext.Current.Request.Url.AbsolutePath : HttpContext.Current.Request.RawUrl;
        }
        
        public override string ToString() {
            return this.url.ToString();
        }
        
        public virtual UrlBuilder Clone() {
            // MemberwiseClone copies the flags; the clone gets a StringBuilder of its own, so
            // appending to it leaves the original's URL as it was.
            UrlBuilder clone = ((UrlBuilder)(this.MemberwiseClone()));
            clone.url = new StringBuilder(this.url.ToString());
            return clone;
        }

        object ICloneable.Clone() {
            return this.Clone();
        }
    }
}
