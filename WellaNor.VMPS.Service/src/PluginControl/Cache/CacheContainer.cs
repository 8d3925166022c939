/*
 * Wraps a Dictionary and raises ItemAdded or ItemRemoved whenever entries change through its own
 * methods. Every event passes the affected value in CacheContainerEventArgs.ItemValue; Clear
 * passes the dictionary's value collection instead. Lookups of missing keys through the indexer
 * return null, since TValue must be a reference type. Enumeration goes straight to the underlying
 * dictionary.
 */
using System;
using System.Collections.Generic;
using WellaNor.Repository.Tracking;
using System.Collections;

namespace PluginControl.Cache
{
    public class CacheContainer<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
        where TValue : class
    {
        #region EventArgs/Delegates

        public class CacheContainerEventArgs : EventArgs
        {
            public object ItemValue { get; set; }
        }

        public delegate void ItemAddedEventHandler(Object sender, CacheContainerEventArgs e);
        public delegate void ItemRemovedEventHandler(Object sender, CacheContainerEventArgs e);

        public event ItemAddedEventHandler ItemAdded;
        public event ItemRemovedEventHandler ItemRemoved;

        #endregion

        #region Variables and Public Properties

        private Dictionary<TKey, TValue> _dictionary = new Dictionary<TKey, TValue>();
        /// <summary>
        /// This exposes the live dictionary, and changes made through it raise no events.
        /// </summary>
        public Dictionary<TKey, TValue> Items
        {
            get
            {
                return _dictionary;
            }
        }

        #endregion

        #region Methods: Indexers, Add, Remove, Clear, Count, ContainsKey, IEnumerable Methods

        public TValue this[TKey key]
        {
            get
            {
                // A missing key yields null rather than an exception.
                if (_dictionary.ContainsKey(key))
                {
                    return _dictionary[key];
                }
                else
                {
                    return default(TValue);
                }
            }
            set
            {
                // Assigning an existing key replaces its value, and ItemAdded is still raised.
                _dictionary[key] = value;
                if (ItemAdded != null) ItemAdded(this, new CacheContainerEventArgs() { ItemValue = value });
            }
        }

        public void Add(TKey key, TValue value)
        {
            // A duplicate key makes Dictionary.Add throw before the event fires.
            _dictionary.Add(key, value);
            if (ItemAdded != null) ItemAdded(this, new CacheContainerEventArgs() { ItemValue = value });
        }

        public void Remove(TKey key)
        {
            // Reading the value first means a missing key throws KeyNotFoundException and nothing
            // is removed.
            var value = _dictionary[key];
            _dictionary.Remove(key);
            if (ItemRemoved != null) ItemRemoved(this, new CacheContainerEventArgs() { ItemValue = value });
        }

        public void Remove(TValue value)
        {
            // Keys are gathered first because removing entries while enumerating a Dictionary
            // throws.
            List<TKey> removeKeys = new List<TKey>();
            foreach (var kvp in _dictionary)
            {
                var dictValue = kvp.Value;
                if (dictValue.Equals(value))
                {
                    removeKeys.Add(kvp.Key);
                }
            }

            foreach (var key in removeKeys)
            {
                _dictionary.Remove(key);
            }
            // ItemRemoved fires once per call, even when no entry matched.
            if (ItemRemoved != null) ItemRemoved(this, new CacheContainerEventArgs() { ItemValue = value });
        }

        public void Clear()
        {
            // ItemValue carries the dictionary's Values collection, which reflects the dictionary
            // and is therefore already empty when handlers run.
            var value = _dictionary.Values;
            _dictionary.Clear();
            if (ItemRemoved != null) ItemRemoved(this, new CacheContainerEventArgs() { ItemValue = value });
        }

        public int Count { get { return _dictionary.Count; } }

        public bool ContainsKey(TKey key)
        {
            return _dictionary.ContainsKey(key);
        }

        public bool ContainsValue(TValue value)
        {
            return _dictionary.ContainsValue(value);
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return _dictionary.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dictionary.GetEnumerator();
        }

        #endregion
    }
}
