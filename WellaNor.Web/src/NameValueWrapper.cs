/*
 * Pairs a fixed position key with a NameValue and passes each property read and write straight
 * through to that NameValue, so edits made through a wrapper change the entry it wraps.
 */
using WellaNor.VMPS.Model;

namespace WellaNor.Web
{
    public class NameValueWrapper
    {
        /// <summary>
        /// Set once at construction and never changed, even if the list is later reordered.
        /// </summary>
        readonly int key;
        readonly NameValue property;

        public NameValueWrapper(int key, NameValue property)
        {
            this.key = key;
            this.property = property;
        }

        public int Key
        {
            get { return key; }
        }

        public string Name
        {
            get { return property.Name; }
            set { property.Name = value; }
        }

        public string Value
        {
            get { return property.Value; }
            set { property.Value = value; }
        }

        public bool IsEncrypted
        {
            get { return property.IsEncrypted; }
            set { property.IsEncrypted = value; }
        }

        public bool IsRuntime
        {
            get { return property.IsRuntime; }
            set { property.IsRuntime = value; }
        }
    }
}
