using System;
using System.Collections.Generic;
using System.Linq;

namespace WellaNor.Web
{
    class QueryInfo
    {
        public QueryOperation Operation { get; set; }
        public object[] Args { get; set; }

        public IQueryable Execute()
        {
            return Operation(Args);
        }
    }

    public class LazyQuery
    {
        Dictionary<String, QueryInfo> Queries;
        
        protected bool Initialized
        {
            get { return Queries != null; }
        }

        /// <summary>
        /// Add an operation under the given key, initializing this lazy query if necessary.
	    /// The operation is a method in a client object that does a query; it is run with
	    /// the given arguments when the query is executed.
        /// </summary>
        public void AddQuery(string key, QueryOperation operation, params object[] args)
        {
            if (!Initialized)
            {
                Queries = new Dictionary<string, QueryInfo>();
            }
            // A key that is added again replaces the earlier query rather than throwing.
            Queries[key] = new QueryInfo{Operation = operation, Args = args};
        }

        public bool HasQuery(string key)
        {
            // The dictionary is created only on the first AddQuery, so every lookup checks for it
            // first.
            if (!Initialized) { return false; }

            return Queries.ContainsKey(key);
        }

        public void RemoveQuery(string key)
        {
            if (!HasQuery(key)) { return; }

            Queries.Remove(key);
        }

        /// <summary>
        /// Runs the operation anew on each call; unknown keys give null.
        /// </summary>
        public IQueryable ExecuteQuery(string key)
        {
            if (!HasQuery(key)) { return null; }

            return Queries[key].Execute();
        }
    }
}
