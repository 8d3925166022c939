namespace WellaNor.DWE
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WellaNor.DWE.Common;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Thread safe Dictionary of executing workflows.
    /// </summary>
    internal class ExecutingWorkflowDictionary : Dictionary<Guid, ExecutingWorkflow>
    {
        /// <summary>
        /// Only the Safely methods take this lock; the inherited Dictionary members and
        /// enumeration, such as the LINQ over Values in CancelAllWorkflows, do not.
        /// </summary>
        private object syncLock = new object();

        /// <summary>
        /// Safely gets the dictionary count.
        /// </summary>
        /// <returns>dictionary count</returns>
        public int SafelyGetCount()
        {
            int count = 0;

            lock (syncLock)
            {
                count = Count;
            }

            return count;
        }

        /// <summary>
        /// Safely adds a Workflow ExecutingWorkflow.
        /// </summary>
        /// <param name="key">Application id of the executing workflow</param>
        /// <param name="value">Executing Workflow class instance</param>
        public void SafelyAdd(Guid key, ExecutingWorkflow value)
        {
            lock (syncLock)
            {
                // A second add with the same application id is ignored, so the first entry is
                // kept.
                if (!ContainsKey(key))
                {
                   Add(key, value);
                }
            }
        }

        /// <summary>
        /// Safely removes an executing workflow.
        /// </summary>
        /// <param name="key">Application id of the executing workflow</param>
        public void SafelyRemove(Guid key)
        {
            lock (syncLock)
            {
                if (ContainsKey(key))
                {
                    Remove(key);
                }
            }
        }

        /// <summary>
        /// Safely clears the dictionary.
        /// </summary>
        public void SafelyClear()
        {
            lock (syncLock)
            {
                Clear();
            }
        }

        /// <summary>
        /// Safely find the executing workflow by the key.
        /// </summary>
        /// <param name="key">The Application id of the item to check exists</param>
        /// <returns><see cref="ExecutingWorkflow"/></returns>
        public ExecutingWorkflow SafelyFind(Guid key)
        {
            ExecutingWorkflow existingItem;

            lock (syncLock)
            {
                try
                {
                    if (this.ContainsKey(key))
                    {
                        existingItem = base[key];
                    }
                    else
                    {
                        existingItem = null;
                    }
                }
                catch (InvalidOperationException)
                {
                    existingItem = null;
                }
            }

            return existingItem;
        }

        /// <summary>
        /// Safely return the first executing workflow in the dictionary.
        /// </summary>
        /// <returns>Item at position zero of the execting workflow dictionbary</returns>
        public ExecutingWorkflow SafelyGetFirst()
        {
            ExecutingWorkflow existingItem;

            lock (syncLock)
            {
                if (Count > 0)
                {
                    existingItem = this.First().Value;
                }
                else
                {
                    existingItem = null;
                }
            }

            return existingItem;
        }

        /// <summary>
        /// Get the executing workflow at the position defined in the parameter.
        /// </summary>
        /// <param name="index">Index of the row to get</param>
        /// <returns>Executing Workflower in the position defined</returns>
        public ExecutingWorkflow SafelyElementAt(int index)
        {
            ExecutingWorkflow existingItem;

            lock (syncLock)
            {
                // Index order is the dictionary's enumeration order, which is stable only while
                // nothing is added or removed; an index out of range returns null.
                if (Count > index && index >= 0)
                {
                    // ElementAt enumerates from the start each time, so the cost grows with the
                    // index.
                    existingItem = this.ElementAt(index).Value;
                }
                else
                {
                    existingItem = null;
                }
            }

            return existingItem;
        }
    }
}
