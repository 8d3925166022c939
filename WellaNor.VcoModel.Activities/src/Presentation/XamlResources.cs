/*
 * Loads Resources/Resources.xaml from this assembly the first time Resources is read and caches
 * the dictionary in a static field, so later reads return the same instance.
 */
using System;
using System.Windows;
using System.Activities.Presentation;

// ReSharper disable once CheckNamespace
namespace WellaNor.VcoModel.Activities.Presentation
{
    internal static class XamlResources
    {
        private static ResourceDictionary resources;

        internal static ResourceDictionary Resources
        {
            get
            {
                // Don't bother to lock for the instance.
                if (resources == null)
                {
                    // Builds the component URI from the assembly's own short name, so the path
                    // still resolves if the assembly is renamed.
                    var resource = new Uri(typeof(XamlResources).Assembly.GetName().Name +
                                              ";component/Resources/Resources.xaml", UriKind.RelativeOrAbsolute);

                    resources = (ResourceDictionary)Application.LoadComponent(resource);
                }

                return resources;
            }
        }
    }
}
