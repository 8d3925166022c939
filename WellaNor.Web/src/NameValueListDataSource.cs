/*
 * Presents a list of NameValue entries as an IListDataSource keyed by list position. Select wraps
 * each entry with its index and keeps the wrappers. Each insert, update and delete changes the
 * underlying list directly and drops the wrappers, so the next Select numbers them afresh. The
 * constructor flags decide whether inserts, removals and renames are allowed and whether IsRuntime
 * is read from input, while HydrateProperty applies posted values, requiring a non-empty name that
 * must stay unique.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.Entity;
using WellaNor.Repository;
using WellaNor.VMPS.Model;
using WellaNor.Web.Properties;

namespace WellaNor.Web
{
    public class NameValueListDataSource : IListDataSource<int, NameValueWrapper>
    {
        /// <summary>
        /// The caller's list is held by reference, so changes made here show up in NameValueList
        /// and in the caller's own list.
        /// </summary>
        private readonly List<NameValue> _properties;
        private readonly bool _allowInsert;
        private readonly bool _allowRemove;
        private readonly bool _allowRename;
        private readonly bool _supportRuntimeProperty;
        private List<NameValueWrapper> _propertyWrappers;

        public NameValueListDataSource(List<NameValue> properties, bool allowInsert, bool allowRemove, bool allowRename, bool supportRuntimeProperty)
        {
            _properties = properties;
            _allowInsert = allowInsert;
            _allowRemove = allowRemove;
            _allowRename = allowRename;
            _supportRuntimeProperty = supportRuntimeProperty;
        }

        public List<NameValue> NameValueList
        {
            get { return _properties; }
        }

        #region IListDataSource<int,NameValueWrapper> Members

        public string KeyFieldName
        {
            get { return "Key"; }
        }

        public IList<NameValueWrapper> Select()
        {
            if (_propertyWrappers == null)
            {
                // Example: entries a, b, c get keys 0, 1, 2; after key 1 is deleted, the next
                // Select gives a key 0 and c key 1.
                int key = 0;
                _propertyWrappers = new List<NameValueWrapper>();
                foreach (NameValue item in _properties)
                {
                    _propertyWrappers.Add(new NameValueWrapper(key++, item));
                }
            }

            return _propertyWrappers;
        }

        public int GetKey(NameValueWrapper item)
        {
            return item.Key;
        }

        public NameValueWrapper Insert(IDictionary newValues)
        {
            if (!_allowInsert)
                throw new InvalidOperationException();

            NameValue item = new NameValue();

            // Hydrating first applies the name check, so an empty name throws before the duplicate
            // check runs.
            HydrateProperty(item, newValues);

            // Names are compared case-sensitively, so "Port" and "port" can both exist.
            if (GetPropertyIndexByName(item.Name) >= 0)
            {
                throw new Exception(Resources.DuplicateName);
            }

            _properties.Add(item);
            _propertyWrappers = null;

            // The new entry is last in the list, so its key is Count - 1, matching its position.
            return new NameValueWrapper(_properties.Count - 1, item);
        }

        public NameValueWrapper Update(NameValueWrapper existingProperty, IDictionary newValues)
        {
            // When renaming is not allowed, a request without a Name entry keeps the current name.
            if (!_allowRename && newValues["Name"] != null && (string) newValues["Name"] != existingProperty.Name)
                throw new InvalidOperationException();

            // Changes are applied to a fresh copy of the entry, so the stored one stays as it was
            // if validation below throws.
            NameValue item = new NameValue(
                existingProperty.Name,
                existingProperty.Value,
                existingProperty.IsEncrypted,
                existingProperty.IsRuntime,
                false);

            HydrateProperty(item, newValues);

            int index = GetPropertyIndexByName(item.Name);
            // Finding the entry's own name at its own position is not a conflict; only another
            // position holding the name is.
            if (index >= 0 && index != existingProperty.Key)
            {
                throw new Exception(Resources.DuplicateName);
            }

            // The key is used directly as the list index, so it has to match the entry's current
            // position.
            _properties[existingProperty.Key] = item;
            _propertyWrappers = null;

            return new NameValueWrapper(existingProperty.Key, item);
        }

        public bool Delete(int key)
        {
            if (!_allowRemove)
                throw new InvalidOperationException();

            // An out-of-range key returns false instead of throwing, which the proxy view reports
            // as zero rows deleted.
            if (key < 0 || key >= _properties.Count)
                return false;

            _properties.RemoveAt(key);
            _propertyWrappers = null;
            return true;
        }

        #endregion

        #region Helpers

        private void HydrateProperty(NameValue item, IDictionary values)
        {
            // A missing or null Name leaves the item's current name in place.
            string name = (string) values["Name"];
            if (name != null)
            {
                item.Name = name;
            }

            if (string.IsNullOrEmpty(item.Name))
            {
                throw new Exception(Resources.PropertyNameRequired);
            }

            string value = (string) values["Value"];
            bool isEncrypted = values.Contains("IsEncrypted") && values["IsEncrypted"] != null && (bool) values["IsEncrypted"];

            // Null and empty count as the same value. With an unchanged value, only a change of
            // the encryption flag has an effect: turning it on scrambles the stored value in
            // place, and turning it off clears the value. Example: an encrypted entry posted back
            // with its stored scrambled text and IsEncrypted true stays as it is.
            if ((item.Value ?? string.Empty) == (value ?? string.Empty))
            {
                if (isEncrypted && !item.IsEncrypted)
                {
                    item.IsEncrypted = true;
                    ((IScrambleable) item).Scramble(ScramblerHelpersClient.Scramble);
                }
                else if (!isEncrypted && item.IsEncrypted)
                {
                    item.Value = null;
                    item.IsEncrypted = false;
                }
            }
            else
            {
                // A changed value is stored as given and marked plain, then scrambled only when
                // encryption was requested.
                item.Value = value;
                item.IsEncrypted = false;
                if (isEncrypted)
                {
                    item.IsEncrypted = true;
                    ((IScrambleable) item).Scramble(ScramblerHelpersClient.Scramble);
                }
            }

            if (_supportRuntimeProperty)
            {
                // A missing or null IsRuntime entry sets the flag to false.
                item.IsRuntime = values.Contains("IsRuntime") && values["IsRuntime"] != null && (bool) values["IsRuntime"];
            }
        }

        /// <summary>
        /// Returns the index of the first entry whose name matches exactly, or -1 when none does.
        /// </summary>
        private int GetPropertyIndexByName(string name)
        {
            int i = 0;
            foreach (NameValue item in _properties)
            {
                if (item.Name == name)
                    return i;
                ++i;
            }
            return -1;
        }

        #endregion
    }
}
