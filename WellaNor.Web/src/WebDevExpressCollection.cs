/*
 * Adapts an IWebServerBackedCollection to DevExpress server mode (IListServer), so a grid can read
 * query-backed rows one page at a time. The grid calls Apply with its filter criteria and sort
 * descriptors. Apply turns the criteria into LINQ predicates and the sorts into property lambdas,
 * and replaces whatever it pushed onto the backing collection the previous time. It then refreshes
 * the total count and drops the cached page when the sort, the filter or the count changed. Rows
 * are read through the indexer, which fetches only the page holding the requested index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using WellaNor.Web.Common.Utilities;

namespace WellaNor.Web 
{
    [Serializable]
    public class WebDevExpressCollection<T> : IListServer, IList<T>
    {
        IWebServerBackedCollection<T> serverBackedCollection;
        /// <summary>
        /// Rows of the page loaded last; null makes the next indexer read fetch a page again.
        /// </summary>
        IList<T> pageList;

        /// <summary>
        /// Only Apply sets this, and only at its end; while it is false the indexer returns
        /// default(T) for every index.
        /// </summary>
        bool isCriteriaApplied;
        /// <summary>
        /// The exact predicate instances pushed onto the backing collection, kept so that
        /// ResetFilter can remove them by the same reference.
        /// </summary>
        IList<Expression<Func<T, bool>>> filterExpressions;
        /// <summary>
        /// The exact sort lambdas pushed onto the backing collection, kept so that ResetSort can
        /// remove them.
        /// </summary>
        IList<LambdaExpression> sortExpressions;
        /// <summary>
        /// The filter seen by the last Apply, compared by reference on the next call to decide
        /// whether the cached page is stale.
        /// </summary>
        CriteriaOperator filterCriteria;
        /// <summary>
        /// Row count reported to the grid, taken from the backing collection's TotalCount in Apply.
        /// </summary>
        int count;
        /// <summary>
        /// The sort seen by the last Apply, compared by string form on the next call.
        /// </summary>
        List<ServerModeOrderDescriptor> sortInfo = new List<ServerModeOrderDescriptor>();

        public WebDevExpressCollection (IWebServerBackedCollection<T> serverBackedCollection)
        {
            this.serverBackedCollection = serverBackedCollection;
            this.filterExpressions = new List<Expression<Func<T, bool>>>();
            this.sortExpressions = new List<LambdaExpression>();
        }

        public event EventHandler<ServerModeExceptionThrownEventArgs> ExceptionThrown
        {
            add { /* stubbed implementation */ }
            remove { /* stubbed implementation */ }
        }

        public event EventHandler<ServerModeInconsistencyDetectedEventArgs> InconsistencyDetected
        {
            add { /* stubbed implementation */ }
            remove { /* stubbed implementation */ }
        }

        public bool IsDataBound { get; set; }

        public int Count {
            get { return this.count; }
            set { this.count = value; }
        }

        public bool IsReadOnly {
            get { return false; }
        }

        public bool IsFixedSize {
            get { return false; }
        }

        public bool IsSynchronized {
            get { return false; }
        }

        public object SyncRoot {
            get { return serverBackedCollection; }
        }

        //return the T alone instead of T as object for indexer below
        public T this[int index] {
            get {
                if (this.isCriteriaApplied && this.IsDataBound) {
                    // Position of the first row in the cached page, derived from the backing
                    // collection's current page.
                    var loadedStartIndex = serverBackedCollection.PageIndex * serverBackedCollection.PageSize;

                    // Example: with PageSize 20 and PageIndex 0, index 45 lies outside rows 0 to
                    // 19, so neededPage = floor(45 / 20.0) = 2, PageIndex becomes 2,
                    // loadedStartIndex becomes 40, one page is fetched and slot 45 - 40 = 5 is
                    // returned. A later read of index 41 reuses that page without a query.
                    if (pageList == null || index < loadedStartIndex || index >= loadedStartIndex + serverBackedCollection.PageSize) {
                        //retrieve correct page
                        int neededPage = (int)Math.Floor((index) / (serverBackedCollection.PageSize * 1.0));
                        serverBackedCollection.PageIndex = neededPage;
                        loadedStartIndex = serverBackedCollection.PageIndex * serverBackedCollection.PageSize;

                        // Setting PageIndex moves the backing query's Skip/Take window, so this
                        // runs the query for the needed page only.
                        pageList = serverBackedCollection.ToList();
                    }

                    // A last page shorter than PageSize makes an index past its end throw here.
                    return pageList[index - loadedStartIndex];
                }

                // Before Apply has enabled reading, every index yields default(T) without touching
                // the backing query.
                return default(T);
            }
            set {
                throw new NotImplementedException();
            }
        }

        object IList.this[int index] {
            get { return this[index]; }
            // Forwards to the typed indexer; a value that is not a T fails the cast.
            set { this[index] = (T)value; }
        }

        public CriteriaOperator FilterCriteria {
            get { return this.filterCriteria; }
            set { this.filterCriteria = value; }
        }

        public List<ServerModeOrderDescriptor> SortInfo {
            get { return this.sortInfo; }
            set { this.sortInfo = value; }
        }

        /// <summary>
        /// The filter and the sort are pushed onto the backing collection first, so that the count
        /// refreshed further down already reflects them.
        /// </summary>
        public void Apply(CriteriaOperator filterCriteria, ICollection<ServerModeOrderDescriptor> sortInfo, int groupCount, ICollection<ServerModeSummaryDescriptor> groupSummaryInfo, ICollection<ServerModeSummaryDescriptor> totalSummaryInfo)
        {
            this.ApplyFilter(filterCriteria);
            this.ApplySort(sortInfo);

            // Sort descriptors are compared with the stored ones position by position, using
            // ToString. A different count or any mismatch drops the cached page and stores the new
            // list; for example, [Name asc] followed by [Name asc, Date desc] differs in count. A
            // null sortInfo leaves SortInfo and the page untouched, although ApplySort has already
            // removed every sort.
            if (sortInfo != null) {
                List<ServerModeOrderDescriptor> modeOrderDescriptorList = sortInfo.ToList<ServerModeOrderDescriptor>();
                if (modeOrderDescriptorList.Count == SortInfo.Count) {
                    // Verify each column sort descriptor, to see if they changed
                    for (int i = 0; i < modeOrderDescriptorList.Count; i++) {
                        ServerModeOrderDescriptor leftSide = modeOrderDescriptorList[i];
                        ServerModeOrderDescriptor rightSide = SortInfo[i];
                        if (leftSide.ToString() != rightSide.ToString()) {
                            pageList = null;
                            SortInfo = modeOrderDescriptorList;
                            break;
                        }
                    }
                }
                else {
                    pageList = null;
                    SortInfo = modeOrderDescriptorList;
                }
            }

            // The change is detected by reference only, so an equal criteria object built anew
            // still drops the cached page.
            if (object.ReferenceEquals(filterCriteria, FilterCriteria) == false) {
                pageList = null;
                FilterCriteria = filterCriteria;
            }

            // The total is read again on every Apply; a different total also drops the cached
            // page.
            this.serverBackedCollection.RefreshCount();
            if (this.Count != this.serverBackedCollection.TotalCount) {
                this.Count = this.serverBackedCollection.TotalCount;
                this.pageList = null;
            }

            var isPostBack = HttpContext.Current.Request.RequestType == "GET";

            // Lets the indexer query once the request is a GET or the grid is data bound; no code
            // in this class sets the flag back to false.
            if (isPostBack || this.IsDataBound) {
                this.isCriteriaApplied = true;
            }
        }

        public int IndexOf(T item)
        {
            throw new NotImplementedException();
        }

        public void Insert(int index, T item)
        {
            throw new NotImplementedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        public void Add(T item)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        public bool Contains(T item)
        {
            throw new NotImplementedException();
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        public bool Remove(T item)
        {
            throw new NotImplementedException();
        }

        public IEnumerator<T> GetEnumerator()
        {
            throw new NotImplementedException();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotImplementedException();
        }

        #region Stubbed Members

        public int FindIncremental(CriteriaOperator expression, string value, int startIndex, bool searchUp, bool ignoreStartRow, bool allowLoop)
        {
            throw new NotImplementedException();
        }

        public IList GetAllFilteredAndSortedRows()
        {
            throw new NotImplementedException();
        }

        public List<ListSourceGroupInfo> GetGroupInfo(ListSourceGroupInfo parentGroup)
        {
            throw new NotImplementedException();
        }

        public int GetRowIndexByKey(object key)
        {
            throw new NotImplementedException();
        }

        public object GetRowKey(int index)
        {
            throw new NotImplementedException();
        }

        public List<object> GetTotalSummary()
        {
            throw new NotImplementedException();
        }

        public object[] GetUniqueColumnValues(CriteriaOperator expression, int maxCount, bool includeFilteredOut)
        {
            throw new NotImplementedException();
        }

        public int LocateByValue(CriteriaOperator expression, object value, int startIndex, bool searchUp)
        {
            throw new NotImplementedException();
        }

        public void Refresh()
        {
            throw new NotImplementedException();
        }

        public int Add(object value)
        {
            throw new NotImplementedException();
        }

        public bool Contains(object value)
        {
            throw new NotImplementedException();
        }

        public int IndexOf(object value)
        {
            throw new NotImplementedException();
        }

        public void Insert(int index, object value)
        {
            throw new NotImplementedException();
        }

        public void Remove(object value)
        {
            throw new NotImplementedException();
        }

        public void CopyTo(Array array, int index)
        {
            throw new NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Removes from the backing collection each predicate added by the previous ApplyFilter,
        /// using the stored instances, then forgets them.
        /// </summary>
        private void ResetFilter()
        {
            foreach (var fe in this.filterExpressions)
            {
                this.serverBackedCollection.RemoveFilter<T>(fe);
            }

            this.filterExpressions.Clear();
        }

        /// <summary>
        /// Removes from the backing collection each sort lambda added by the previous ApplySort,
        /// then forgets them.
        /// </summary>
        private void ResetSort()
        {
            foreach (var se in sortExpressions)
            {
                this.serverBackedCollection.RemoveSort(se);
            }

            this.sortExpressions.Clear();
        }

        /// <summary>
        /// Resets first, so each call replaces the previous filters instead of adding to them; a
        /// null criteria leaves no filter at all.
        /// </summary>
        private void ApplyFilter(CriteriaOperator filterCriteria)
        {
            this.ResetFilter();

            if (!object.ReferenceEquals(filterCriteria, null)) {
                var groupOperator = filterCriteria as GroupOperator;

                // Each operand of an And group becomes its own Where clause, and all of them apply
                // together. Any other group is converted as one filter.
                if (!object.ReferenceEquals(groupOperator, null) && groupOperator.OperatorType == GroupOperatorType.And) {
                    ApplyMulitpleFilters(groupOperator);
                }
                else {
                    ApplySingleFilter(filterCriteria);
                }
            }
        }

        /// <summary>
        /// An operand that is itself a group is converted whole by ApplySingleFilter, not split
        /// further.
        /// </summary>
        private void ApplyMulitpleFilters(GroupOperator groupOperator)
        {
            foreach (var operand in groupOperator.Operands) {
                ApplySingleFilter(operand);
            }
        }

        private void ApplySingleFilter(CriteriaOperator filterCriteria) 
        {
            // Works on a clone, so that ProcessDates can rewrite date constants without changing
            // the criteria object that the grid holds and that Apply stores in FilterCriteria.
            var clonedFilterCriteria = CriteriaOperator.Clone(filterCriteria);

            this.ProcessDates(clonedFilterCriteria);

            CriteriaToExpressionConverter converter = new CriteriaToExpressionConverter();

            // The lambda parameter is typed as T, so property names in the criteria have to
            // resolve to members of T.
            ParameterExpression paramExpr = Expression.Parameter(typeof(T), "param");

            Expression<Func<T, bool>> lambda = Expression.Lambda<Func<T, bool>>(converter.Convert(paramExpr, clonedFilterCriteria), paramExpr);
            // Stored before it is pushed, so that ResetFilter can later remove this same instance.
            this.filterExpressions.Add(lambda);
            serverBackedCollection.Filter<T>(lambda);
        }

        private void ProcessDates(CriteriaOperator criteria)
        {
            // Only the right operand of a binary operator and both bounds of a between are checked
            // for dates, also inside the operands of a group.
            if (criteria is BinaryOperator)
            {
                this.ProcessCriteriaOperator(((BinaryOperator)criteria).RightOperand);
            }
            else if (criteria is BetweenOperator)
            {
                this.ProcessCriteriaOperator(((BetweenOperator)criteria).BeginExpression);
                this.ProcessCriteriaOperator(((BetweenOperator)criteria).EndExpression);
            }
            else if (criteria is GroupOperator)
            {
                foreach (var operand in ((GroupOperator)criteria).Operands)
                {
                    // The recursion reaches groups nested at any depth.
                    this.ProcessDates(operand);
                }
            }
        }

        private void ProcessCriteriaOperator(CriteriaOperator criteriaOperator)
        {
            var co = criteriaOperator as ConstantValue;

            if (!object.ReferenceEquals(co, null) && co.Value is DateTime)
            {
                // Rewrites the constant in place to UTC; for example, a Local 10:00 in a UTC+2
                // zone becomes 08:00 UTC. Values of Kind Utc stay as they are, and Unspecified
                // values are treated as local.
                co.Value = ((DateTime)co.Value).ToUniversalTime();
            }
        }

        private void ApplySort(ICollection<ServerModeOrderDescriptor> sortInfo) 
        {
            this.ResetSort();

            if (sortInfo != null) {
                foreach (var si in sortInfo) {
                    // Each descriptor must hold an OperandProperty; any other sort expression
                    // makes the cast yield null, and reading PropertyName then throws.
                    var propertyName = (si.SortExpression as OperandProperty).PropertyName;

                    // The same lambda instance is stored and passed on, so that ResetSort can
                    // remove it. Descriptors are added in order, which the backing collection
                    // turns into OrderBy followed by ThenBy.
                    LambdaExpression lambda = LinqExtensions.ToPropertyExpression<T>(propertyName);
                    sortExpressions.Add(lambda);
                    serverBackedCollection.Sort(lambda, si.IsDesc);
                }
            }
        }
    }
}
