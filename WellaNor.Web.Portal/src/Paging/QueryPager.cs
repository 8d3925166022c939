/*
 * Pages and sorts an untyped IQueryable through dynamic calls to Queryable, so the provider runs
 * the count, order, skip and take. The total count is computed once and cached in a nullable field
 * until a subclass calls ResetTotalCount. GetData builds the paged query with ApplyPaging, which
 * sorts by a property path built from SortFieldName with expression trees and then applies Skip
 * and Take, and materializes the result as a list.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace WellaNor.Web.Paging
{
    [Serializable]
    public class QueryPager
    {
        private const string AscendingOrderByMethodName = "OrderBy";
        private const string DescendingOrderByMethodName = "OrderByDescending";
        private int? totalCount;
        private int pageIndex;
        private int pageSize = 25;
        private SortOrder sortOrder = SortOrder.None;
        private string sortFieldName = string.Empty;
        /// <summary>
        /// Not serialized: after deserialization Query is null until SetQuery runs, and counting it
        /// then falls into the catch and yields 0.
        /// </summary>
        [NonSerialized]
        private IQueryable query;
        public int TotalCount
        {
            get
            {
                if (totalCount != null)
                {
                    return totalCount.Value;
                }
                try
                {
                    // The dynamic cast lets the runtime pick Queryable.Count for the query's
                    // actual element type; any failure is stored as a count of 0, and that 0 stays
                    // cached too.
                    totalCount = Queryable.Count((dynamic)Query);
                }
                catch (Exception)
                {
                    totalCount = 0;
                }
                return totalCount.Value;
            }
        }

        public virtual int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }

        public int TotalPages
        {
            get
            {
                // Rounds up: 50 rows at page size 12 give 50/12 = 4 with remainder 2, so 5 pages;
                // 48 rows give exactly 4.
                if (TotalCount%PageSize == 0)
                {
                    return TotalCount/PageSize;
                }
                else
                {
                    return TotalCount/PageSize + 1;
                }
            }
        }

        public virtual int PageIndex
        {
            get
            {
                return pageIndex;
            }
            protected set
            {
                pageIndex = value;
            }
        }

        public SortOrder SortOrder
        {
            get { return sortOrder; }
        }

        public string SortFieldName
        {
            get { return sortFieldName; }
        }

        public IQueryable Query
        {
            get { return query; }
            protected set { query = value; }
        }

        private bool OptimizeSkip
        {
            get
            {
                // Returns false, so OptimizedForSkipSortOrder returns SortOrder unchanged,
                // SkipCount is PageSize*PageIndex and GetData does not re-sort in memory.
                return false;
            }
        }

        private SortOrder OptimizedForSkipSortOrder
        {
            get
            {
                SortOrder order = SortOrder;

                if (order == SortOrder.None || !OptimizeSkip) return order;

                // If skipping is performed, sort order should be inverted to achieve best performance.
                if (order == SortOrder.Descending)
                {
                    order = SortOrder.Ascending;
                }
                else if (order == SortOrder.Ascending)
                {
                    order = SortOrder.Descending;
                }

                return order;
            }
        }

        private int? SkipCount
        {
            get
            {
                // Null on the first page so no Skip call is added; page 2 at size 25 skips 50
                // rows.
                if (PageIndex == 0) return null;

                int skippedCount = PageSize*PageIndex;

                if (OptimizeSkip)
                {
                    // With the inverted order the page is counted from the end: 100 rows, size 25,
                    // page 1 gives 100 - 25 - 25 = 50 rows to skip.
                    skippedCount = TotalCount - skippedCount - PageSize;

                    if (skippedCount > 0)
                    {
                        return skippedCount;
                    }

                    return null;
                }

                return skippedCount;
            }
        }

        public virtual void SetQuery(IQueryable query)
        {
            Query = query;
        }

        public virtual void SetPageIndex(int index)
        {
            if (index < 0)
            {
                index = 0;
            }
            pageIndex = index;
        }

        public virtual void SetSortOrder(SortOrder sortOrder, string fieldName)
        {
            this.sortOrder = sortOrder;
            sortFieldName = fieldName;
        }

        /// <summary>
        /// Executes the query and returns requested data.
        /// </summary>
        /// <param name="forceRefresh"></param>
        /// <returns></returns>
        public virtual object GetData(bool forceRefresh = false)
        {
            try
            {
                IQueryable queryWithPaging = ApplyPaging();

                // Execute the query
                var data = Enumerable.ToList((dynamic)queryWithPaging);

                if (OptimizeSkip)
                {
                    // If skip optimized, apply the inversed sort order for the final result
                    queryWithPaging = ApplySortOrder(Queryable.AsQueryable(data), SortOrder, SortFieldName);
                    data = Enumerable.ToList((dynamic)queryWithPaging);
                }

                return data;
            }
            catch (Exception)
            {
                // Any failure while building or running the query returns null instead of
                // throwing.
                return null;
            }
        }

        protected IQueryable ApplyPaging()
        {
            IQueryable result = Query;

            // Sorting is applied before Skip and Take so each page is cut from the ordered
            // sequence; with SortOrder.None the provider's own order is used.
            if (OptimizedForSkipSortOrder != SortOrder.None)
            {
                result = ApplySortOrder(Query, OptimizedForSkipSortOrder, sortFieldName);
            }

            result = ApplySkipTake(result);

            return result;
        }

        protected void ResetTotalCount()
        {
            totalCount = null;
        }

        private IQueryable ApplySkipTake(IQueryable query)
        {
            IQueryable result = query;

            if (SkipCount != null)
            {
                result = Queryable.Skip((dynamic)result, SkipCount.Value);
            }

            // Take is always applied, so at most PageSize rows are returned.
            result = Queryable.Take((dynamic)result, PageSize);

            return result;
        }

        private static IQueryable ApplySortOrder(IQueryable query, SortOrder order, string fieldName)
        {
            string sortOrderProcName = ConvertSortOrderToOrderByMethod(order);
            Type sourceType = query.ElementType;
            Type resultType;
            LambdaExpression sortExpression = GenerateMemberAccessExpression(fieldName, sourceType, out resultType);
            // Builds a call to Queryable.OrderBy or OrderByDescending with the element and key
            // types as generic arguments and the lambda quoted, then lets the query's provider
            // create the new query, so the sort runs in the provider.
            var sortCall = Expression.Call(
                typeof (Queryable),
                sortOrderProcName,
                new[] {sourceType, resultType},
                query.Expression, Expression.Quote(sortExpression));
            return query.Provider.CreateQuery(sortCall);
        }

        private static LambdaExpression GenerateMemberAccessExpression(string fieldName, Type type, out Type resultType)
        {
            ParameterExpression parameter = Expression.Parameter(type, "o");
            PropertyInfo property;
            Expression propertyAccess;
            // A dotted path such as Owner.Name becomes o => o.Owner.Name, each segment looked up
            // on the type of the one before; resultType is the last property's type, which
            // ApplySortOrder needs as the key type.
            if (Enumerable.Contains(fieldName, '.'))
            {
                // support to be sorted on nested properties
                string[] properties = fieldName.Split('.');
                property = type.GetProperty(properties[0]);
                propertyAccess = Expression.MakeMemberAccess(parameter, property);
                for (int i = 1; i < properties.Length; i++)
                {
                    // generate nested properties access
                    property = property.PropertyType.GetProperty(properties[i]);
                    propertyAccess = Expression.MakeMemberAccess(propertyAccess, property);
                }
            }
            else
            {
                property = type.GetProperty(fieldName);
                propertyAccess = Expression.MakeMemberAccess(parameter, property);
            }
            resultType = property.PropertyType;
            return Expression.Lambda(propertyAccess, parameter);
        }

        private static string ConvertSortOrderToOrderByMethod(SortOrder order)
        {
            // Any order other than Ascending maps to OrderByDescending; ApplyPaging never calls
            // ApplySortOrder with None.
            return order == SortOrder.Ascending ? AscendingOrderByMethodName : DescendingOrderByMethodName;
        }
    }
}
