using System.Activities;
using WellaNor.Repository;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check IIS7 Subcomponents and returns its status.
    /// </summary>
    public sealed class Iis7SubcomponentModuleCheck : CodeActivity
    {
        /// <summary>
        /// Gets or sets IIS7 Subcomponent Registry Key value.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Iis7SubcomponentRegKey { get; set; }

        /// <summary>
        /// Gets or sets IIS7 Subcomponent Registry Key Value.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Iis7SubcomponentRegKeyName { get; set; }

        /// <summary>
        /// Gets or sets IIS7 Subcomponent Registry Key name.
        /// </summary>
        [RequiredArgument]
        public OutArgument<CheckerRules> Iis7SubcomponentOut { get; set; }

        /// <summary>
        /// Gets the checker rules for IIS Server rules.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The helper builds the whole CheckerRules, so its status and result texts come from
            // there and not from constants in this class.
            context.SetValue(this.Iis7SubcomponentOut, IisServerCheckHelper.GetIisRule(context.GetValue(this.Iis7SubcomponentRegKey), context.GetValue(this.Iis7SubcomponentRegKeyName)));
        }
    }
}
