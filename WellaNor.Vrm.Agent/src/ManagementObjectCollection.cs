/*
 * Collection of management objects with lookups by identity or name and a conversion to a
 * dictionary keyed by name. A lookup that finds nothing throws KeyNotFoundException, with a
 * message built from a shared template.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace WellaNor.Vrm.Agent
{
    public class ManagementObjectCollection<T> : Collection<T> where T : BaseManagementAgentObject
    {
        private string GetExceptionMessage(string type, string value)
        {
            return string.Format(Messages.KeyDoesNotExistTemplate, type, value);
        }

        public bool ContainsItemWithIdentity(string identity)
        {
            // SingleOrDefault throws InvalidOperationException when two items share the identity,
            // so a duplicate surfaces as an exception here rather than as true.
            return this.SingleOrDefault(x => x.Identity == identity) != null;
        }

        public T GetItemByName(string name)
        {
            // Returns the first match in insertion order; any later item with the same name is
            // never reached.
            foreach (T obj in this)
            {
                if (obj.Name == name)
                    return obj;
            }

            string msg = GetExceptionMessage(Messages.GetItemByName, name);
            throw new KeyNotFoundException(msg);
        }

        public T GetItemByIdentity(string identity)
        {
            foreach (T obj in this)
            {
                if (obj.Identity == identity)
                    return obj;
            }

            string msg = GetExceptionMessage(Messages.GetItemByIdentity, identity);
            throw new KeyNotFoundException(msg);
        }

        public Dictionary<string, T> ToMap()
        {
            var map = new Dictionary<string, T>();
            // An item with a null or empty name throws, and Dictionary.Add throws
            // ArgumentException on a duplicate name, so either every item is mapped or no map is
            // returned.
            foreach (var item in this)
            {
                if (String.IsNullOrEmpty(item.Name))
                    throw new NullReferenceException();

                map.Add(item.Name, item);
            }
            return map;
        }
    }
}
