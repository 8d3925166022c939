/*
 * Keeps client-side event handler strings by key for derived classes. GetValue wraps a stored
 * string in a new ClientEvent, and SetValue stores a ClientEvent's handler text or removes the key
 * when given null. The attribute collection is created on first access over a case-insensitive
 * StateBag.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.ComponentModel;

namespace WellaNor.Web.Controls {
  public class ClientEvent {
    public ClientEvent() {
    }

    public ClientEvent(string eventHandler) {
      EventHandler = eventHandler;
    }

    [Category("Behavior")]
    [PersistenceMode(PersistenceMode.Attribute)]
    public string EventHandler { get; set; }
  }

  public abstract class ClientEvents {
    private System.Web.UI.AttributeCollection _handlers;

    internal System.Web.UI.AttributeCollection Handlers {
      get {
        if (_handlers == null) {
          StateBag bag = new StateBag(true);
          _handlers = new System.Web.UI.AttributeCollection(bag);
        }
        return _handlers;
      }
      set {
        _handlers = value;
      }
    }

    /// <summary>
    /// Each call returns a fresh ClientEvent, so changing its EventHandler has no effect on the
    /// stored value until it is passed back to SetValue.
    /// </summary>
    protected ClientEvent GetValue(string key) {
      string value = this.Handlers[key];
      if (value != null) {
        return new ClientEvent(value);
      }
      return null;
    }

    protected void SetValue(string key, ClientEvent value) {
      if (value != null) {
        this.Handlers[key] = value.EventHandler;
      } else {
        this.Handlers.Remove(key);
      }
    }
  }
}
