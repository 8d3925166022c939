/*
 * Contract for a paged, sortable and filterable collection whose rows come from a query. Its
 * fluent methods return a collection, so calls can be chained. PageSize and PageIndex pick the
 * window that enumeration, FirstOrDefault and ToList read. RefreshCount and TotalCount report the
 * size of the whole result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WellaNor.Web
{
    public interface IWebServerBackedCollection<T> : IEnumerable
    {
        int PageSize { get; set; }
        int PageIndex { get; set; }

        int TotalCount { get; }
        void RefreshCount();

        IWebServerBackedCollection<T> Sort(LambdaExpression propertyExpression, bool isDescending);
        IWebServerBackedCollection<T> Sort<TEntity, TProperty>(Expression<Func<TEntity, TProperty>> propertyExpression, bool isDescending);
        IWebServerBackedCollection<T> Filter<TEntity>(Expression<Func<TEntity, bool>> filterExpression);
        IWebServerBackedCollection<T> Expand<TEntity>(Expression<Func<TEntity, object>> propertyExpression);
        IWebServerBackedCollection<TNew> Project<TNew>(Func<T, TNew> projectFunction);

        /// <summary>
        /// Callers pass in the same expression instances they added, since the implementation
        /// removes entries by reference and a rebuilt lambda would not match.
        /// </summary>
        IWebServerBackedCollection<T> RemoveFilter<TEntity>(Expression<Func<TEntity, bool>> filterExpression);
        IWebServerBackedCollection<T> RemoveSort(LambdaExpression propertyExpression);

        T FirstOrDefault();
        IEnumerable<T> ToEnumerable();
        List<T> ToList();
    }
}
