/*
 * Wraps the WorkQueueModelEntities context with static helpers that find, create, update and
 * delete work queues and their elements. A caller typically turns a type name into an id with
 * GetQueueType, passes that id to GetQueue or CreateQueue, and then reads or changes elements of
 * the queue it gets back. The queue methods that write call SaveChanges themselves. The element
 * methods only record pending changes on the context, so the caller must call SaveChanges on that
 * same context afterwards. Lookups order by Priority and then TimeStamp, so the lowest Priority
 * value comes first, and among equal priorities the oldest entry does.
 */
namespace WellaNor.WorkQueueModel.Client
{
    using System;
    using System.Data.Services.Client;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Holds no state of its own; every method works through the context passed in, so pending
    /// changes made by one call stay on that context for the next.
    /// </summary>
    public static class WorkQueueHelpers
    { 
        /// <summary>
        /// Translates queue type name to type id.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static int GetQueueType(WorkQueueModelEntities context, string name)
        {
            // -1 is the result for a null context, a blank name or no match. GetQueue and
            // CreateQueue reject any id of zero or less, so passing this value on yields null
            // rather than a bad query.
            int id = -1;
            if ((context != null) && (!String.IsNullOrWhiteSpace(name)))
            {
                // Matching ignores case, so "import" finds a type stored as "Import"; if several
                // types match, only the first one returned is used.
                WorkQueueType queue = (from m in context.WorkQueueTypes
                                       where name.Equals(m.Name, StringComparison.InvariantCultureIgnoreCase)
                                       select m).FirstOrDefault();
                if (queue != null)
                    id = queue.Id;
            }
            return id;
        }

        /// <summary>
        /// Get a first available work queue of specified queue type.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static WorkQueue GetQueue(WorkQueueModelEntities context, int typeId)
        {
            // Passes createIfNeeded as true with a null name, so when the type has no queue a new
            // one is created and named after the type.
            return GetQueue(context, typeId, null, true);
        }

        /// <summary>
        /// Get a work queue with a specified queue type and specified queue name.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static WorkQueue GetQueue(WorkQueueModelEntities context, int typeId, String name)
        {
            // Also creates the queue when it is missing; a null name falls back to the type's
            // name.
            return GetQueue(context, typeId, name, true);
        }

        /// <summary>
        /// Get a work queue with a specified queue type and specified queue name.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "GetQueue")]
        public static WorkQueue GetQueue(WorkQueueModelEntities context, int typeId, String name, bool createIfNeeded)
        {
            // A non-positive id, such as the -1 from GetQueueType, is rejected before any query is
            // sent.
            if ((context == null) || (typeId <= 0)) 
                return null;
            
            WorkQueue queue = null;

            // A blank name matches every queue of the type. With queues at Priority 2 and 0, the
            // Priority 0 queue is returned, and a tie goes to the earlier TimeStamp.
            queue = (from m in context.WorkQueues.Expand(m => m.WorkQueueType)
                     where
                        (m.WorkQueueType.Id == typeId) &&

                        
                        ((String.IsNullOrWhiteSpace(name)) || (name.Equals(m.Name, StringComparison.InvariantCultureIgnoreCase)))
                     orderby m.Priority, m.TimeStamp
                     select m).FirstOrDefault();

            
            if (queue == null)
            {
                
                if (createIfNeeded)
                {
                    // The type is read on its own because a new queue has to be linked to an
                    // existing WorkQueueType entity.
                    WorkQueueType queueType = (from m in context.WorkQueueTypes 
                                               where (m.Id == typeId)
                                               select m).FirstOrDefault();
                    // An unknown type id throws here instead of returning null, unlike the
                    // argument checks at the top.
                    if (queueType == null)
                        throw new InvalidOperationException(WorkQueueClientStrings.ErrorUndefinedQueueType + typeId);
                    
                    queue = new WorkQueue();
                    // Only a null name falls back to the type name; a whitespace name is stored as
                    // given.
                    queue.Name = name ?? queueType.Name;
                    queue.EntityType = string.Empty;
                    queue.Priority = 0;
                    queue.TimeStamp = DateTime.Now;
                    context.AddToWorkQueues(queue);
                    // SetLink works on entities the context tracks, so the new queue is added
                    // before the link is set.
                    context.SetLink(queue, m => m.WorkQueueType, queueType);
                    // Saving here means the returned queue has already been sent to the service.
                    context.SaveChanges();
                }
            }
            return queue;
        }

