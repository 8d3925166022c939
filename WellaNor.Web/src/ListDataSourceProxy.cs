/*
 * Adapts an IListDataSource to ASP.NET data-bound controls through a single unnamed view. Each
 * GetView call creates a new view that loads the list from the source through Select on first use
 * and keeps it. Update, delete and insert find items by the key field, forward the change to the
 * source, then bring the kept list in line: update replaces the item in place, insert appends the
 * result, and delete drops the list so it is loaded again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;

namespace WellaNor.Web
{
    public class ListDataSourceProxy<TKey, TValue> : DataSourceControl
    {
        public ListDataSourceProxy()
        {
        }

        public ListDataSourceProxy(IListDataSource<TKey, TValue> dataSource)
        {
            DataSource = dataSource;
        }

        public IListDataSource<TKey, TValue> DataSource { get; set; }

        protected override DataSourceView GetView(string viewName)
        {
            return new ListDataSourceView<TKey, TValue>(this, viewName);
        }

        protected override ICollection GetViewNames()
        {
            // Only the empty view name is advertised; GetView passes whatever name it gets to the
            // base view and returns the same kind of view.
            return new[] { string.Empty };
        }

        private class ListDataSourceView<K, V> : DataSourceView
        {
            private readonly IListDataSource<K, V> dataSource;
            private IList<V> data;

            public ListDataSourceView(ListDataSourceProxy<K, V> owner, string viewName)
                : base(owner, viewName)
            {
                // The view takes the source when it is created, so assigning DataSource later
                // doesn't affect views already handed out.
                this.dataSource = owner.DataSource;
            }

            public override bool CanDelete
            {
                get { return !data.IsReadOnly; }
            }

            public override bool CanUpdate
            {
                get { return !data.IsReadOnly; }
            }

            public override bool CanInsert
            {
                get { return !data.IsReadOnly; }
            }

            public override bool CanRetrieveTotalRowCount
            {
                get { return true; }
            }

            protected void EnsureSelect()
            {
                if (data == null)
                {
                    data = dataSource.Select();
                }
            }

            /// <summary>
            /// Looks for the key field first among the keys, then among the old values; with
            /// neither, default(K) is used, which for int keys is 0. Example: with KeyFieldName
            /// "Key" and keys {"Key": 2} the result is 2.
            /// </summary>
            protected K GetKey(IDictionary keys, IDictionary oldValues)
            {
                string keyName = dataSource.KeyFieldName;
                if (keys.Contains(keyName))
                {
                    return (K) keys[keyName];
                }
                else if (oldValues.Contains(keyName))
                {
                    return (K) oldValues[keyName];
                }
                return default(K);
            }

            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                EnsureSelect();

                // Throws if the caller asked for paging, sorting or other capabilities this view
                // doesn't report, so the whole list is returned and the start index and count
                // describe it in full.
                arguments.RaiseUnsupportedCapabilitiesError(this);
                arguments.StartRowIndex = 0;
                arguments.TotalRowCount = data.Count;
                return data;
            }

            protected override int ExecuteUpdate(IDictionary keys, IDictionary newValues, IDictionary oldValues)
            {
                EnsureSelect();

                K key = GetKey(keys, oldValues);

                // Scans from the end and stops at the first match; keys are compared with
                // object.Equals, so boxed int keys match by value.
                for (int i = data.Count-1; i >= 0; i--)
                {
                    V item = data[i];

                    if (object.Equals(key, dataSource.GetKey(item)))
                    {
                        V result = dataSource.Update(item, newValues);
                        // A null result from the source means it made no change, and the call
                        // reports zero rows affected.
                        if (object.Equals(result, null))
                        {
                            return 0;
                        }

                        // The source's result replaces the kept item at the same position, so the
                        // next select shows it without reloading.
                        data[i] = result;
                        return 1;
                    }
                }
                 
                return 0;
            }

            protected override int ExecuteDelete(IDictionary keys, IDictionary oldValues)
            {
                EnsureSelect();

                K key = GetKey(keys, oldValues);

                for (int i = data.Count-1; i >= 0; i--)
                {
                    V item = data[i];

                    if (object.Equals(key, dataSource.GetKey(item)))
                    {
                        // The source deletes by key, so the local copy is only changed after the
                        // source reports success. It is read again rather than trimmed, because a
                        // source whose keys are positions renumbers the items that follow.
                        if (!dataSource.Delete(key))
                        {
                            return 0;
                        }
                        data = null;
                        return 1;
                    }
                }

                // No kept item had the key, so nothing was sent to the source.
                return 0;
            }

            protected override int ExecuteInsert(IDictionary newValues)
            {
                EnsureSelect();

                V result = dataSource.Insert(newValues);
                if (object.Equals(result, null))
                {
                    return 0;
                }

                // The inserted item is appended to the kept list; NameValueListDataSource gives it
                // key Count - 1, which matches this new last position.
                data.Add(result);
                return 1;
            }
        }
    }
}
