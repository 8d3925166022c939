/*
 * Wraps a query in a server-backed collection whose selector returns each element unchanged;
 * QueryOperation is declared alongside.
 */
using System.Linq;

namespace WellaNor.Web
{
	public delegate IQueryable QueryOperation(params object[] args);

	public static class WebServerBackedCollectionFactory
	{
		public static IWebServerBackedCollection<TNew> Create<TNew>(IQueryable<TNew> query) {
			return new WebServerBackedCollection<TNew, TNew>(query, t => t);
		}
	}
}
