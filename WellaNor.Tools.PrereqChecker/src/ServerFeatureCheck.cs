using System.Activities;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class check Windows server featurs rules.
    /// </summary>
    public sealed class ServerFeatureCheck : CodeActivity
    {
        /// <summary>
        /// Gets or sets the Server Feature Id.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> ServerFeatureId { get; set; }

        /// <summary>
        /// Gets or sets checker rules for server feature rules.
        /// </summary>
        [RequiredArgument]
        public OutArgument<CheckerRules> ServerFeatureOut { get; set; }

        /// <summary>
        /// Gets the checker rules for server feature rules.
        /// </summary>
        /// <param name="context">Context object.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The feature id string is turned into the helper's enum first; what happens to an
            // unknown id is decided by the helper.
            var feature = ServerFeatureCheckHelper.ConvertToFeatureEnum(context.GetValue(this.ServerFeatureId));
            // The helper builds the whole CheckerRules, including the status and result texts.
            context.SetValue(this.ServerFeatureOut, ServerFeatureCheckHelper.GetServerFeatureRule(feature));
        }
    }
}
