// Stand-in for System.Workflow.ComponentModel (WF3): designer and validator types. Nothing runs them; they are
// here so that assemblies whose designers and validators derive from them still load (Assembly.GetTypes) and
// so that their attributes construct.
namespace System.Workflow.ComponentModel.Compiler
{
    public class Validator { }
    public class DependencyObjectValidator : Validator { }
    public class ActivityValidator : DependencyObjectValidator { }
    public class ValidationManager { }
    public sealed class ValidationError { public ValidationError(string errorText, int errorNumber) { } }
    public sealed class ValidationErrorCollection : Collections.ObjectModel.Collection<ValidationError> { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public sealed class ActivityValidatorAttribute : Attribute
    {
        public ActivityValidatorAttribute(Type validatorType) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest) { }
    }
}

namespace System.Workflow.ComponentModel.Design
{
    public class ActivityDesigner { }
    public class WorkflowTheme { }
    public abstract class DesignerTheme { }
    public class ActivityDesignerTheme : DesignerTheme { public ActivityDesignerTheme(WorkflowTheme theme) { } }
    public sealed class ActivityDesignerGlyphCollection { }
    public interface IDesignerGlyphProvider { }
    public abstract class WorkflowDesignerLoader { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityDesignerThemeAttribute : Attribute
    {
        public ActivityDesignerThemeAttribute(Type designerThemeType) { }
    }
}
