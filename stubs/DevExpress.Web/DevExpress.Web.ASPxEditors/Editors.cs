// Stand-in for DevExpress.Web.ASPxEditors (DevExpress.Web.ASPxEditors): the editor bases. An editor keeps its Value in
// view state, renders a plain input named by its UniqueID, takes the posted value back (raising its change event) and
// then validates it against its ValidationSettings (required field, regular expression, the Validation event), so
// IsValid and ErrorText are set by the time the page's postback events run. Client-side settings are only kept.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxEditors
{
    public class ASPxEditBase : ASPxWebControl
    {
        public virtual object Value
        {
            get => ViewState["Value"];
            set => ViewState["Value"] = value;
        }

        public bool ReadOnly
        {
            get => (bool?)ViewState["ReadOnly"] ?? false;
            set => ViewState["ReadOnly"] = value;
        }

        public bool ClientEnabled { get; set; } = true;
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        public Style ReadOnlyStyle { get; } = new Style();

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (ReadOnly)
                ReadOnlyStyle.AddAttributesToRender(writer);
        }
    }

    public class ASPxEdit : ASPxEditBase, IPostBackDataHandler
    {
        public ValidationSettings ValidationSettings { get; } = new ValidationSettings();
        public Dictionary<string, object> JSProperties { get; } = new Dictionary<string, object>();
        public bool AutoPostBack { get; set; }

        public bool IsValid
        {
            get => (bool?)ViewState["IsValid"] ?? true;
            set => ViewState["IsValid"] = value;
        }

        public string ErrorText
        {
            get => (string)ViewState["ErrorText"];
            set => ViewState["ErrorText"] = value;
        }

        public event EventHandler<ValidationEventArgs> Validation;

        /// <summary>Checks the value against the settings and the Validation handlers; sets IsValid and ErrorText.</summary>
        public void Validate()
        {
            var settings = ValidationSettings;
            var text = Value == null ? string.Empty : Convert.ToString(Value);
            var pattern = settings.RegularExpression.ValidationExpression;
            var e = new ValidationEventArgs(Value, null, true);
            if (settings.RequiredField.IsRequired && text.Length == 0)
                e = new ValidationEventArgs(Value, settings.RequiredField.ErrorText ?? settings.ErrorText, false);
            else if (text.Length > 0 && !string.IsNullOrEmpty(pattern) && !Regex.IsMatch(text, "^(?:" + pattern + ")$"))
                e = new ValidationEventArgs(Value, settings.RegularExpression.ErrorText ?? settings.ErrorText, false);
            OnValidation(e);
            IsValid = e.IsValid;
            ErrorText = e.IsValid ? null : e.ErrorText;
        }

        protected virtual void OnValidation(ValidationEventArgs e)
        {
            Validation?.Invoke(this, e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Enabled && ClientEnabled && !ReadOnly && Page != null)
                Page.RegisterRequiresPostBack(this);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
            RenderErrorText(writer);
        }

        /// <summary>Shows the error text (or a mark with the text as its tool tip) of an invalid editor.</summary>
        protected void RenderErrorText(HtmlTextWriter writer)
        {
            if (IsValid)
                return;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxeErrorText");
            writer.AddAttribute(HtmlTextWriterAttribute.Title, ErrorText ?? string.Empty);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteEncodedText(ValidationSettings.ErrorDisplayMode == ErrorDisplayMode.Text ? ErrorText ?? string.Empty : "!");
            writer.RenderEndTag();
        }

        /// <summary>Takes the posted form value(s) of this editor; true when the value changed.</summary>
        protected virtual bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var posted = postCollection[UniqueID];
            if (posted == null)
                return false;
            var old = Value;
            Value = ParseValue(posted);
            return !Equals(old, Value);
        }

        /// <summary>The editor's value for the posted text.</summary>
        protected virtual object ParseValue(string text)
        {
            return text.Length == 0 ? null : text;
        }

        protected virtual void RaisePostDataChangedEvent()
        {
        }

        /// <summary>An editor whose input was posted validates the value it took.</summary>
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var changed = LoadPostData(postDataKey, postCollection);
            if (postCollection[UniqueID] != null)
                Validate();
            return changed;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() => RaisePostDataChangedEvent();
    }

    public class ValidationSettings
    {
        public string ErrorText { get; set; }
        public ErrorDisplayMode ErrorDisplayMode { get; set; } = ErrorDisplayMode.ImageWithTooltip;
        public Display Display { get; set; }
        public bool SetFocusOnError { get; set; }
        public string ValidationGroup { get; set; }
        public bool EnableCustomValidation { get; set; }
        public RequiredFieldValidationPattern RequiredField { get; } = new RequiredFieldValidationPattern();
        public RegularExpressionValidationPattern RegularExpression { get; } = new RegularExpressionValidationPattern();
    }

    public class RequiredFieldValidationPattern
    {
        public bool IsRequired { get; set; }
        public string ErrorText { get; set; }
    }

    public class RegularExpressionValidationPattern
    {
        public string ValidationExpression { get; set; }
        public string ErrorText { get; set; }
    }

    public class ValidationEventArgs : EventArgs
    {
        public ValidationEventArgs(object value, string errorText, bool isValid)
        {
            Value = value;
            ErrorText = errorText;
            IsValid = isValid;
        }

        public object Value { get; set; }
        public string ErrorText { get; set; }
        public bool IsValid { get; set; }
    }

    public enum ErrorDisplayMode { ImageWithTooltip, Text }

    public enum Display { Dynamic }
}
