using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WellaNor.Web {
    /// <summary>
    /// A keyed data source that lets a grid read, add, change and delete items.
    /// </summary>
    public interface IListDataSource<TKey, TValue>
    {
        /// <summary>
        /// Gets the field name that is the key of the datasource.
        /// </summary>
        /// <value>The name of the key field</value>
        /// <remarks>Once supplied, do not modify this property.</remarks>
        string KeyFieldName { get; }

        /// <summary>
        /// Selects values from the datasource.
        /// </summary>
        /// <returns>An IList of values.</returns>
        IList<TValue> Select();

        /// <summary>
        /// Gets the unique key for the value.
        /// </summary>
        /// <param name="item">The value that represents a unique key.</param>
        /// <returns>The unique key.</returns>
        TKey GetKey(TValue item);

        /// <summary>
        /// Insert a new item in the data source.
        /// </summary>
        /// <param name="newValues">A dictionary containing the new item values.</param>
        /// <returns>The value of the new item inserted.</returns>
        TValue Insert(IDictionary newValues);

        /// <summary>
        /// Update an existing item in the data source.
        /// </summary>
        /// <param name="existingItem">The existing item that will be updated.</param>
        /// <param name="newValues">A dictionary containing the new item values.</param>
        /// <returns>The value of the existing item updated.</returns>
        TValue Update(TValue existingItem, IDictionary newValues);

        /// <summary>
        /// Delete an existing item from a data source.
        /// </summary>
        /// <param name="key">The key of the item to delete.</param>
        /// <returns><c>true</c> if the row was deleted, otherwise <c>false</c>.</returns>
        bool Delete(TKey key);
    }
}
