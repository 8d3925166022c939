/*
 * Adds the query mode to a URL as its integer Role parameter.
 */
using WellaNor.Common.Enums;

namespace WellaNor.Web.Controls
{
	static class UrlExtensionMethods
	{
		public static UrlBuilder AddRole(this UrlBuilder url, VMQueryModeType queryMode)
		{
			url.AddParam("Role", (int)queryMode);
			return url;
		}
	}
}
