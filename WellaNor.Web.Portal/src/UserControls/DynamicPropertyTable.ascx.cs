/*
 * Builds a table of property input controls, one row per property, from definitions taken from an
 * XML file named in the query string, a stored control layout, or all definitions in the data
 * context. CreateControlInstances chooses the definitions, merges runtime values into them, and
 * calls AddNewDynamicControl for each. That method writes the row markup and hands field creation
 * to CreateDynamicControlField. The created controls are kept in dynamicControls and the chosen
 * definitions in propertyDefinitions, and the value getters and the change handler read both
 * lists, so CreateControlInstances must run first. When a control's value changes, the controls
 * whose definitions name it through a SubKey attribute are rebound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel;
using Literal = WellaNor.Web.Controls.Literal;

namespace WellaNor.Web.UserControls
{
    public class DynamicPropertyTable : System.Web.UI.UserControl
    {
        /// <summary>
        /// Folder under the application base directory; GetXmlDataFilePath accepts only files that
        /// resolve inside it.
        /// </summary>
        private const string xmlDirectory = "xmldata";
        /// <summary>
        /// Query string keys; a layout file takes precedence over a definitions file when both are
        /// present.
        /// </summary>
        private const string layoutConfigQueryKey = "ControlLayout";
        private const string definitionsConfigQueryKey = "PropertyDefinitions";
        private ManagementModelEntities ctx;
        protected Panel pnlPlaceholder;
        protected Placeholder phDynamicControls;
        public string GroupName { get; set; }
        /// <summary>
        /// Recomputed on every read from the controls built by the latest CreateControlInstances
        /// call, so it is empty before that call.
        /// </summary>
        public List<string> RequiredRuntimePropertyNames
        {
            get
            {
                 return dynamicControls.Where(dc => dc.Definition.IsRequired).Select(dc => dc.Definition.PropertyName).ToList();
            }
        }

        /// <summary>
        /// Filled by CreateDynamicControlField in creation order and cleared at the start of
        /// CreateControlInstances.
        /// </summary>
        protected List<DynamicControl> dynamicControls = new List<DynamicControl>();
        /// <summary>
        /// Holds the definitions chosen by the last CreateControlInstances call; the change handler
        /// replaces it with the result of GetCurrentPropertyValues.
        /// </summary>
        protected List<PropertyDefinition> propertyDefinitions = new List<PropertyDefinition>();

        public DynamicPropertyTable()
        {
            this.ctx = Context.GetServiceContext<ManagementModelEntities>();
        }

        /// <summary>
        /// The source is chosen in this order: layout query key, definitions query key, layoutName,
        /// then all definitions. A definition gets a row only if a runtime custom property has the
        /// same name. Runtime properties with no matching definition get a text box.
        /// </summary>
        public void CreateControlInstances(IEnumerable<CustomProperty> customProperties, string layoutName = null)
        {
            var layoutConfigSrc = Request.QueryString[layoutConfigQueryKey];
            var bypassDefConfigSrc = Request.QueryString[definitionsConfigQueryKey];

            // Clearing anything that was already there
            phDynamicControls.Controls.Clear();
            // Both lists are cleared so a repeated call does not duplicate rows or keep stale
            // controls.
            dynamicControls.Clear();

            if (!string.IsNullOrEmpty(layoutConfigSrc))
            {
                // Throws ArgumentException when the name resolves outside the xmldata folder.
                var layoutFullPath = GetXmlDataFilePath(layoutConfigSrc);
                var controlLayout = ModelSerializer.DeserializeEntity<ControlLayout>(layoutFullPath);

                // Instances are sorted by OrderIndex, and PropertyName breaks ties.
                propertyDefinitions = controlLayout.ControlInstances.OrderBy(ci => ci.OrderIndex).ThenBy(ci => ci.PropertyDefinition.PropertyName).Select(ci => ci.PropertyDefinition).ToList();
            }
            else if (!string.IsNullOrEmpty(bypassDefConfigSrc))
            {
                var definitionsFullPath = GetXmlDataFilePath(bypassDefConfigSrc);
                propertyDefinitions = ModelSerializer.DeserializeEntity<List<PropertyDefinition>>(definitionsFullPath);
            }
            else if (layoutName != null)
            {
                // The Expand calls load attribute types and control types with the layout, which
                // the ordering and field creation read later.
                var controlLayout = ctx.ControlLayouts
                    .Expand(cl => cl.ControlInstances.First().PropertyDefinition.PropertyAttributes.First().PropertyAttributeType)
                    .Expand(cl => cl.ControlInstances.First().PropertyDefinition.ControlType)
                    .Where(cl => cl.LayoutName == layoutName)
                    .FirstOrDefault();

                // If no layout has this name, an error is shown on the banner and
                // propertyDefinitions keeps its previous contents.
                if (controlLayout != null)
                {
                    propertyDefinitions = controlLayout.ControlInstances.OrderBy(ci => ci.OrderIndex).ThenBy(ci => ci.PropertyDefinition.PropertyName).Select(ci => ci.PropertyDefinition).ToList();
                }
                else
                {
                    (Page as VmpsPage).Banner.AddError("Unable to load control layout: " + layoutName);
                }
            }
            else
            {
                propertyDefinitions = ctx.PropertyDefinitions
                    .Expand(d => d.PropertyAttributes.First().PropertyAttributeType)
                    .Expand(d => d.ControlType)
                    .ToList();

                // Definitions with a GroupName attribute sort first, then by group value, then by
                // name. Example: A (group "Net"), B (no group) and C (group "Disk") sort as C, A,
                // B.
                propertyDefinitions = propertyDefinitions.OrderBy((p) =>
                {
                    if (p.PropertyAttributes.Where((a) => a.PropertyAttributeTypeName == PropertyAttributeTypeEnum.GroupName.ToString()).Select(a => a.AttributeValue).FirstOrDefault() != null)
                    {
                        return 0;
                    }
                    return 1;
                }).ThenBy((p) => p.PropertyAttributes.Where((a) => a.PropertyAttributeTypeName == PropertyAttributeTypeEnum.GroupName.ToString()).Select(a => a.AttributeValue).FirstOrDefault())
                  .ThenBy((p) => p.PropertyName).ToList();
            }


            // Only runtime properties are matched or added below.
            var runtimeProperties = customProperties.Where(cp => cp.IsRuntime).ToList();
            foreach (var definition in propertyDefinitions)
            {
                // Names are matched with ==, so the match is case-sensitive.
                var prop = runtimeProperties.Where(p => p.PropertyName == definition.PropertyName).FirstOrDefault();
                if (prop != null)
                {
                    // The value and flags are copied onto the shared definition object, which
                    // GetCurrentPropertyValues later returns.
                    definition.PropertyValue = prop.PropertyValue;
                    definition.IsRuntime = prop.IsRuntime;
                    definition.IsEncrypted = prop.IsEncrypted;
                    AddNewDynamicControl(definition);
                }
            }

            // Runtime properties that have no definition of the same name.
            var runtimePropertiesToAdd = runtimeProperties.Where(cp => !propertyDefinitions.Select(pd => pd.PropertyName).Contains(cp.PropertyName)).ToList();
            foreach (var prop in runtimePropertiesToAdd)
            {
                // IsRequired comes from IsRuntime, which is always true here because of the filter
                // above, so every added text box is required.
                var definition = new PropertyDefinition
                {
                    PropertyName = prop.PropertyName,
                    PropertyValue = prop.PropertyValue,
                    IsEncrypted = prop.IsEncrypted,
                    IsRequired = prop.IsRuntime,
                    IsRuntime = prop.IsRuntime,
                    ControlTypeName = ControlTypeEnum.TextBox.ToEnumString()
                };

                // A property named "hostname", in any letter case, gets no row.
                if (!prop.PropertyName.Equals("hostname", StringComparison.OrdinalIgnoreCase))
                {
                    AddNewDynamicControl(definition);
                }
            }
        }


        /// <summary>
        /// Writes one row: a label cell and then the field cell. If field creation throws, the
        /// error goes to the banner and the closing row tag is still added.
        /// </summary>
        protected void AddNewDynamicControl(PropertyDefinition propertyDefinition)
        {
            // Begin Property Table Row:
            phDynamicControls.Controls.Add(new System.Web.UI.WebControls.Literal { Text = "<tr>" });

            // Property Label should go here:
            phDynamicControls.Controls.Add(new System.Web.UI.WebControls.Literal { Text = "<td class='Label'>" });

            // Label text is skipped for the three list types, which leaves their label cell empty.
            if (propertyDefinition.ControlTypeName != ControlTypeEnum.CheckedList.ToString()
                && propertyDefinition.ControlTypeName != ControlTypeEnum.RadioButtonList.ToString()
                && propertyDefinition.ControlTypeName != ControlTypeEnum.SetOfCheckBoxes.ToString())
            {
                var isRequired = propertyDefinition.IsRequired;
                // An empty DisplayName falls back to PropertyName.
                var labelText = string.IsNullOrEmpty(propertyDefinition.DisplayName) ? propertyDefinition.PropertyName : propertyDefinition.DisplayName;
                // Literal here is the aliased WellaNor control that carries IsLabel and
                // IsRequired; the plain markup literals use the System version by full name.
                phDynamicControls.Controls.Add(new Literal { Text = labelText, IsLabel = true, IsRequired = isRequired });
            }
            
            phDynamicControls.Controls.Add(new System.Web.UI.WebControls.Literal { Text = "</td>" });

            try
            {
                CreateDynamicControlField(propertyDefinition);
            }
            catch (Exception e)
            {
                ((VmpsPage)Page).Banner.AddError("Unable to create control instance for field: " + propertyDefinition.PropertyName + " : " + e.ToString());
            }
            
            // End Property Table Row:
            phDynamicControls.Controls.Add(new System.Web.UI.WebControls.Literal { Text = "</tr>" });
        }

        /// <summary>
        /// Gets a control in one of three ways: GenericControl when there is no ControlType or
        /// AssemblyFQN, reflection on the named assembly, or a user control file. It then
        /// configures the control, binds it, and adds it to the placeholder.
        /// </summary>
        protected void CreateDynamicControlField(PropertyDefinition propertyDefinition)
        {
            // Start Property Textfield:
            phDynamicControls.Controls.Add(new System.Web.UI.WebControls.Literal { Text = "<td class='Field'>" });

            DynamicControl dynamicControl = null;

            if (propertyDefinition.ControlType == null || string.IsNullOrEmpty(propertyDefinition.ControlType.AssemblyFQN))
            {
                dynamicControl = new GenericControl();
            }
            else
            {
                if (string.IsNullOrEmpty(propertyDefinition.ControlType.UserControlFileName))
                {
                    var assFQN = propertyDefinition.ControlType.AssemblyFQN;
                    var controlAssembly = System.Reflection.Assembly.Load(assFQN);
                    var typeName = propertyDefinition.ControlTypeName;
                    // Picks the DynamicControl subclass whose simple type name equals
                    // ControlTypeName. With no match, Activator.CreateInstance gets null and
                    // throws, and AddNewDynamicControl catches that.
                    var controlType = controlAssembly.GetTypes().Where(t => t.IsSubclassOf(typeof(DynamicControl))).Where(t => t.Name == typeName).FirstOrDefault();
                    dynamicControl = (DynamicControl)Activator.CreateInstance(controlType);
                }
                else
                {
                    var ctrlFile = propertyDefinition.ControlType.UserControlFileName;
                    // BaseDynamicControl is resolved at runtime through dynamic, so a user control
                    // without that member throws here.
                    dynamicControl = ((dynamic)Page.LoadControl(ctrlFile)).BaseDynamicControl;
                }
            }
            
            // These members are set before CreateControlInstance and BindControlAttributes are
            // called.
            dynamicControl.Page = this.Page;
            // Dots become underscores, so "VirtualMachine.Request.Layout" becomes
            // "VirtualMachine_Request_Layout". An empty name gets a new GUID.
            dynamicControl.ID = (string.IsNullOrEmpty(propertyDefinition.PropertyName)) ? Guid.NewGuid().ToString() : propertyDefinition.PropertyName.Replace(".", "_");
            dynamicControl.GroupName = GroupName;
            dynamicControl.Definition = propertyDefinition;
            // The whole definitions list is passed to the control, not a copy.
            dynamicControl.Definitions = propertyDefinitions;

            dynamicControl.CreateControlInstance();

            dynamicControl.BindControlAttributes(propertyDefinitions);

			//check to see if any of the other properties are subkeys
			var subKeys = propertyDefinitions.Where(d => d.PropertyAttributes.Any(a => a.PropertyAttributeTypeName == PropertyAttributeTypeEnum.SubKey.ToString() && a.AttributeValue == propertyDefinition.PropertyName)).ToList();
            // The change event is hooked only when another definition has a SubKey attribute that
            // names this property, so edits here can rebind those dependents.
            if (subKeys.Count > 0)
            {
				dynamicControl.SetValueChangedEvent(DynamicPropertyTable_SelectedIndexChanged);
            }
            dynamicControls.Add(dynamicControl);

            // Encrypted fields are wrapped in an inline-block div and followed by a lock icon
            // whose tooltip is the FieldWillBeEncrypted help text.
            if (propertyDefinition.IsEncrypted)
            {
                phDynamicControls.Controls.Add(new System.Web.UI.LiteralControl("<div class='InlineBlockField'>"));
            }
            
            phDynamicControls.Controls.Add(dynamicControl);
            if (propertyDefinition.IsEncrypted)
            {
                phDynamicControls.Controls.Add(new System.Web.UI.LiteralControl("</div>"));
                phDynamicControls.Controls.Add(
                    new System.Web.UI.LiteralControl(
                        string.Format("<table><tr><td style='vertical-align:middle'><img src='{0}' width='16' height='16' title=\"{1}\"></td></tr></table>",
						 ResolveUrl("~/Images/icon_lock.png"),
						 Resources.HelpText.FieldWillBeEncrypted)
                    )
                );
            }
            
            // End Property Textfield:
            phDynamicControls.Controls.Add(new System.Web.UI.LiteralControl("</td>"));
        }

        /// <summary>
        /// For each value a control returns: if a definition has the same name, its PropertyValue
        /// is overwritten and that definition object is returned; otherwise the value itself is
        /// returned. This changes the objects held in propertyDefinitions.
        /// </summary>
        public List<PropertyDefinition> GetCurrentPropertyValues()
        {
            List<PropertyDefinition> retval = new List<PropertyDefinition>();
            foreach (var dc in dynamicControls)
            {
                foreach (var value in dc.GetPropertyValues())
                {
                    var definition = propertyDefinitions.Where(pd => value.PropertyName == pd.PropertyName).FirstOrDefault();
                    if (definition == null)
                    {
                        retval.Add(value);
                    }
                    else
                    {
                        definition.PropertyValue = value.PropertyValue;
                        retval.Add(definition);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Flags come from the owning control's definition, not from each returned value. Values of
        /// encrypted definitions pass through ScramblerHelpersClient.Scramble. Any exception is
        /// rethrown as ApplicationException with only its message.
        /// </summary>
        public List<CustomProperty> GetDynamicPropertyValues()
        {
            List<CustomProperty> retval = new List<CustomProperty>();
            try
            {
                foreach (var dc in dynamicControls)
                {
                    foreach (var value in dc.GetPropertyValues())
                    {
                        string scrambledValue = value.PropertyValue;
                        if (dc.Definition.IsEncrypted)
                        {
                            scrambledValue = ScramblerHelpersClient.Scramble(scrambledValue);
                        }

                        var newParam = new CustomProperty
                        {
                            PropertyName = value.PropertyName,
                            PropertyValue = scrambledValue,
                            IsEncrypted = dc.Definition.IsEncrypted,
                            IsHidden = dc.Definition.IsHidden,
                            IsRuntime = dc.Definition.IsRuntime
                        };

                        retval.Add(newParam);
                    }
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException(e.Message);
            }

            return retval;
        }

        /// <summary>
        /// Finds the control that holds the sender by ID and refreshes propertyDefinitions with the
        /// current input. It then rebinds every control whose definition has a SubKey attribute
        /// naming the changed property, so dependents bind against the latest values.
        /// </summary>
        public void DynamicPropertyTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Web.UI.Control ctrl = (System.Web.UI.Control)sender;

            var dc = dynamicControls.Where(dc1 => dc1.ContainsControl(ctrl.ID)).FirstOrDefault();
            var propertyName = dc.Definition.PropertyName;

            propertyDefinitions = GetCurrentPropertyValues();
            var defs = propertyDefinitions.Where(d => d.PropertyAttributes.Any(a => a.PropertyAttributeTypeName == PropertyAttributeTypeEnum.SubKey.ToString() && a.AttributeValue == propertyName)).ToList();

            foreach (var definition in defs)
            {
				var c = dynamicControls.Where(dc1 => dc1.Definition.PropertyName == definition.PropertyName).FirstOrDefault();
                if (c != null)
                {
                    c.BindControlAttributes(propertyDefinitions);
                }
            }

        }

        private static string GetXmlDataFilePath(string fileName)
        {
            // Trailing separator makes the StartsWith check below match whole folder names only.
            var baseFolder = System.IO.Path.GetFullPath(string.Format("{0}{1}\\", AppDomain.CurrentDomain.BaseDirectory, xmlDirectory));
            // GetFullPath resolves "..": "..\web" becomes "<base>web.xml", which fails the prefix
            // check and throws.
            var fullPath = System.IO.Path.GetFullPath(string.Format("{0}{1}.xml", baseFolder, fileName));
            if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid configuration name: " + fileName);
            }
            return fullPath;
        }

        public static string GetPropertyLayout(IEnumerable<CustomProperty> properties)
        {
            // Returns the value of the first property named VirtualMachine.Request.Layout,
            // compared without letter case, or null when there is none.
            return properties.Where(cp => cp.PropertyName.Equals("VirtualMachine.Request.Layout", StringComparison.OrdinalIgnoreCase)).Select(cp => cp.PropertyValue).FirstOrDefault();
        }
    }
}
