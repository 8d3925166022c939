namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Data.Services.Client;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    ///     Retrieves the script from the EM database, which can then be run as PowerShell.
    /// </summary>
    /// <remarks>
    ///     This should be used in lieu of directly referencing a script file, since the same workflow can be uploaded to different instances of VMM with different
    ///     configurations/sizes
    /// </remarks>
    [CdkVisible(false)]
    [Designer(typeof(GetScriptFromNameDesigner))]
    [ToolboxBitmap(typeof(GetScriptFromName), "Presentation.Management_Toolbox.bmp")]
    public sealed class GetScriptFromName : CodeActivity
    {
        /// <summary>
        /// Byte Order Mark (BOM) for UTF-8 text.
        /// </summary>
        /// <remarks>
        /// There are no byte order concerns with UTF-8.
        /// </remarks>
        private const int Bom = 0xfeff;

        /// <summary>
        /// The value to use for the version when this parameter is not specified.
        /// </summary>
        private const string DefaultFileVersion = "0.0";

        /// <summary>
        /// Gets or sets the data context that will be used to query for the script.
        /// </summary>
        /// <value>The data context.</value>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the name of the script to retrieve.
        /// </summary>
        /// <value>The name of the script.</value>
        [RequiredArgument]
        public InArgument<string> ScriptName { get; set; }

        /// <summary>
        /// Gets or sets the version of the script to retrieve.
        /// </summary>
        /// <value>The version.</value>
        public InArgument<string> Version { get; set; }

        /// <summary>
        /// Gets or sets the script's contents.
        /// </summary>
        /// <value>The script.</value>
        [RequiredArgument]
        public OutArgument<String> Script { get; set; }

        /// <summary>
        /// Executes the activity in the specified context.
        /// </summary>
        /// <param name="context">The execution context for the activity.</param>
        /// <exception cref="InvalidOperationException">Thrown if there are no scripts of the specified name or version.</exception>
        protected override void Execute(CodeActivityContext context)
        {
            // A missing or empty version falls back to "0.0". Versions are matched as exact
            // strings, so "1" does not match "1.0".
            var version = string.IsNullOrEmpty(this.Version.Get(context)) ? DefaultFileVersion : this.Version.Get(context);

            // Among files with the same name and version, the highest Revision wins. Name matching
            // is done by the data service query rather than in memory.
            var file = this.DataContext.Get(context).Files.Where(f => f.FileName == this.ScriptName.Get(context) && f.Version == version).OrderByDescending(f => 
                                                                                                                                                                      f.Revision).FirstOrDefault();

            if (file == null)
            {
                // No match by name and version throws, which fails the calling workflow instead of
                // running an empty script.
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, ManagementStrings.CannotFindFile, this.ScriptName.Get(context), version));
            }

            var unicode = new UTF8Encoding();
            // UTF-8 decoding keeps a leading byte order mark as the character U+FEFF. It is
            // stripped here so the script text starts with real content. Only one leading mark is
            // removed.
            this.Script.Set(context, unicode.GetString(file.Content).FirstOrDefault() == Bom ? unicode.GetString(file.Content).Remove(0, 1) : unicode.GetString(file.Content));
        }
    }
}
