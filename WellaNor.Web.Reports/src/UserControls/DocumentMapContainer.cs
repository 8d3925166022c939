/*
 * An empty control whose INamingContainer marker gives its child controls IDs scoped under its
 * own.
 */
using System.Web;
using System.Web.UI;

namespace WellaNor.Web.Reports.UserControls
{
	public class DocumentMapContainer : Control, INamingContainer
	{
		public DocumentMapContainer () : base() 
		{
		}
	}
}
