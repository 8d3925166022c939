using System;
using System.Collections.Generic;
using System.Threading;

namespace WellaNor.Common.Synchronization
{
    /// <summary>
    /// Tells the first arrival of a key from later duplicates, and lets the duplicates wait until
    /// the first one's processing is done.
    /// </summary>
    public interface IDuplicateKeyManager<TKey>
    {
        /// <summary>
        /// Null for the first arrival of the key, which registers it until timeout. For a duplicate,
        /// the event set when the first arrival completes, and the time to wait for it until.
        /// </summary>
        ManualResetEvent GetCompletionEvent(TKey key, out DateTime timeout);

        /// <summary>Marks processing of the key's first arrival as completed.</summary>
        void SetCompletionEvent(TKey key);
    }

    /// <summary>
    /// Keeps each key for the given time after its first arrival; a key whose time has passed
    /// counts as new again.
    /// </summary>
    public class DuplicateKeyManager<TKey> : IDuplicateKeyManager<TKey>
    {
        private readonly Dictionary<TKey, Entry> entries = new Dictionary<TKey, Entry>();
        private readonly TimeSpan holdTime;

        public DuplicateKeyManager(TimeSpan holdTime)
        {
            this.holdTime = holdTime;
        }

        public ManualResetEvent GetCompletionEvent(TKey key, out DateTime timeout)
        {
            lock (this.entries)
            {
                DateTime now = DateTime.Now;
                this.RemoveExpired(now);

                Entry entry;
                if (this.entries.TryGetValue(key, out entry))
                {
                    timeout = entry.Timeout;
                    return entry.Completed;
                }

                timeout = now + this.holdTime;
                this.entries.Add(key, new Entry { Timeout = timeout, Completed = new ManualResetEvent(false) });
                return null;
            }
        }

        public void SetCompletionEvent(TKey key)
        {
            lock (this.entries)
            {
                Entry entry;
                if (this.entries.TryGetValue(key, out entry))
                {
                    entry.Completed.Set();
                }
            }
        }

        private void RemoveExpired(DateTime now)
        {
            var expired = new List<TKey>();
            foreach (var pair in this.entries)
            {
                if (pair.Value.Timeout <= now)
                {
                    expired.Add(pair.Key);
                }
            }

            foreach (var key in expired)
            {
                // Duplicates still waiting on it are released; their deadline has passed anyway.
                this.entries[key].Completed.Set();
                this.entries.Remove(key);
            }
        }

        private class Entry
        {
            public DateTime Timeout;
            public ManualResetEvent Completed;
        }
    }
}
