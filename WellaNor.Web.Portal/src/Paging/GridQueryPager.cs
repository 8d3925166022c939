/*
 * Adds result caching, a grid filter and an excluded-machines setting on top of QueryPager. Each
 * setter compares the new value with the stored one and, only on a change, drops the cached page
 * and, where the row set itself changes, the total count. GetData swaps the base Query for the
 * unfiltered query plus the filter before counting and fetching, so SetQuery must be called before
 * GetData.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;

namespace WellaNor.Web.Paging
{
    [Serializable]
    public class GridQueryPager : QueryPager
    {
        private object cachedData;
        private CriteriaOperator gridFilter;
        private string excludedMachines;
        private string queryString;
        /// <summary>
        /// The query and converter are not serialized, so they are null after deserialization:
        /// SetQuery must run again, and the converter is rebuilt on first use.
        /// </summary>
        [NonSerialized]
        private IQueryable unfilteredQuery;
        [NonSerialized]
        private CriteriaToExpressionConverter expressionConverter;
  
        private CriteriaToExpressionConverter ExpressionConverter
        {
            get
            {
                if (expressionConverter == null)
                {
                    expressionConverter = new CriteriaToExpressionConverter();
                }
                return expressionConverter;
            }
        }

        public bool EnableCaching { get; set; }

        public override int PageSize
        {
            get { return base.PageSize; }
            set
            {
                if (base.PageSize != value)
                {
                    cachedData = null;
                }
                base.PageSize = value;
            }
        }

        /// <summary>
        /// Returns the unfiltered query when there is no filter, or when appending the filter
        /// throws InvalidOperationException, so a filter that cannot be converted is ignored and
        /// the fetch still runs.
        /// </summary>
        private IQueryable CurrentQuery
        {
            get
            {
                if (ReferenceEquals(gridFilter, null))
                {
                    return unfilteredQuery;
                }
                try
                {
                    return unfilteredQuery.AppendWhere(ExpressionConverter, gridFilter);
                }
                catch(InvalidOperationException)
                {
                    return unfilteredQuery;
                }
            }
        }

        public GridQueryPager()
        {
            EnableCaching = true;
        }

        public override void SetQuery(IQueryable query)
        {
            if (query == null)
            {
                throw new ArgumentException("Query can not be null.");
            }
            // Compares expression text rather than references, so rebuilding an identical query on
            // each request keeps the cached page and count.
            if (queryString != query.ToString())
            {
                cachedData = null;
                ResetTotalCount();
            }
            queryString = query.ToString();
            unfilteredQuery = query;
            base.SetQuery(query);
        }

        public override void SetPageIndex(int index)
        {
            if (index < 0)
            {
                index = 0;
            }
            if (PageIndex != index)
            {
                cachedData = null;
            }
            base.SetPageIndex(index);
        }

        public override void SetSortOrder(SortOrder sortOrder, string fieldName)
        {
            if (fieldName == null)
            {
                throw new ArgumentException("Sort field name can not be null.");
            }
            // Only a sort change clears the cached page; the count is kept because sorting does
            // not change which rows match.
            if (SortOrder != sortOrder || SortFieldName != fieldName)
            {
                cachedData = null;
            }
            base.SetSortOrder(sortOrder, fieldName);
        }

        public void SetExcludedMachines(string excludedMachines)
        {
            if (string.IsNullOrEmpty(excludedMachines))
            {
                excludedMachines = null;
            }
            if (this.excludedMachines != excludedMachines)
            {
                cachedData = null;
                ResetTotalCount();
            }
            this.excludedMachines = excludedMachines;
        }

        public override object GetData(bool forceRefresh = false)
        {
            if (EnableCaching && !forceRefresh)
            {
                if (cachedData != null)
                {
                    return cachedData;
                }
                // Query is replaced with the query last set plus the current filter, so the count
                // and the fetch of the base class see the filter; the query set stays unfiltered.
                Query = CurrentQuery;
                // Filtering can shrink the result below the current page: with 20 rows and page
                // size 12, TotalPages is 2, so a PageIndex of 3 is reset to 0. TotalPages is
                // counted against the filtered query set just above.
                if (PageIndex >= TotalPages)
                {
                    PageIndex = 0;
                }
                cachedData = base.GetData();
                return cachedData;
            }
            // A bypassed fetch also applies the current filter and drops the cache, so the next
            // cached call fetches again.
            Query = CurrentQuery;
            cachedData = null;
            return base.GetData();
        }

        public void SetFilter(CriteriaOperator filter)
        {
            bool prevNull = ReferenceEquals(gridFilter, null);
            bool currentNull = ReferenceEquals(filter, null);
            // Filters are compared by their text, so a new but equal criteria object leaves the
            // cache and count in place.
            if (prevNull != currentNull || (!prevNull && filter.ToString() != gridFilter.ToString()))
            {
                cachedData = null;
                ResetTotalCount();
            }
            gridFilter = filter;
        }

        public void RemoveFilter()
        {
            if (!ReferenceEquals(gridFilter, null))
            {
                cachedData = null;
                ResetTotalCount();
            }
            gridFilter = null;
        }
    }
}
