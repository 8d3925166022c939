/*
 * A serializable unit of work to run in another AppDomain through
 * AssemblyController.InvokeAppDomain. That method sets Domain before calling back, so the copy
 * running remotely and the caller's instance both know the target. While running outside the
 * default domain, the indexer stores values as domain data. Afterwards the caller calls
 * WriteAppDomainDataToProperties to copy each non-null value onto the property of the same name.
 */
using System;
using System.Reflection;

namespace PluginControl
{
    [Serializable]
    public abstract class InvocationPackage : IDisposable
    {
        public abstract void DoWork();

        public AppDomain Domain { get; set; }

        public void WriteAppDomainDataToProperties()
        {
            PropertyInfo[] properties = this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);

            foreach (PropertyInfo property in properties)
            {
                // Domain must be set before this is called; InvokeAppDomain sets it.
                var value = Domain.GetData(property.Name);
                if (value != null)
                {
                    property.SetValue(this, value, null);
                }
            }
        }

        protected object this[string propertyName]
        {
            get
            {
                return this.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(this,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty,
                    null,
                    null,
                    null);
            }
            set
            {
                // Any non-default domain counts as remote here, unlike AssemblyController, which
                // checks its "__secondary" marker.
                if (!AppDomain.CurrentDomain.IsDefaultAppDomain())
                {
                    AppDomain.CurrentDomain.SetData(propertyName, value);
                }
                else
                {
                    this.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, value,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty,
                        null,
                        null,
                        null);
                }
            }
        }

        public override string ToString()
        {
            return String.Format("Type: {0}\r\nDomain: {1}", GetType().FullName, (this.Domain != null ? this.Domain.FriendlyName : "null"));
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
