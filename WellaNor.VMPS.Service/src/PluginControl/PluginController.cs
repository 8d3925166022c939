/*
 * Keeps one shared list of plugin files found in monitored directories and raises events as files
 * appear, change or vanish. AddMonitoredDirectory scans the top level for *.dll and *.exe files,
 * skips the controller's own assemblies and adds the rest, then attaches a FileSystemWatcher per
 * filter whose callbacks add, replace or remove entries keyed by path. Each file is classed as a
 * .NET DLL, a .NET EXE or a non-.NET EXE; assembly plugins read their type info when their path is
 * set. GenericPluginInvocationPackage reads the collection to find plugin types, while
 * ExecuteExePlugin starts executables found in the monitored directories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using PluginControl.Plugins.Info;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using PluginControl.Plugins;
using System.Diagnostics;
using System.Threading;
using WellaNor.Repository.Tracking;

namespace PluginControl
{
    #region Events
    public delegate void AddedPluginHandler(object sender, PluginEventArgs e);
    public delegate void RemovedPluginHandler(object sender, PluginEventArgs e);
    #endregion

    /// <summary>
    /// Usage: 
    /// 1) AddMonitoredDirectory() - set a directory to watch; this also scans it for existing plugins
    /// 2) Add Event listeners to AddedPlugin and RemovedPlugin
    /// </summary>
    [Serializable]
    public sealed class PluginController
    {
        #region Class Variables
        /// <summary>
        /// Created on first read of Controller and then reused for the rest of the process.
        /// </summary>
        private static PluginController _controller = null;
        /// <summary>
        /// A directory gets two watchers, one for *.dll and one for *.exe.
        /// </summary>
        private List<FileSystemWatcher> _watchers = new List<FileSystemWatcher>();
        /// <summary>
        /// Contains compares DirectoryInfo objects, and the string overload builds a new one each
        /// call, so a path given twice is scanned again; entries are replaced by path rather than
        /// duplicated, but AddedPlugin fires again.
        /// </summary>
        private List<DirectoryInfo> _monitoredDirectories = new List<DirectoryInfo>();
        private PluginCollection _plugins = new PluginCollection();
        #endregion

        #region Constructor
        private PluginController()
        {            
        }
        #endregion

        public static PluginController Controller
        {
            get
            {
                if (_controller == null)
                    _controller = new PluginController();
                return _controller;
            }
        }

        #region Directory Monitor
        /// <summary>
        /// Starts monitoring a directory for new or removed plugins
        /// </summary>
        /// <param name="dir">Directory plugins are located in</param>
        public void AddMonitoredDirectory(DirectoryInfo dir)
        {
            if (!(_monitoredDirectories.Contains(dir)))
            {
                _monitoredDirectories.Add(dir);

                //do an initial directory scan
                DoInitialDirectoryScan(dir, "*.dll");
                DoInitialDirectoryScan(dir, "*.exe");
                //create a watcher for future changes
                CreateFileSystemWatcher(dir, "*.dll");
                CreateFileSystemWatcher(dir, "*.exe");
            }
        }

        public void AddMonitoredDirectory(string path)
        {
            AddMonitoredDirectory(new DirectoryInfo(path));
        }

        /// <summary>
        /// Matches on the directory's full path with ordinal string equality and returns the first
        /// watcher found, whatever its filter.
        /// </summary>
        private FileSystemWatcher GetFileSystemWatcher(DirectoryInfo directoryToWatch)
        {
            foreach (FileSystemWatcher watcher in _watchers)
                if (object.Equals(directoryToWatch.FullName, watcher.Path))
                    return watcher;
            return null;
        }

        private void DoInitialDirectoryScan(DirectoryInfo directoryToScan, string searchString)
        {
            foreach (FileInfo file in directoryToScan.GetFiles(searchString, SearchOption.TopDirectoryOnly))
            {
                if (CanPluginBeAdded(file.FullName))
                {
                    Logs.WriteInfo(string.Format("\tAdding {0}", file.FullName));
                    AddPlugin(file.FullName, PluginControllerMode.InitialDirectoryScan);             
                }
            }
        }

        private void CreateFileSystemWatcher(DirectoryInfo directoryToWatch, string searchString)
        {
            FileSystemWatcher watcher = GetFileSystemWatcher(directoryToWatch);
            // Only a watcher found in _watchers with the same filter is disposed and taken out of
            // that list.
            if (watcher != null && watcher.Filter == searchString)
            {
                watcher.Dispose();
                _watchers.Remove(watcher);
            }

            Logs.WriteInfo(string.Format("\tWatching {0} in {1}", directoryToWatch.FullName, searchString));

            // Watches only files matching the filter and, as the next line sets, only the top
            // level, the same scope as the initial scan.
            watcher = new FileSystemWatcher(directoryToWatch.FullName, searchString);

            watcher.IncludeSubdirectories = false;

            watcher.Changed += new FileSystemEventHandler(Watcher_Changed);
            watcher.Created += new FileSystemEventHandler(Watcher_Created);
            watcher.Deleted += new FileSystemEventHandler(Watcher_Deleted);
            watcher.Renamed += new RenamedEventHandler(Watcher_Renamed);

            // Turned on only after all handlers are attached, so no event is missed between
            // creation and wiring.
            watcher.EnableRaisingEvents = true;
            _watchers.Add(watcher);
        }

        /// <summary>
        /// Handled as a removal of the old path followed by an addition of the new one, each
        /// raising its own event.
        /// </summary>
        void Watcher_Renamed(object sender, RenamedEventArgs e)
        {
            RemovePlugin(e.OldFullPath);
            AddPlugin(e.FullPath, PluginControllerMode.ContinuousDirectoryMonitoring);
        }

        void Watcher_Deleted(object sender, FileSystemEventArgs e)
        {
            RemovePlugin(e.FullPath, PluginControllerMode.ContinuousDirectoryMonitoring);
        }

        void Watcher_Created(object sender, FileSystemEventArgs e)
        {
            if (CanPluginBeAdded(e.FullPath))
                AddPlugin(e.FullPath, PluginControllerMode.ContinuousDirectoryMonitoring);
        }

        /// <summary>
        /// Re-adding replaces the entry with the same path, so an assembly's type info is read
        /// again and AddedPlugin fires once more.
        /// </summary>
        void Watcher_Changed(object sender, FileSystemEventArgs e)
        {
            if (CanPluginBeAdded(e.FullPath))
                AddPlugin(e.FullPath, PluginControllerMode.ContinuousDirectoryMonitoring);
        }
        #endregion

        #region General Util functions
        /// <summary>
        /// For example, a .exe that is not a .NET assembly becomes NonDotNetExe, while a .dll that
        /// is not one becomes Invalid and is not added.
        /// </summary>
        private PluginType GetPluginType(string path)
        {
            AssemblyController.AssemblyExecutableType assemblyType = AssemblyController.GetAssemblyExecutableType(path);
            switch (assemblyType)
            {
                case AssemblyController.AssemblyExecutableType.AssemblyDll:
                    return PluginType.DotNetAssemblyDll;

                case AssemblyController.AssemblyExecutableType.AssemblyExe:
                    return PluginType.DotNetAssemblyExe;

                case AssemblyController.AssemblyExecutableType.Invalid:  //the file could be locked and still copying
                    if (new FileInfo(path).Extension.Equals(".exe", StringComparison.OrdinalIgnoreCase))
                        return PluginType.NonDotNetExe;
                    break;
            }
            return PluginType.Invalid;
        }


        /// <summary>
        /// Searches through all monitored directories until it finds the matching file there
        /// </summary>
        /// <param name="pluginName">Name of the plugin eg. AEMExecutor.exe</param>
        private FileInfo GetPluginFile(string pluginName)
        {
            foreach (DirectoryInfo dir in _monitoredDirectories)
            {
                FileInfo[] files = dir.GetFiles(pluginName);
                if (files != null && files.Length > 0)
                    return files[0];
            }
            return null;
        }

        /// <summary>
        /// Wraps a value in quotes for a process command line: backslashes before a quote are
        /// doubled and the quote gets one more, and trailing backslashes are doubled before the
        /// closing quote. For example, a"b gives "a\"b" and C:\dir\ gives "C:\dir\\"; null gives an
        /// empty quoted pair.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
        #endregion

        #region Plugin Management
        public enum PluginType { DotNetAssemblyDll, DotNetAssemblyExe, NonDotNetExe, Invalid }

        /// <summary>
        /// Gets all plugins
        /// </summary>
        public PluginCollection Plugins
        {
            get { return _plugins; }
        }

        /// <summary>
        /// Checks if a plugin can be imported...
        /// 
        /// This is really to prevent loading a plugin that shares the
        /// same assembly location as the assembly that contains the Controller.
        /// </summary>
        /// <param name="path">the path to the potential plugin</param>
        private bool CanPluginBeAdded(string path)
        {
            var lstAssemblies = new List<System.Reflection.Assembly>();
            lstAssemblies.Add(this.GetType().Assembly);
            lstAssemblies.Add(typeof(WorkflowExtensions.IInterWorkflowDataItem).Assembly);

            foreach (var asm in lstAssemblies)
            {
                try
                {
                    if (new Uri(asm.CodeBase).Equals(new Uri(path)))
                        return false;
                    if (asm.Location.Equals(path, StringComparison.OrdinalIgnoreCase))
                        return false;
                }
                catch (Exception)
                {
                    //this happens when getting the location of an assembly fails
                }
            }
            return true;
        }

        #region Add Plugin
        /// <summary>
        /// Method to add a plugin with the given path
        /// </summary>
        /// <param name="path">path to the DLL or EXE</param>
        public void AddPlugin(string path)
        {
            Plugin p = AddPluginWorker(path);
            if (p != null && AddedPlugin != null)
                AddedPlugin(this, new PluginControl.PluginEventArgs() { ChangedPlugin = p, Mode = PluginControllerMode.Undefined });
        }

        private void AddPlugin(string path, PluginControllerMode mode)
        {
            Plugin p = AddPluginWorker(path);
            if (p != null && AddedPlugin != null)
                AddedPlugin(this, new PluginControl.PluginEventArgs() { ChangedPlugin = p, Mode = mode });
        }
        /// <summary>
        /// Stores the plugin under its path, replacing any entry whose path matches
        /// case-insensitively; an Invalid file returns null and no event follows.
        /// </summary>
        private Plugin AddPluginWorker(string path)
        {
            PluginType pluginType = GetPluginType(path);
            Plugin plugin = null;
            switch (pluginType)
            {
                case PluginType.DotNetAssemblyDll:
                    // Setting ExecutablePath on an assembly plugin reads its types at this point.
                    plugin = new PluginAssemblyDll() { ExecutablePath = path };
                    break;
                case PluginType.DotNetAssemblyExe:
                    plugin = new PluginAssemblyExe() { ExecutablePath = path };
                    break;
                case PluginType.NonDotNetExe:
                    plugin = new PluginNonAssemblyExe() { ExecutablePath = path };
                    break;
                case PluginType.Invalid:
                    break;
            }
            if (plugin != null)
                this._plugins[path] = plugin;
            return plugin;
        }
        #endregion

        #region Remove Plugin
        /// <summary>
        /// RemovedPlugin fires even when no plugin had that path, and then ChangedPlugin is null.
        /// </summary>
        public void RemovePlugin(string path)
        {
            Plugin p = RemovePluginWorker(path);
            if (RemovedPlugin != null)
                RemovedPlugin(this, new PluginControl.PluginEventArgs() { ChangedPlugin = p, Mode = PluginControllerMode.Undefined });
        }

        private void RemovePlugin(string path, PluginControllerMode mode)
        {
            Plugin p = RemovePluginWorker(path);
            if (RemovedPlugin != null)
                RemovedPlugin(this, new PluginControl.PluginEventArgs() { ChangedPlugin = p, Mode = mode });
        }

        /// <summary>
        /// Returns the removed plugin, or null when the path was not in the collection.
        /// </summary>
        private Plugin RemovePluginWorker(String path)
        {
            Plugin p = _plugins[path];
            if (p != null)
                _plugins.Remove(path);
            return p;
        }
        #endregion
        #endregion

        #region Executing Plugin Exe's
        /// <summary>
        /// executes the specified plugin
        /// </summary>          
        /// <param name="pluginName">Name of the plugin to execute, for example: AEMExecutor.exe</param>
        /// <param name="parameters">Parameters to pass to the plugin</param>
        /// <returns>Results from the StandardOut of the process that was generated by the plugin</returns>
        public string ExecuteExePlugin(bool executeSynchronously, string pluginName, object[] parameters)
        {
            FileInfo plugin = GetPluginFile(pluginName);
            if (plugin == null)
            {
                throw new InvalidPluginException(string.Format("The {0} plugin is not a valid EXE plugin", pluginName));
            }

            //create a parameter string
            string paramStr = string.Empty;
            for (int i = 0; i < parameters.Length; i++)
            {
                if (i > 0) paramStr += " ";
                paramStr += QuoteArgument(Convert.ToString(parameters[i]));
            }

            string result = string.Empty;

            Process proc = new Process();
            proc.StartInfo = new ProcessStartInfo(plugin.FullName, paramStr);

            proc.ErrorDataReceived += ((sender, e) => { result = proc.StandardError.ReadToEnd(); });
            proc.OutputDataReceived += ((sender, e) => { result = proc.StandardOutput.ReadToEnd(); });

            if (executeSynchronously)
            {
                // Shell execution is switched off so that standard output can be redirected and
                // read here.
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                bool started = proc.Start();
                if (started)
                {
                    // Reads all standard output, then waits for the process to exit.
                    result = proc.StandardOutput.ReadToEnd();
                    proc.WaitForExit();
                    return result;
                }
                else
                {
                    throw new InvalidPluginException(string.Format("Execution of {0} plugin failed", pluginName));
                }
            }
            else
            {
                // The process is started on a new thread and the method returns Started at once,
                // so a failure to start is only logged, never thrown to the caller.
                ParameterizedThreadStart start = new ParameterizedThreadStart((obj) =>
                {
                    try
                    {
                        Process p = (Process)obj;
                        bool started = p.Start();
                        if (!started)
                        {
                            throw new InvalidPluginException(string.Format("Execution of {0} plugin failed", pluginName));
                        }
                    }
                    catch (System.Exception x)
                    {
                        Logs.WriteException("PluginController: Ignoring exception: ", x);
                    }
                });
                Thread thread = new Thread(start);
                thread.Start(proc);
                return "Started";
            }
        }
        #endregion 

        #region Plugin Controller Exception
        /// <summary>
        /// Same constructor set as Exception, including the one used when rebuilding from
        /// serialized data.
        /// </summary>
        [Serializable]
        public class PluginControllerException : Exception
        {
            public PluginControllerException(): base()
            {
            }
            public PluginControllerException(string message): base(message)
            {            
            }

            public PluginControllerException(string message, Exception innerException): base(message, innerException)
            {             
            }

            public PluginControllerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
            {              
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised synchronously by the add and remove methods, including from watcher callbacks.
        /// </summary>
        public event AddedPluginHandler AddedPlugin;
        public event RemovedPluginHandler RemovedPlugin;
        #endregion
    }

    #region PluginEventArgs
    [Serializable]
    public class PluginEventArgs : EventArgs
    {
        /// <summary>
        /// Null in a removal event when no plugin matched the path.
        /// </summary>
        public Plugin ChangedPlugin { get; set; }
        public PluginControllerMode Mode { get; set; }
    }

    /// <summary>
    /// InitialDirectoryScan comes from AddMonitoredDirectory, ContinuousDirectoryMonitoring from
    /// watcher events, and Undefined from the public add and remove methods.
    /// </summary>
    public enum PluginControllerMode  { Undefined = 0, InitialDirectoryScan = 1, ContinuousDirectoryMonitoring = 2};
    #endregion
}
