namespace Resources
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "11.0.0.0")]
    internal class CustomControls
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal CustomControls()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.CustomControls", typeof(CustomControls).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Apply
        {
            get { return ResourceManager.GetString("Apply", resourceCulture); }
        }

        internal static string AutoAdjustDates
        {
            get { return ResourceManager.GetString("AutoAdjustDates", resourceCulture); }
        }

        internal static string BuiltInFilters
        {
            get { return ResourceManager.GetString("BuiltInFilters", resourceCulture); }
        }

        internal static string Cancel
        {
            get { return ResourceManager.GetString("Cancel", resourceCulture); }
        }

        internal static string Clear
        {
            get { return ResourceManager.GetString("Clear", resourceCulture); }
        }

        internal static string Close
        {
            get { return ResourceManager.GetString("Close", resourceCulture); }
        }

        internal static string Columns
        {
            get { return ResourceManager.GetString("Columns", resourceCulture); }
        }

        internal static string ConfirmDeleteFilter
        {
            get { return ResourceManager.GetString("ConfirmDeleteFilter", resourceCulture); }
        }

        internal static string Delete
        {
            get { return ResourceManager.GetString("Delete", resourceCulture); }
        }

        internal static string EditEx
        {
            get { return ResourceManager.GetString("EditEx", resourceCulture); }
        }

        internal static string Export
        {
            get { return ResourceManager.GetString("Export", resourceCulture); }
        }

        internal static string ExportCsv
        {
            get { return ResourceManager.GetString("ExportCsv", resourceCulture); }
        }

        internal static string ExportFilename
        {
            get { return ResourceManager.GetString("ExportFilename", resourceCulture); }
        }

        internal static string ExportHeader
        {
            get { return ResourceManager.GetString("ExportHeader", resourceCulture); }
        }

        internal static string ExportPdf
        {
            get { return ResourceManager.GetString("ExportPdf", resourceCulture); }
        }

        internal static string ExportRtf
        {
            get { return ResourceManager.GetString("ExportRtf", resourceCulture); }
        }

        internal static string ExportXls
        {
            get { return ResourceManager.GetString("ExportXls", resourceCulture); }
        }

        internal static string ExportXlsx
        {
            get { return ResourceManager.GetString("ExportXlsx", resourceCulture); }
        }

        internal static string FilterNameClean
        {
            get { return ResourceManager.GetString("FilterNameClean", resourceCulture); }
        }

        internal static string FilterNameDirty
        {
            get { return ResourceManager.GetString("FilterNameDirty", resourceCulture); }
        }

        internal static string Filters
        {
            get { return ResourceManager.GetString("Filters", resourceCulture); }
        }

        internal static string MyFilters
        {
            get { return ResourceManager.GetString("MyFilters", resourceCulture); }
        }

        internal static string Name
        {
            get { return ResourceManager.GetString("Name", resourceCulture); }
        }

        internal static string NoDataToDisplay
        {
            get { return ResourceManager.GetString("NoDataToDisplay", resourceCulture); }
        }

        internal static string NoFiltersAvailable
        {
            get { return ResourceManager.GetString("NoFiltersAvailable", resourceCulture); }
        }

        internal static string OK
        {
            get { return ResourceManager.GetString("OK", resourceCulture); }
        }

        internal static string QueryDeleteRow
        {
            get { return ResourceManager.GetString("QueryDeleteRow", resourceCulture); }
        }

        internal static string RequiredField
        {
            get { return ResourceManager.GetString("RequiredField", resourceCulture); }
        }

        internal static string Reset
        {
            get { return ResourceManager.GetString("Reset", resourceCulture); }
        }

        internal static string ResetColumnsTooltip
        {
            get { return ResourceManager.GetString("ResetColumnsTooltip", resourceCulture); }
        }

        internal static string Save
        {
            get { return ResourceManager.GetString("Save", resourceCulture); }
        }

        internal static string SaveAsEx
        {
            get { return ResourceManager.GetString("SaveAsEx", resourceCulture); }
        }

        internal static string UnnamedFilter
        {
            get { return ResourceManager.GetString("UnnamedFilter", resourceCulture); }
        }
    }
}
