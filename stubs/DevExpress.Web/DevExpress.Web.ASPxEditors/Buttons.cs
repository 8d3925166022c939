// Stand-in for the DevExpress check box, radio button, button, label, hyperlink and image (DevExpress.Web.ASPxEditors),
// rendered as the plain HTML elements; a check box's state and a button's click come back from the post.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxEditors
{
    public class ASPxCheckBox : ASPxEdit
    {
        public string Text { get; set; }

        public bool Checked
        {
            get => Value as bool? ?? false;
            set => Value = value;
        }

        protected virtual string InputType => "checkbox";
        protected virtual string InputName => UniqueID;

        public event EventHandler CheckedChanged;

        protected override void RaisePostDataChangedEvent()
        {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>An unchecked box posts nothing, so any post of the form decides the state.</summary>
        protected override bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var old = Checked;
            Checked = postCollection.GetValues(InputName)?.Contains(UniqueID) ?? false;
            return old != Checked;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Label);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, InputType);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, InputName);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, UniqueID);
            if (Checked)
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            if (!Enabled || ReadOnly || !ClientEnabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.WriteEncodedText(Text ?? string.Empty);
            writer.RenderEndTag();
            RenderErrorText(writer);
        }
    }

    /// <summary>A radio button; those with one GroupName post under that name, so one of them is checked.</summary>
    public class ASPxRadioButton : ASPxCheckBox
    {
        public string GroupName { get; set; }

        protected override string InputType => "radio";
        protected override string InputName => string.IsNullOrEmpty(GroupName) ? UniqueID : GroupName;
    }

    public class ASPxButton : ASPxWebControl, IPostBackEventHandler
    {
        public string Text { get; set; }
        public bool AutoPostBack { get; set; } = true;
        public bool CausesValidation { get; set; } = true;
        public string ValidationGroup { get; set; }
        public bool ClientEnabled { get; set; } = true;

        public event EventHandler Click;

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Input;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, AutoPostBack ? "submit" : "button");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text ?? string.Empty);
            if (!ClientEnabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            if (CausesValidation)
                Page.Validate(ValidationGroup);
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ASPxLabel : ASPxEditBase
    {
        public string Text
        {
            get => Convert.ToString(Value);
            set => Value = value;
        }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Span;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Text);
        }
    }

    public class ASPxHyperLink : ASPxLabel
    {
        public string NavigateUrl { get; set; }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.A;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!string.IsNullOrEmpty(NavigateUrl))
                writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveUrl(NavigateUrl));
        }
    }

    public class ASPxImage : ASPxEditBase
    {
        public string ImageUrl { get; set; }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Img;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl(ImageUrl ?? string.Empty));
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, ToolTip ?? string.Empty);
        }
    }
}