        /// <summary>
        /// Create a new work queue. If queue of the specified type and name already exists, return null.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static WorkQueue CreateQueue(WorkQueueModelEntities context, int typeId, String name)
        {
            // errorIfExist true makes an existing queue with this name come back as null rather
            // than as the existing queue.
            return CreateQueue(context, typeId, name, true);
        }

        /// <summary>
        /// Create a new work queue. If queue of the specified type and name already exists, return null.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "CreateQueue")]
        public static WorkQueue CreateQueue(WorkQueueModelEntities context, int typeId, String name, bool errorIfExist)
        {
            
            // Unlike GetQueue, a blank name is rejected, because the name is what the duplicate
            // check compares.
            if ((context == null) || (typeId <= 0) || (String.IsNullOrWhiteSpace(name)))
                return null;
            
            WorkQueue queue = null;


            // Looks for a queue with the same type and a name that matches ignoring case, to find
            // out whether it already exists.
            queue = (from m in context.WorkQueues.Expand(m => m.WorkQueueType)
                     where
                        (m.WorkQueueType.Id == typeId) &&

                        
                        ((name.Equals(m.Name, StringComparison.InvariantCultureIgnoreCase)))
                     orderby m.Priority, m.TimeStamp
                     select m).FirstOrDefault();

            
            if (queue == null)
            {
                WorkQueueType queueType = (from m in context.WorkQueueTypes 
                                           where (m.Id == typeId)
                                           select m).FirstOrDefault();

                
                // Throws only when no such queue exists and the type id is unknown.
                if (queueType == null)
                    throw new InvalidOperationException(WorkQueueClientStrings.ErrorUndefinedQueueTypeCreate + typeId);

                
                queue = new WorkQueue();
                queue.Name = name ?? queueType.Name;
                queue.EntityType = string.Empty;
                queue.Priority = 0;
                queue.TimeStamp = DateTime.UtcNow;
                context.AddToWorkQueues(queue);
                context.SetLink(queue, m => m.WorkQueueType, queueType);
                context.SaveChanges();
            }
            else if (errorIfExist)
            {
                // Null marks a duplicate; with errorIfExist false this branch is skipped and the
                // existing queue is returned.
                return null;
            }
            return queue;
        }

        /// <summary>
        /// Update work queue.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "This method is specific for WorkQueueModel, so passing of base class (ObjectContext) is not beneficial")]
        public static void UpdateQueue(WorkQueueModelEntities context, WorkQueue queue)
        { 
            if ((context == null) || (queue == null)) 
                return;

            // Called with the WorkQueues set name before the queue is marked, since UpdateObject
            // expects an entity the context tracks.
            context.AttachIfNeeded("WorkQueues", queue);
            context.UpdateObject(queue);
            // Sends the change at once, unlike UpdateElement.
            context.SaveChanges();
        }

        /// <summary>
        /// Remove work queue.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "This method is specific for WorkQueueModel, so passing of base class (ObjectContext) is not beneficial")]
        public static void RemoveQueue(WorkQueueModelEntities context, WorkQueue queue)
        {
            
            if ((context == null) || (queue == null)) 
                return;

            
            // A queue loaded through another context still has to be tracked here before
            // DeleteObject can mark it.
            context.AttachIfNeeded("WorkQueues", queue);
            context.DeleteObject(queue);
            context.SaveChanges();
        }

        /// <summary>
        /// Returns work queue elements.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static WorkQueueElement[] GetElementsInOrder(WorkQueueModelEntities context, WorkQueue queue)
        {
            // A null status and a count of 0 return every element of the queue in order.
            return GetElementsInOrder(context, queue, null, 0);
        }

