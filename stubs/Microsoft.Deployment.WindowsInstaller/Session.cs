// Stand-in for the Windows Installer session of WiX DTF (Microsoft.Deployment.WindowsInstaller), whose Session drives
// msi.dll: a plain in-memory session of the installer. Properties (an unset one reads ""), run modes, log and sent
// messages, the actions asked for, and the package Database. As msiexec does, DoAction(action, data) stores the data in
// the property named after the action, and a deferred action reads its CustomActionData from the "CustomActionData"
// property.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.Deployment.WindowsInstaller
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute
    {
    }

    public enum ActionResult { Success, UserExit, Failure }

    public enum InstallRunMode { Rollback }

    public enum InstallMessage { CommonData }

    public class Session
    {
        readonly Dictionary<string, string> properties = new Dictionary<string, string>();
        readonly HashSet<InstallRunMode> modes = new HashSet<InstallRunMode>();

        public Session() : this(new Database()) { }

        public Session(Database database) { Database = database; }

        public Database Database { get; }

        /// <summary>Logged and sent messages, in order.</summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>Actions run or scheduled through DoAction, in order.</summary>
        public List<string> Actions { get; } = new List<string>();

        public string this[string property]
        {
            get { string value; return properties.TryGetValue(property, out value) ? value : string.Empty; }
            set { properties[property] = value ?? string.Empty; }
        }

        /// <summary>The properties set, by name.</summary>
        public IReadOnlyDictionary<string, string> Properties => properties;

        public CustomActionData CustomActionData => new CustomActionData(this["CustomActionData"]);

        public bool GetMode(InstallRunMode mode) => modes.Contains(mode);

        public void SetMode(InstallRunMode mode, bool value)
        {
            if (value) modes.Add(mode); else modes.Remove(mode);
        }

        public void DoAction(string action, CustomActionData actionData)
        {
            this[action] = actionData.ToString();
            Actions.Add(action);
        }

        public void Log(string msg) => Messages.Add(msg);

        public void Log(string format, params object[] args) => Log(string.Format(CultureInfo.InvariantCulture, format, args));

        public void Message(InstallMessage messageType, Record record) => Messages.Add(messageType + ": " + record);
    }
}
