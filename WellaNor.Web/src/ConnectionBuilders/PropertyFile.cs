/*
 * Loads a text file of key/value lines into a dictionary, splitting each line on '=' or, when
 * usePipe is set, on '|'. Parsing runs once in the constructor and, if requested, again whenever a
 * FileSystemWatcher reports the file changed, created, deleted or renamed. Each parse builds a
 * fresh dictionary and swaps it in whole, so readers see either the old or the new contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace WellaNor.Web.ConnectionBuilders {
  public class PropertyFile {
    /// <summary>
    /// Lines starting with '#' or ';' are skipped. The key runs up to the first separator with
    /// surrounding whitespace trimmed, and the value is everything after the separator and the
    /// whitespace that follows it, so 'Name = a=b' gives key 'Name' and value 'a=b'.
    /// </summary>
    private static readonly Regex propertyLinePattern = new Regex("^(?![#;])\\s*(?<key>[^=]*\\S)\\s*=\\s*(?<value>.*)$", RegexOptions.Compiled);
    private static readonly Regex pipeLinePattern = new Regex("^(?![#;])\\s*(?<key>[^\\|]*\\S)\\s*\\|\\s*(?<value>.*)$", RegexOptions.Compiled);

    private readonly string pathname;
    private IDictionary<string, string> properties;
    private readonly bool usePipe;
    private readonly FileSystemWatcher watcher = new FileSystemWatcher();

    public PropertyFile(string _pathname, bool watchForChanges, bool _usePipe = false) {
      pathname = _pathname;
      usePipe = _usePipe;
      // Runs the first parse synchronously, which calls the virtual ParseLine before any derived
      // constructor body has run.
      OnFileChanged(null, null);

      if (watchForChanges) {
        watcher.Path = Path.GetDirectoryName(Path.GetFullPath(pathname));
        watcher.Filter = Path.GetFileName(pathname);
        watcher.Changed += OnFileChanged;
        watcher.Created += OnFileChanged;
        watcher.Deleted += OnFileChanged;
        watcher.Renamed += OnFileChanged;
        watcher.EnableRaisingEvents = true;
      }
    }

    public IDictionary<string, string> Properties {
      get { return properties; }
    }

    public string Pathname {
      get { return pathname; }
    }

    public string this[string key] {
      get {
        string value;
        // Null both for a missing key and when no parse has succeeded yet.
        if (properties == null || !properties.TryGetValue(key, out value)) {
          return null;
        }

        return value;
      }
    }

    /// <summary>
    /// Reverse prefix match: returns the value of the first stored key that the given key starts
    /// with, ignoring case, so with 'abc' stored, 'abcdef' matches. When several keys qualify, the
    /// result depends on dictionary enumeration order.
    /// </summary>
    public string MatchStart(string key) {
      foreach (var property in properties) {
        if (key.StartsWith(property.Key, StringComparison.OrdinalIgnoreCase)) {
          return property.Value;
        }
      }
      return null;
    }

    protected virtual void ParseFile() {
      try {
        var properties = new Dictionary<string, string>();
        // A missing file yields an empty dictionary rather than keeping the old one.
        if (File.Exists(Pathname)) {
          using (var fileStream = File.Open(Pathname, FileMode.Open, FileAccess.Read, FileShare.Read)) {
            using (var reader = new StreamReader(fileStream)) {
              string line;
              while ((line = reader.ReadLine()) != null) {
                var property = ParseLine(line);
                if (property != null) {
                  // A later line overwrites an earlier line with the same key.
                  properties[property.Value.Key] = property.Value.Value;
                }
              }
            }
          }
        }

        // On any exception this assignment is skipped, so the previous dictionary, or null on the
        // first parse, stays in place.
        this.properties = properties;
      } catch (Exception) {
        // Do nothing
      }
    }

    protected virtual KeyValuePair<string, string>? ParseLine(string line) {
      var match = usePipe ? pipeLinePattern.Match(line) : propertyLinePattern.Match(line);
      if (match.Success) {
        return new KeyValuePair<string, string>(match.Groups["key"].Value, match.Groups["value"].Value);
      }
      return null;
    }

    private void OnFileChanged(Object sender, FileSystemEventArgs e) {
      ParseFile();
    }
  }
}