        /// <summary>
        /// Returns work queue elements.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static WorkQueueElement[] GetElementsInOrder(WorkQueueModelEntities context, WorkQueue queue, String status)
        {
            return GetElementsInOrder(context, queue, status, 0);
        }

        /// <summary>
        /// Returns work queue elements.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static WorkQueueElement[] GetElementsInOrder(WorkQueueModelEntities context, WorkQueue queue, String status, int number)
        {
            if ((context == null) || (queue == null))
                return null;

            // A number of zero or less returns every matching element; 3 returns at most the first
            // three by Priority and TimeStamp.
            if (number > 0)
            {
                // A blank status keeps elements of every status; otherwise the status must match,
                // ignoring case.
                return (from m in context.WorkQueueElements.Expand(m => m.WorkQueue)
                        where
                            (m.WorkQueue.Id == queue.Id) &&

                            ((String.IsNullOrWhiteSpace(status)) || (status.Equals(m.Status, StringComparison.InvariantCultureIgnoreCase)))
                        orderby m.Priority, m.TimeStamp
                        select m).Take(number).ToArray();
            }
            
            return (from m in context.WorkQueueElements.Expand(m => m.WorkQueue)
                    where
                        (m.WorkQueue.Id == queue.Id) &&

                        ((String.IsNullOrWhiteSpace(status)) || (status.Equals(m.Status, StringComparison.InvariantCultureIgnoreCase)))
                    orderby m.Priority, m.TimeStamp
                    select m).ToArray();
            
        }

        /// <summary>
        /// Returns work queue element from a specified queue by specified entity ID.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static WorkQueueElement FindElementByEntityId(WorkQueueModelEntities context, WorkQueue queue, String entityId)
        {
            if ((context == null) || (queue == null))
                return null;

            // A blank entityId matches any element, so the first element of the queue is returned.
            // The element's properties are expanded along with it.
            return (from m in context.WorkQueueElements.Expand(m => m.WorkQueue).Expand(m => m.WorkQueueElementProperties)
                    where
                        (m.WorkQueue.Id == queue.Id) &&

                        ((String.IsNullOrWhiteSpace(entityId)) || (m.EntityId.Equals(entityId, StringComparison.InvariantCultureIgnoreCase)))
                    select m).FirstOrDefault();
        }

        /// <summary>
        /// Add a new element to a work queue.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        public static void AddElement(WorkQueueModelEntities context, WorkQueue queue, WorkQueueElement element)
        {
            if ((context == null) || (queue == null) || (element == null))
                return;
            // The queue is attached so that the new element's link points at an entity this
            // context tracks.
            context.AttachIfNeeded("WorkQueues", queue);
            context.AddToWorkQueueElements(element);
            // Nothing is saved; the element reaches the service only when the caller calls
            // SaveChanges.
            context.SetLink(element, m => m.WorkQueue, queue);
        }

        /// <summary>
        /// Remove an element from a work queue.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "This method is specific for WorkQueueModel, so passing of base class (ObjectContext) is not beneficial")]
        public static void RemoveElement(WorkQueueModelEntities context, WorkQueueElement element)
        {
            if ((context == null) || (element == null)) 
                return;
            
            // Elements are attached under the WorkQueueElements set, not the queue set.
            context.AttachIfNeeded("WorkQueueElements", element);
            // Only marks the element for deletion; SaveChanges must follow.
            context.DeleteObject(element);
        }

        /// <summary>
        /// Update an element of a work queue.
        /// </summary>
        /// <param name="context">WorkQueue context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "This method is specific for WorkQueueModel, so passing of base class (ObjectContext) is not beneficial")]
        public static void UpdateElement(WorkQueueModelEntities context, WorkQueueElement element)
        {
            if ((context == null) || (element == null))
                return;

            context.AttachIfNeeded("WorkQueueElements", element);
            // Only marks the element as modified; SaveChanges must follow.
            context.UpdateObject(element);
        }
    }
}
