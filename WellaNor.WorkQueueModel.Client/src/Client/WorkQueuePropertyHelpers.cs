/*
 * Reads and writes named string properties attached either to a work queue or to a work queue
 * element, with one matching set of methods for each owner. Lookups match the name
 * case-insensitively within that owner. The typed getters convert the stored string with the
 * TypeConverter for the target type and fall back to a default. The setters either create a new
 * property linked to its owner or change the value of the one they find. Setters only register the
 * addition or update on the given context; nothing here calls SaveChanges, so the caller must save
 * for the change to persist.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace WellaNor.WorkQueueModel.Client
{
    /// <summary>
    /// Helper methods
    /// </summary>
    public static class WorkQueuePropertyHelpers
    {
        #region Queue property helper methods

        /// <summary>
        /// Returns null for a null context, a null queue or a blank name. Otherwise it returns the
        /// first property of that queue whose name matches once both sides are lowered, so "Delay"
        /// and "delay" find the same row.
        /// </summary>
        public static WorkQueueProperty GetQueueProperty(WorkQueueModelEntities context, WorkQueue queue, string name)
        {
            if (context == null || queue == null || string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            var nameLower = name.ToLower();
            return context.WorkQueueProperties.Where(m => m.WorkQueue.Id == queue.Id && m.Name.ToLower() == nameLower).FirstOrDefault();
        }

        /// <summary>
        /// A missing property yields defaultValue, but a found property whose Value is null returns
        /// null rather than the default.
        /// </summary>
        public static string GetQueuePropertyValue(WorkQueueModelEntities context, WorkQueue queue, string name, string defaultValue)
        {
            var property = GetQueueProperty(context, queue, name);

            if (property == null)
            {
                return defaultValue;
            }

            return property.Value;
        }

        /// <summary>
        /// Converts the stored string with the TypeDescriptor converter for T. A missing property,
        /// a null value or any exception during conversion returns defaultValue. For example, with
        /// T as int and a default of -1, a stored "42" gives 42 and a stored "abc" gives -1.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public static T GetQueuePropertyValue<T>(WorkQueueModelEntities context, WorkQueue queue, string name, T defaultValue)
        {
            var valueString = GetQueuePropertyValue(context, queue, name, null);

            if (valueString != null)
            {
                try
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));

                    if (converter != null)
                    {
                        return (T)converter.ConvertFromString(valueString);
                    }
                }
                catch (Exception)
                {
                    // Eat error and let function return the default value
                }
            }

            return defaultValue;
        }

        public static void SetQueuePropertyValue(WorkQueueModelEntities context, WorkQueue queue, string name, string value)
        {
            // Creates new properties with all three flags false.
            SetQueuePropertyValue(context, queue, name, value, false, false, false);
        }

        /// <summary>
        /// A null context or queue, or a blank name, makes this return without doing anything.
        /// </summary>
        public static void SetQueuePropertyValue(WorkQueueModelEntities context, WorkQueue queue, string name, string value, bool isEncrypted, bool isRuntime, bool isHidden)
        {
            if (context == null || queue == null || string.IsNullOrWhiteSpace(name))
            {
                return;
            }

            context.AttachIfNeeded("WorkQueues", queue);

            var property = GetQueueProperty(context, queue, name);

            // A new property keeps the name exactly as given, along with all three flags. It is
            // added to the context first and then linked to its owning queue.
            if (property == null)
            {
                property = new WorkQueueProperty
                {
                    Name        = name,
                    Value       = value,
                    IsEncrypted = isEncrypted,
                    IsHidden    = isHidden,
                    IsRuntime   = isRuntime
                };

                context.AddToWorkQueueProperties(property);
                context.SetLink(property, obj => obj.WorkQueue, queue);
            }
            else
            {
                // An existing property keeps its stored name casing and its flags; only Value
                // changes, so isEncrypted, isRuntime and isHidden have no effect here.
                property.Value = value;
                context.UpdateObject(property);
            }
        }

        #endregion

        #region Element property helper methods

        /// <summary>
        /// Works like GetQueueProperty, with the same null and blank-name checks and the same
        /// lowered-name match, but scoped to the element's Id.
        /// </summary>
        public static WorkQueueElementProperty GetElementProperty(WorkQueueModelEntities context, WorkQueueElement element, string name)
        {
            if (context == null || element == null || string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            var nameLower = name.ToLower();
            return context.WorkQueueElementProperties.Where(m => m.WorkQueueElement.Id == element.Id && m.Name.ToLower() == nameLower).FirstOrDefault();
        }

        public static string GetElementPropertyValue(WorkQueueModelEntities context, WorkQueueElement element, string name, string defaultValue)
        {
            var property = GetElementProperty(context, element, name);

            if (property == null)
            {
                return defaultValue;
            }

            return property.Value;
        }

        /// <summary>
        /// Follows the same conversion and fallback rules as the queue version; for T as bool, a
        /// stored "True" gives true.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public static T GetElementPropertyValue<T>(WorkQueueModelEntities context, WorkQueueElement element, string name, T defaultValue)
        {
            var valueString = GetElementPropertyValue(context, element, name, null);

            if (valueString != null)
            {
                try
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));

                    if (converter != null)
                    {
                        return (T)converter.ConvertFromString(valueString);
                    }
                }
                catch (Exception)
                {
                    // Eat error and let function return the default value
                }
            }

            return defaultValue;
        }

        public static void SetElementPropertyValue(WorkQueueModelEntities context, WorkQueueElement element, string name, string value)
        {
            SetElementPropertyValue(context, element, name, value, false, false, false);
        }

        /// <summary>
        /// Uses the same create-or-update logic as the queue setter, keyed on the element; the
        /// flags apply only when the property is created.
        /// </summary>
        public static void SetElementPropertyValue(WorkQueueModelEntities context, WorkQueueElement element, string name, string value, bool isEncrypted, bool isRuntime, bool isHidden)
        {
            if (context == null || element == null || string.IsNullOrWhiteSpace(name))
            {
                return;
            }

            context.AttachIfNeeded("WorkQueueElements", element);

            var property = GetElementProperty(context, element, name);

            if (property == null)
            {
                property = new WorkQueueElementProperty
                {
                    Name        = name,
                    Value       = value,
                    IsEncrypted = isEncrypted,
                    IsHidden    = isHidden,
                    IsRuntime   = isRuntime
                };

                context.AddToWorkQueueElementProperties(property);
                context.SetLink(property, obj => obj.WorkQueueElement, element);
            }
            else
            {
                property.Value = value;
                context.UpdateObject(property);
            }
        }

        #endregion
    }
}
