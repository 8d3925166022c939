// Stand-in for the DevExpress text editors (DevExpress.Web.ASPxEditors): text box, memo, spin, date and time edits, calendar
// and track bar, each rendered as one HTML input (text, password, textarea, number, date, time, range) that posts its value
// back under the editor's UniqueID.
using System;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors.Internal;

namespace DevExpress.Web.ASPxEditors
{
    public class ASPxTextEdit : ASPxEdit
    {
        public virtual string Text
        {
            get => Value == null ? string.Empty : Convert.ToString(Value, CultureInfo.CurrentCulture);
            set => Value = string.IsNullOrEmpty(value) ? null : value;
        }

        public string NullText { get; set; }
        public int MaxLength { get; set; }

        public event EventHandler TextChanged;

        protected override void RaisePostDataChangedEvent()
        {
            TextChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void CreateControlHierarchy()
        {
            Controls.Add(new TextBoxControl(this));
        }

        /// <summary>The input's type and its value as text, set on the input before it renders.</summary>
        protected internal virtual void PrepareInput(InputControl input)
        {
            input.Text = Text;
        }
    }

    public class ASPxTextBox : ASPxTextEdit
    {
        public virtual bool Password { get; set; }

        protected internal override void PrepareInput(InputControl input)
        {
            base.PrepareInput(input);
            input.IsPassword = Password;
        }
    }

    public class ASPxMemo : ASPxTextEdit, System.Web.UI.INamingContainer
    {
        protected internal override void PrepareInput(InputControl input)
        {
            base.PrepareInput(input);
            input.InputType = null;
        }
    }

    public enum SpinEditNumberType { Integer, Float }

    public class ASPxSpinEdit : ASPxTextEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool AllowNull { get; set; } = true;
        public SpinEditNumberType NumberType { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
        public SpinButtons SpinButtons { get; } = new SpinButtons();

        public decimal Number
        {
            get => Value == null ? 0 : Convert.ToDecimal(Value, CultureInfo.CurrentCulture);
            set => Value = value;
        }

        public override object Value
        {
            get => base.Value;
            set => base.Value = value == null || value is string s && s.Length == 0 ? (AllowNull ? null : (object)MinValue) : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
        }

        protected override object ParseValue(string text)
        {
            // With MinValue and MaxValue both 0 the library leaves the number unbounded. This stub
            // still raises a negative number to 0 then, and treats a MaxValue of 0 by itself as no
            // maximum.
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var number) ? Math.Min(Math.Max(number, MinValue), MaxValue == 0 ? number : MaxValue) : base.ParseValue(text);
        }

        protected internal override void PrepareInput(InputControl input)
        {
            input.Text = Value == null ? string.Empty : Number.ToString(CultureInfo.InvariantCulture);
            input.InputType = "number";
            input.Attributes["min"] = MinValue.ToString(CultureInfo.InvariantCulture);
            if (MaxValue != 0)
                input.Attributes["max"] = MaxValue.ToString(CultureInfo.InvariantCulture);
            input.Attributes["step"] = NumberType == SpinEditNumberType.Float ? "any" : Increment.ToString(CultureInfo.InvariantCulture);
            if (HorizontalAlign == HorizontalAlign.Right)
                input.Style[HtmlTextWriterStyle.TextAlign] = "right";
        }
    }

    public class SpinButtons
    {
        public bool ShowIncrementButtons { get; set; } = true;
    }

    public class ASPxTimeEdit : ASPxTextEdit
    {
        public DateTime DateTime
        {
            get => Value as DateTime? ?? DateTime.MinValue;
            set => Value = value;
        }

        protected override object ParseValue(string text)
        {
            return TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out var time) ? DateTime.Date + time : base.ParseValue(text);
        }

