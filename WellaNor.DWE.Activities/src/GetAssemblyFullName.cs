/*
 * Looks up a repository assembly by its file name and outputs the stored fully qualified name,
 * plus a flag that tells whether the lookup ran without error.
 */
using System;
using System.Activities;
using System.Linq;
using WellaNor.DWE.Common;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE.Activities
{
    [CdkVisible(false)]
    public sealed class GetAssemblyFullName : CodeActivity
    {
        #region Public Properties

        public InArgument<string> ShortName { get; set; }
        public InArgument<bool> WriteOutError { get; set; }
        public OutArgument<string> FullName { get; set; }
        public OutArgument<bool> WasReadSuccessful { get; set; }

        #endregion Public Properties

        #region Public Methods

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace("Orchestrator PreprocessWorkflows: GetAssemblyFullName.Execute");

            try
            {
                string shortName = context.GetValue<string>(ShortName);
                RepositoryModelEntities dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
                // With this setting, a not-found response gives an empty result instead of an
                // exception, so a missing assembly takes the empty-string path below.
                dataContext.IgnoreResourceNotFoundException = true;

                var result = dataContext.RepositoryAssemblies.Where(a => a.FileName == shortName)
                    .Select(a => new { FullyQualifiedName = a.FullyQualifiedName }).FirstOrDefault();

                if (result != null)
                {
                    context.SetValue(FullName, result.FullyQualifiedName);
                }
                else
                {
                    // A missing assembly still counts as a successful read, and callers can tell
                    // it apart only by the empty name.
                    context.SetValue<string>(FullName, string.Empty);
                }

                context.SetValue<bool>(WasReadSuccessful, true);
            }
            catch (Exception ex)
            {
                // The error is reported only when the caller asks for it, and either way the flag
                // below signals failure.
                if (context.GetValue<bool>(WriteOutError))
                {
                    ErrorHandling.HandleUnexpectedException(Resources.ErrorOnGettingAssemblyName, ex);
                }

                context.SetValue<bool>(WasReadSuccessful, false);
            }

            // This runs after both the success path and the failure path.
            Logs.WriteDebugFormatted("Get assembly name found '{0}' from '{1}", context.GetValue<string>(FullName),
                    context.GetValue<string>(ShortName));
        }

        #endregion Public Methods
    }
}
