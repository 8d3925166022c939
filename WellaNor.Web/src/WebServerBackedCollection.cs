/*
 * Wraps an IQueryable of TBase as a lazily run, paged collection of T. Sort, Filter and Expand
 * only record expressions and drop the cached rows. Enumeration builds the query by applying
 * expansions, sorts, filters and the Skip/Take window in that order, runs it, and maps each row
 * through the selector. The result is cached until a setting changes. RefreshCount runs the sorts
 * and filters without paging to set TotalCount, and Project makes a copy over the same query with
 * a composed selector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WellaNor.Web.Common.Utilities;

namespace WellaNor.Web
{
    public class WebServerBackedCollection<T, TBase> : IWebServerBackedCollection<T>
    {
        private IQueryable<TBase> query;
        /// <summary>
        /// Rows from the last enumeration; null forces the query to run again on the next
        /// GetEnumerator.
        /// </summary>
        private IList<T> evaluated;
        private int pageSize;
        private int pageIndex;
        /// <summary>
        /// Sort lambdas with their descending flags, in the order added; the first becomes OrderBy
        /// and the rest ThenBy.
        /// </summary>
        private List<KeyValuePair<LambdaExpression, bool>> sortProperties;
        private List<LambdaExpression> filterValues; //list of LambdaExpressions
        private List<LambdaExpression> expansions;
        /// <summary>
        /// Applied to each TBase row after the query has run, so the mapping happens in memory, not
        /// at the data source.
        /// </summary>
        private Func<TBase, T> selector;

        public WebServerBackedCollection(IQueryable<TBase> query, Func<TBase, T> selector) : this() {
            this.query = query;
            this.selector = selector;
            this.evaluated = null;
        }

        protected WebServerBackedCollection() {
            this.sortProperties = new List<KeyValuePair<LambdaExpression, bool>>();
            this.filterValues = new List<LambdaExpression>();
            this.expansions = new List<LambdaExpression>();
            // int.MaxValue means no paging: ApplyPaging returns the query unchanged, and
            // enumeration yields every row.
            this.PageSize = int.MaxValue;
        }

        public int PageSize
        {
            get { return this.pageSize; }
            set
            {
                //if changed then stale data - refresh
                if (this.pageSize != value)
                {
                    this.pageSize = value;
                    this.evaluated = null;
                }
            }
        }

        public int PageIndex
        {
            get { return this.pageIndex; }
            set
            {
                //if changed then stale data - refresh
                if (this.pageIndex != value)
                {
                    this.pageIndex = value;
                    this.evaluated = null;
                }
            }
        }

        /// <summary>
        /// Stays 0 until RefreshCount runs, and does not follow later filter changes by itself.
        /// </summary>
        public int TotalCount { get; private set; }

        public IEnumerator GetEnumerator()
        {
            if (this.evaluated == null) {
                var processedQuery = this.query;

                processedQuery = this.ApplyExpansions(processedQuery);
                processedQuery = this.ApplySort(processedQuery);
                processedQuery = this.ApplyFilter(processedQuery);
                processedQuery = this.ApplyPaging(processedQuery);

                // ToList runs the query at the source before the selector maps rows in memory; the
                // list is kept for later enumerations.
                this.evaluated = processedQuery.ToList().Select(this.selector).ToList();

            }
            return this.evaluated.GetEnumerator();
        }

        /// <summary>
        /// Applies the same sorts and filters as enumeration, but no expansions or paging, so the
        /// count covers the whole filtered result rather than one page.
        /// </summary>
        public void RefreshCount() {
            var processedQuery = this.query;
            processedQuery = ApplySort(processedQuery);
            processedQuery = this.ApplyFilter(processedQuery);

            this.TotalCount = processedQuery.Count();
        }

        public IWebServerBackedCollection<T> Sort(LambdaExpression propertyExpression, bool isDescending)
        {
            this.evaluated = null;
            this.sortProperties.Add(new KeyValuePair<LambdaExpression, bool>(propertyExpression, isDescending));
            return this;
        }

        public IWebServerBackedCollection<T> Sort<TEntity, TProperty>(Expression<Func<TEntity, TProperty>> propertyExpression, bool isDescending)
        {
            return this.Sort(propertyExpression as LambdaExpression, isDescending);
        }

        public IWebServerBackedCollection<T> Filter<TEntity>(Expression<Func<TEntity, bool>> filterExpression)
        {
            this.evaluated = null;
            // Stored without its type; ApplyFilter later casts it to a predicate over TBase, so
            // TEntity must be TBase or that cast throws.
            this.filterValues.Add(filterExpression as LambdaExpression);
            return this;
        }

        public IWebServerBackedCollection<T> Expand<TEntity>(Expression<Func<TEntity, object>> propertyExpression)
        {
            this.evaluated = null;
            // Cast later to a lambda over TBase in ApplyExpansions, so TEntity must be TBase.
            this.expansions.Add(propertyExpression as LambdaExpression);
            return this;
        }

        /// <summary>
        /// The copy shares the query and the expressions recorded so far, but the lists themselves
        /// are copied, so later Sort or Filter calls on either object do not affect the other. The
        /// copy's selector runs this collection's selector first, then projectFunction.
        /// </summary>
        public IWebServerBackedCollection<TNew> Project<TNew>(Func<T, TNew> projectFunction)
        {
            var projected = new WebServerBackedCollection<TNew, TBase>();
            projected.query = query;
            projected.selector = (TBase tBase) => projectFunction(this.selector(tBase));
            projected.sortProperties.AddRange(this.sortProperties);
            projected.filterValues.AddRange(this.filterValues);
            projected.expansions.AddRange(this.expansions);
            projected.PageSize = this.PageSize;
            projected.PageIndex = this.PageIndex;

            return projected;
        }

        public IWebServerBackedCollection<T> RemoveFilter<TEntity>(Expression<Func<TEntity, bool>> filterExpression) 
        {
            this.evaluated = null;
            // Expressions compare by reference, so only the instance passed to Filter is removed,
            // and only its first occurrence.
            this.filterValues.Remove(filterExpression as LambdaExpression);
            return this;
        }

        public IWebServerBackedCollection<T> RemoveSort(LambdaExpression propertyExpression) 
        {
            this.evaluated = null;
            // Removes every entry with that key reference, whatever its descending flag.
            var itemsToRemove = this.sortProperties.Where (kvp => kvp.Key == propertyExpression).ToList();

            foreach (var it in itemsToRemove) 
            {
                this.sortProperties.Remove(it);
            }

            return this;
        }

        public T FirstOrDefault()
        {
            return this.ToEnumerable().FirstOrDefault();
        }

        public IEnumerable<T> ToEnumerable()
        {
            // Cast enumerates through GetEnumerator, so the query runs only when the result is
            // consumed and no cached rows exist.
            return this.Cast<T>();
        }

        public List<T> ToList()
        {
            return this.ToEnumerable().ToList();
        }

        protected IQueryable<TBase> ApplyFilter(IQueryable<TBase> processedQuery) 
        {
            foreach (var fv in this.filterValues)
            {
                // Each filter adds another Where, so several filters combine as AND.
                processedQuery = processedQuery.Where((Expression<Func<TBase, bool>>)fv);
            }

            return processedQuery;
        }

        protected IQueryable<TBase> ApplySort(IQueryable<TBase> processedQuery) 
        {
            bool firstTime = true;
            foreach(var p in this.sortProperties) 
            {
                var pe = p.Key;
                var isDesc = p.Value;

                if(firstTime) 
                {
                    processedQuery = isDesc ? LinqExtensions.OrderByDescending<TBase>(processedQuery, pe) : LinqExtensions.OrderBy<TBase>(processedQuery, pe);
                    firstTime = false;
                    continue;
                }

                // When the ordered result is not an IOrderedQueryable, that sort is skipped.
                var oldQuery = processedQuery as IOrderedQueryable<TBase>;

                if (oldQuery == null) 
                    continue;

                processedQuery = isDesc ? LinqExtensions.ThenByDescending<TBase>(oldQuery, pe) : LinqExtensions.ThenBy<TBase>(oldQuery, pe);
            }

            return processedQuery;
        }

        protected IQueryable<TBase> ApplyExpansions(IQueryable<TBase> processedQuery)
        {
            // Expansions apply only when the query is a RepositoryServiceQuery; any other query
            // comes back unchanged, and the recorded expansions are ignored.
            var serviceQuery = processedQuery as WellaNor.Repository.RepositoryServiceQuery<TBase>;

            if (serviceQuery != null)
            {
                foreach (var e in this.expansions)
                {
                    serviceQuery = serviceQuery.Expand((Expression<Func<TBase, object>>)e);
                }
            }
            else
            {
                return processedQuery;
            }
                
            return serviceQuery;
        }

        protected IQueryable<TBase> ApplyPaging(IQueryable<TBase> processedQuery)
        {
            if (this.PageSize == Int32.MaxValue)
                return processedQuery;

            // Example: PageIndex 2 with PageSize 20 skips 40 rows and takes the next 20.
            return processedQuery.Skip(this.PageIndex * this.PageSize).Take(this.PageSize);
        }
    }
}