        protected internal override void PrepareInput(InputControl input)
        {
            input.InputType = "time";
            input.Text = Value == null ? string.Empty : DateTime.ToString("HH:mm", CultureInfo.InvariantCulture);
        }
    }

    public class ASPxDateEdit : ASPxTextEdit
    {
        public DateTime Date
        {
            get => Value as DateTime? ?? DateTime.MinValue;
            set => Value = value;
        }

        public DateTime MinDate { get; set; }
        public bool AllowNull { get; set; } = true;
        public bool UseMaskBehavior { get; set; }
        public CalendarProperties CalendarProperties { get; } = new CalendarProperties();

        protected override object ParseValue(string text)
        {
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date.Date + Date.TimeOfDay : base.ParseValue(text);
        }

        protected internal override void PrepareInput(InputControl input)
        {
            input.InputType = "date";
            input.Text = Value == null ? string.Empty : Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (MinDate != DateTime.MinValue)
                input.Attributes["min"] = MinDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }

    public class CalendarProperties
    {
        public bool ShowClearButton { get; set; } = true;
        public bool ShowWeekNumbers { get; set; } = true;
    }

    public class ASPxCalendar : ASPxDateEdit
    {
        public DateTime SelectedDate
        {
            get => Date;
            set => Date = value;
        }

        public DateTime MaxDate { get; set; }
        public bool ShowTodayButton { get; set; } = true;

        protected internal override void PrepareInput(InputControl input)
        {
            base.PrepareInput(input);
            if (MaxDate != DateTime.MinValue)
                input.Attributes["max"] = MaxDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }

    public class ASPxTrackBar : ASPxTextEdit
    {
        protected override object ParseValue(string text)
        {
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var number) ? number : base.ParseValue(text);
        }

        protected internal override void PrepareInput(InputControl input)
        {
            base.PrepareInput(input);
            input.InputType = "range";
        }
    }
}

namespace DevExpress.Web.ASPxEditors.Internal
{
    /// <summary>The editor's input area: holds the input control that the editor prepares.</summary>
    public class TextBoxControl : WebControl
    {
        private readonly ASPxTextEdit _edit;

        public TextBoxControl(ASPxTextEdit edit)
            : base(HtmlTextWriterTag.Span)
        {
            _edit = edit;
        }

        protected override void CreateChildControls()
        {
            Controls.Add(new InputControl());
        }

        /// <summary>The input takes the editor's state as it is when rendered.</summary>
        protected override void RenderChildren(HtmlTextWriter writer)
        {
            foreach (var input in Controls.OfType<InputControl>())
            {
                input.Name = _edit.UniqueID;
                input.Enabled = _edit.Enabled && _edit.ClientEnabled;
                input.ReadOnly = _edit.ReadOnly;
                if (_edit.MaxLength > 0)
                    input.Attributes["maxlength"] = _edit.MaxLength.ToString(CultureInfo.InvariantCulture);
                if (!string.IsNullOrEmpty(_edit.NullText))
                    input.Attributes["placeholder"] = _edit.NullText;
                PrepareInputControl(input);
            }
            base.RenderChildren(writer);
        }

        protected virtual void PrepareInputControl(InputControl input)
        {
            _edit.PrepareInput(input);
        }
    }

    /// <summary>An HTML input (a textarea when InputType is null) posting Text under Name.</summary>
    public class InputControl : WebControl
    {
        public InputControl()
            : base(HtmlTextWriterTag.Input)
        {
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public string InputType { get; set; } = "text";
        public bool IsPassword { get; set; }
        public bool ReadOnly { get; set; }

        protected override HtmlTextWriterTag TagKey => InputType == null ? HtmlTextWriterTag.Textarea : HtmlTextWriterTag.Input;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, Name);
            if (ReadOnly)
                writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            if (InputType == null)
                return;
            writer.AddAttribute(HtmlTextWriterAttribute.Type, IsPassword ? "password" : InputType);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text ?? string.Empty);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (InputType == null)
                writer.WriteEncodedText(Text ?? string.Empty);
        }
    }
}
