namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// Holds the outcome of a single prerequisite rule check.
    /// </summary>
    public class CheckerRules
    {
        /// <summary>
        /// Gets or sets the rule status.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the rule name.
        /// </summary>
        public string RuleName { get; set; }

        /// <summary>
        /// Gets or sets the rule description.
        /// </summary>
        public string RuleDescription { get; set; }

        /// <summary>
        /// Gets or sets the rule result.
        /// </summary>
        public string Result { get; set; }
    }
}
