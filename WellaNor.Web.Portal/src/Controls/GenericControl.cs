/*
 * Renders one property definition as a web editor, chosen by the definition's control type name,
 * and reads the edited value back as a string. CreateControlInstance builds the editor and adds it
 * to the control tree. BindControlAttributes lets the base class load the definitions and then
 * fills the editor from Definition. GetPropertyValues converts the editor's current state into a
 * single-item list. Each of these parses Definition.ControlTypeName into ControlTypeEnum on its
 * own, so one name must reach matching cases in all three. SetValueChangedEvent works on the
 * editor that CreateControlInstance created, so it must run after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using WellaNor.Web;
using WellaNor.Web.Extensions.ManagementModel;
using WellaNor.ManagementModel;
using Resources;

namespace WellaNor.Web.Controls
{
    public class GenericControl : DynamicControl
    {
        //Private members
        private Control baseControl;

        #region Public Methods

        /// <summary>
        /// Event subscribed delegate to handle the value change in EntityEdit.ascx
        /// </summary>
        /// <param name="valueChanged"></param>
        public override void SetValueChangedEvent(EventHandler valueChanged)
        {
            // Member access is resolved at run time, so the editor must expose an AutoPostBack
            // property and a SelectedIndexChanged event that accepts an EventHandler; otherwise
            // the binder fails at run time.
            dynamic baseControlDynamic = baseControl;
            // AutoPostBack makes a selection change post the page back, so the server-side handler
            // attached below actually runs.
            baseControlDynamic.AutoPostBack = true;

            EventHandler updateImages = new EventHandler(valueChanged);
            baseControlDynamic.SelectedIndexChanged += updateImages;
        }

        public override void CreateControlInstance()
        {
            // The editor is built only once. Later calls reuse it but still reset its ID, reapply
            // the skin and add it to Controls again.
            if (baseControl == null)
            {
                // Enum.Parse is case-sensitive and throws when ControlTypeName is not a
                // ControlTypeEnum member, so an unknown name fails here rather than falling
                // through to the default case.
                switch ((ControlTypeEnum)(Enum.Parse(typeof(ControlTypeEnum), Definition.ControlTypeName)))
                {
                    case ControlTypeEnum.Label:
                    // Label and Link both render as raw markup in a Literal; they differ only in
                    // the text that BindControlAttributes writes into it.
                    case ControlTypeEnum.Link:

                        baseControl = new Literal();
                        break;

                    case ControlTypeEnum.DropDownList:

                        baseControl = new ASPxComboBox() { DropDownStyle = DropDownStyle.DropDownList };
                        break;

                    case ControlTypeEnum.Selector:

                        // Selector accepts typed text and narrows the items to those whose text
                        // contains the input, while DropDownList restricts entry to the listed
                        // items.
                        baseControl = new ASPxComboBox() { DropDownStyle = DropDownStyle.DropDown, IncrementalFilteringMode = IncrementalFilteringMode.Contains };
                        break;

                    case ControlTypeEnum.Integer:

                        baseControl = new ASPxSpinEdit() { NumberType = SpinEditNumberType.Integer };
                        break;

                    case ControlTypeEnum.Boolean:

                        baseControl = new ASPxCheckBox();
                        break;

                    case ControlTypeEnum.Memo:

                        baseControl = new MemoEx();
                        break;

                    case ControlTypeEnum.Password:

                        baseControl = new PasswordTextBox();
                        break;

                    case ControlTypeEnum.DateTime:

                        baseControl = new DateTimeEdit() { ShowNone = true };
                        break;

                    default:
                        // String and every type not listed above land here. The cast to Control
                        // gives both branches of the conditional one common type.
                        baseControl = Definition.IsEncrypted ?
                            new EncryptedTextBox() :
                            (Control)new ASPxTextBox();
                        break;
                }
            }

            // Deriving the ID from the property name (for example, "Port" becomes "gc_Port") keeps
            // it the same across postbacks, so posted data maps back to the same editor.
            baseControl.ID = "gc_" + Definition.PropertyName;
            baseControl.ApplyStyleSheetSkin(Page);

            Controls.Add(baseControl);
        }

        /// <summary>
        /// Casts baseControl with as for each type, so the editor must already exist and must match
        /// the type that CreateControlInstance chose for the same ControlTypeName.
        /// </summary>
        public override void BindControlAttributes(List<PropertyDefinition> propertyDefinitions)
        {
            //Invoke the base method to load the control with the propertyvalues
            base.BindControlAttributes(propertyDefinitions);

            switch ((ControlTypeEnum)(Enum.Parse(typeof(ControlTypeEnum), Definition.ControlTypeName)))
            {
                case ControlTypeEnum.Label:

                    var literal = baseControl as Literal;
                    BindLiteral(literal);
                    break;

                case ControlTypeEnum.Link:

                    var link = baseControl as Literal;
                    BindLink(link);
                    break;

                case ControlTypeEnum.String:

                    var textBox = baseControl as ASPxTextBox;
                    BindTextEdit(textBox);
                    break;

                case ControlTypeEnum.DropDownList:
                case ControlTypeEnum.Selector:

                    var comboBox = baseControl as ASPxComboBox;
                    BindComboBox(comboBox);
                    break;

                case ControlTypeEnum.Integer:

                    var spinEdit = baseControl as ASPxSpinEdit;
                    BindSpinEdit(spinEdit);
                    break;

                case ControlTypeEnum.Boolean:

                    var checkBox = baseControl as ASPxCheckBox;
                    BindCheckBox(checkBox);
                    break;

                case ControlTypeEnum.Memo:

                    var memo = baseControl as MemoEx;
                    BindMemo(memo);
                    break;

                case ControlTypeEnum.Password:

                    var passwordTextBox = baseControl as PasswordTextBox;
                    BindTextEdit(passwordTextBox);
                    break;

                case ControlTypeEnum.DateTime:

                    var dateTimeEdit = baseControl as DateTimeEdit;
                    BindDateTime(dateTimeEdit);
                    break;

                // Any type without a case here leaves the editor unbound.
                default:
                    break;
            }
        }

        #endregion

        #region Private Methods

        private void BindLiteral(Literal literal)
        {
            literal.Text = Definition.PropertyValue;
        }

        private void BindLink(Literal literal)
        {
            // Literal writes its Text into the page unescaped, so the resolved URL is
            // attribute-encoded and the display name is HTML-encoded before they are concatenated.
            literal.Text = "<a href=\"" + System.Web.HttpUtility.HtmlAttributeEncode(UrlUtility.ResolveUrlEx(Definition.PropertyValue)) + "\">" +
                System.Web.HttpUtility.HtmlEncode(Definition.DisplayName) + "</a>";
        }

        private void BindTextBox(ASPxTextBox textBox)
        {
            BindEdit(textBox);
            textBox.MaxLength = 256;
        }

        private void BindMemo(MemoEx memo)
        {
            BindTextEdit(memo);
            // Gives the memo a fixed height and caps input at 256 characters.
            memo.Height = 50;
            memo.MaxLength = 256;
        }
        private void BindCheckBox(ASPxCheckBox checkBox)
        {
            BindEdit(checkBox);
            bool boolValue;
            // An empty or unparsable value leaves the check box unchanged. TryParse accepts "True"
            // and "False" in any letter case, which matches what GetPropertyValues writes back.
            if (Boolean.TryParse(Definition.PropertyValue, out boolValue))
            {
                checkBox.Checked = boolValue;
            }

            // The display name becomes the check box's own caption.
            checkBox.Text = Definition.DisplayName;
        }

        private void BindSpinEdit(ASPxSpinEdit spinEdit)
        {

            BindEdit(spinEdit);
            spinEdit.Width = 100;
            // Limits fall back to the full int range when missing or unparsable; values are parsed
            // as int to match the spin edit's Integer number type, so "2.5" is ignored.
            int intValue;

            //MIN 
            if (int.TryParse(Definition.MinValue(), out intValue))
            {
                spinEdit.MinValue = intValue;
            }
            else
            {
                spinEdit.MinValue = (int.MinValue);
            }

            //MAX
            if (int.TryParse(Definition.MaxValue(), out intValue))
            {
                spinEdit.MaxValue = intValue;
            }
            else
            {
                spinEdit.MaxValue = (int.MaxValue);
            }

            //Increment
            if (int.TryParse(Definition.Interval(), out intValue))
            {
                // Increment has no fallback, so an unparsable interval keeps the editor's default
                // step.
                spinEdit.Increment = intValue;
            }
            
            //Default Value
            if(int.TryParse(Definition.PropertyValue, out intValue))
            {
                // Reached only for an integer string. Otherwise Value stays unset, and
                // GetPropertyValues then returns an empty string for this property.
                spinEdit.Value = intValue;
            }

        }

        private void BindDateTime(DateTimeEdit dateTimeEdit)
        {
            // Starts from the current time, so a required field with no stored value shows the
            // present moment; the branches below may replace it.
            dateTimeEdit.Date = DateTime.Now;
            dateTimeEdit.ToolTip = Definition.HelpText();
            dateTimeEdit.IsRequired = Definition.IsRequired;

            DateTime dateTime;
            // A parsable value is shown. A non-empty but unparsable value keeps the current time.
            // An empty value clears the date only when the field is optional.
            if (!string.IsNullOrEmpty(Definition.PropertyValue))
            {
                if (DateTime.TryParse(Definition.PropertyValue, out dateTime))
                {
                    dateTimeEdit.Date = dateTime;
                }
            }
            else if (!Definition.IsRequired)
            {
                dateTimeEdit.Date = null;
            }

            // Only a lower bound is taken from the definition, and it is applied only when
            // MinValue parses as a date.
            if (DateTime.TryParse(Definition.MinValue(), out dateTime))
            {
                dateTimeEdit.MinDate = dateTime;
            }
        }

        /// <summary>
        /// Builds the item list from the definition's full value list, or, when FilteredValues is
        /// set, only from the entries whose filter matches the current value of the related
        /// property.
        /// </summary>
        private void BindComboBox(ASPxComboBox comboBox)
        {
            BindEdit(comboBox);

            List<string> sourceValues = Definition.GetPropertyValueList();
            var relatedPropertyName = Definition.GetAttributeValueByType(PropertyAttributeTypeEnum.RelatedProperty);
            var filteredValues = Definition.GetAttributeValueByType(PropertyAttributeTypeEnum.FilteredValues);
            if (!string.IsNullOrEmpty(filteredValues))
            {
                var filteredValueSet = ModelSerializer.DeserializeEntityFromString<List<PropertyValue>>(filteredValues);
                PropertyDefinition relatedProperty = Definitions
                    .Where(d => d.PropertyName == relatedPropertyName).FirstOrDefault();
                // For example, if RelatedProperty names Country and that definition's value is
                // "NO", only entries with FilterName Country and FilterValue "NO" contribute their
                // Value.
                sourceValues = filteredValueSet.Where(ve =>
                    ve.FilterName == relatedPropertyName &&
                    ve.FilterValue == relatedProperty.PropertyValue)
                    .Select(ve => ve.Value).ToList();
            }

            // Clearing first stops items from doubling when binding runs again on the reused
            // editor.
            comboBox.Items.Clear();
            sourceValues.ForEach(x => comboBox.Items.Add(new ListEditItem(x)));

            if (comboBox.DropDownStyle == DropDownStyle.DropDownList)
            {
                // Resetting the selection first means a stored value not found among the items
                // leaves nothing selected, rather than a stale choice.
                comboBox.SelectedIndex = -1;
                ListEditItem item = comboBox.Items.FindByValue(Definition.PropertyValue);
                if (item != null)
                {
                    item.Selected = true;
                }
            }
            else
            {
                // Selector accepts free text, so the stored value is assigned directly even when
                // it matches no item.
                comboBox.Value = Definition.PropertyValue;
            }
        }

        private void BindTextEdit(ASPxTextEdit textEdit)
        {
            BindEdit(textEdit);
            textEdit.Text = Definition.PropertyValue;
        }

        /// <summary>
        /// Apply basic settings for ASPxEdit that controls the editor
        /// </summary>
        private void BindEdit(ASPxEdit edit)
        {
            BindEditBase(edit);
            // Required and regex validation come from the definition. Errors appear as text, and
            // focus moves to the failing editor.
            edit.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.Text;
            edit.ValidationSettings.RequiredField.IsRequired = Definition.IsRequired;
            edit.ValidationSettings.RequiredField.ErrorText = Messages.RequiredField;
            edit.ValidationSettings.RegularExpression.ValidationExpression = Definition.RegEx();
            edit.ValidationSettings.SetFocusOnError = true;
        }

        /// <summary>
        /// Apply basic setting for ASPxEditBase
        /// </summary>
        private void BindEditBase(ASPxEditBase editBase)
        {
            // The width is fixed at 300 here; BindSpinEdit narrows spin edits to 100 by assigning
            // its width after this call.
            editBase.Width = 300;
            editBase.ToolTip = Definition.HelpText();

            bool readOnlyVal = false;
            // ReadOnly is changed only when the attribute parses as a boolean; otherwise the
            // editor keeps its current setting.
            if (Boolean.TryParse(Definition.ReadOnly(), out readOnlyVal))
            {
                editBase.ReadOnly = readOnlyVal;
            }
        }

        #endregion Private Methods

        #region Overridden Methods
        /// <summary>
        /// Returns the edited value as a string in a one-item list keyed by the property name.
        /// Label and Link return the bound value unchanged, because their Literal has no input.
        /// </summary>
        public override List<PropertyDefinition> GetPropertyValues()
        {
            string propertyValue = "";

            switch ((ControlTypeEnum)(Enum.Parse(typeof(ControlTypeEnum), Definition.ControlTypeName)))
            {
                case ControlTypeEnum.Label:
                case ControlTypeEnum.Link:

                    propertyValue = Definition.PropertyValue;
                    break;

                case ControlTypeEnum.String:

                    propertyValue = ((ASPxTextBox)baseControl).Text;
                    break;

                case ControlTypeEnum.DropDownList:
                case ControlTypeEnum.Selector:

                    var comboBox = baseControl as ASPxComboBox;
                    // A combo box with no value yields an empty string rather than null.
                    propertyValue = comboBox.Value != null ? comboBox.Value.ToString() : string.Empty;
                    break;

                case ControlTypeEnum.Integer:

                    var spinEdit = baseControl as ASPxSpinEdit;
                    if (spinEdit.Value != null)
                    {
                        propertyValue = spinEdit.Value.ToString();
                    }
                    break;

                case ControlTypeEnum.Boolean:

                    // Writes bool.TrueString or bool.FalseString, which BindCheckBox parses back
                    // on the next bind.
                    propertyValue = ((ASPxCheckBox)baseControl).Checked ? bool.TrueString : bool.FalseString;
                    break;

                case ControlTypeEnum.Memo:

                    propertyValue = ((ASPxMemo)baseControl).Text;
                    break;

                case ControlTypeEnum.Password:

                    propertyValue = ((PasswordTextBox)baseControl).Text;
                    break;

                case ControlTypeEnum.DateTime:

                    var dateTimPicker = baseControl as DateTimeEdit;
                    // The sortable "s" format gives yyyy-MM-ddTHH:mm:ss. Keeping the first 16
                    // characters leaves yyyy-MM-ddTHH:mm and drops the seconds. A cleared date
                    // gives an empty string.
                    propertyValue = (dateTimPicker.Date.HasValue) ?
                        dateTimPicker.Date.Value.ToString("s").Substring(0, 16) :
                        string.Empty;
                    break;
                // Any type without a case here returns an empty string as its value.
                default:
                    break;
            }

            List<PropertyDefinition> propertyDefinitions = new List<PropertyDefinition>();

            propertyDefinitions.Add(new PropertyDefinition()
            {
                PropertyName = Definition.PropertyName,
                PropertyValue = propertyValue
            });

            return propertyDefinitions;
        }

        #endregion Overridden Methods
    }
}
