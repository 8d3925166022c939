namespace XamlStaticHelperNamespace
{
    /// <summary>
    /// The schema context that XamlBuildTask generates into an assembly with XAML-defined activities; their
    /// InitializeComponent reads it only when ActivityXamlServices has not loaded the body already.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    internal static class _XamlStaticHelper
    {
        internal static System.Xaml.XamlSchemaContext SchemaContext
        {
            get { return new System.Xaml.XamlSchemaContext(); }
        }
    }
}
