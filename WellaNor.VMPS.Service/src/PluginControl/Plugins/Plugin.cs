/*
 * Base for every plugin kind, holding the file path that identifies it; subclasses may override
 * the path setter.
 */
namespace PluginControl.Plugins
{
    using System;

    [Serializable]
    public abstract class Plugin
    {
        private string _executablePath;

        protected Plugin()
        {
        }

        public virtual string ExecutablePath
        {
            get
            {
                return this._executablePath;
            }
            set
            {
                this._executablePath = value;
            }
        }
    }
}
