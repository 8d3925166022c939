/*
 * Reads a plain key=value text file into a dictionary, and when asked, re-reads it whenever the
 * file is changed, created, deleted or renamed. Each parse fills a fresh dictionary and only then
 * replaces the previous one, so readers see either the old set or the new one, never a half-built
 * one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace WellaNor.VMPS.CommonUtilities
{
    public class PropertyFile
    {
        /// <summary>
        /// Lines whose first character is # or ; never match. The key is the text before the first
        /// '=' with surrounding whitespace removed, and the value is everything after the '=' minus
        /// its leading whitespace. For example, "  Port = 80 " gives key "Port" and value "80 ",
        /// trailing space included. Lines with no '=', such as "[Section]", do not match.
        /// </summary>
        private static readonly Regex _propertyLinePattern = new Regex(@"^(?![#;])\s*(?<key>[^=]*\S)\s*=\s*(?<value>.*)$", RegexOptions.Compiled);

        private readonly string _pathname;
        private IDictionary<string, string> _properties;
        private readonly FileSystemWatcher _watcher = new FileSystemWatcher();

        public PropertyFile(string pathname, bool watchForChanges)
        {
            _pathname = pathname;

            // Initialize the monitored properties
            OnFileChanged(null, null);

            // If requested, watch the file for changes
            if (watchForChanges)
            {
                // The watcher needs the folder and file name apart; a bare file name is resolved
                // against the current directory first.
                _watcher.Path = Path.GetDirectoryName(Path.GetFullPath(pathname));
                _watcher.Filter = Path.GetFileName(pathname);
                _watcher.Changed += OnFileChanged;
                _watcher.Created += OnFileChanged;
                _watcher.Deleted += OnFileChanged;
                _watcher.Renamed += OnFileChanged;
                // Change events arrive on watcher threads and re-run ParseFile there.
                _watcher.EnableRaisingEvents = true;
            }
        }

        public string Pathname
        {
            get { return _pathname; }
        }

        public string this[string key]
        {
            get
            {
                string value;
                // _properties is still null only if the first parse failed. Keys compare with
                // case.
                if (_properties == null || !_properties.TryGetValue(key, out value))
                {
                    return null;
                }

                return value;
            }
        }

        public IDictionary<string, string> Properties
        {
            get { return _properties; }
        }

        protected virtual void ParseFile()
        {
            try
            {
                Dictionary<string, string> tempProperties = new Dictionary<string, string>();

                // A missing file yields an empty dictionary, not null.
                if (File.Exists(Pathname))
                {
                    using (FileStream propertyFileStream = File.Open(Pathname, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (var reader = new StreamReader(propertyFileStream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            var property = ParseLine(line);
                            if (property.HasValue)
                            {
                                // A key that appears again later in the file overwrites the
                                // earlier value.
                                tempProperties[property.Value.Key] = property.Value.Value;
                            }
                        }
                    }
                }

                // This is reached only when reading succeeds. If any exception is thrown, the
                // earlier dictionary stays in place.
                _properties = tempProperties;
            }
            catch (Exception)
            {
            }
        }

        protected virtual KeyValuePair<string, string>? ParseLine(string line)
        {
            var match = _propertyLinePattern.Match(line);
            if (match.Success)
            {
                // An unmatched line returns null and is skipped by ParseFile.
                return new KeyValuePair<string, string>(match.Groups["key"].Value, match.Groups["value"].Value);
            }

            return null;
        }

        private void OnFileChanged(object sender, FileSystemEventArgs e)
        {
            ParseFile();
        }
    }
}
