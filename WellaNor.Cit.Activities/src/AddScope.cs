/*
 * Builds a workflow activity that creates a Scope from the given application and scope names, sets
 * it as the activity's result, then passes that same result to AddObject with the security model
 * context. The Sequence runs its steps in order, so the Scope exists before AddObject reads it.
 */
using WellaNor.Repository;
using WellaNor.Repository.Activities;
using WellaNor.Repository.SecurityModel;
using System.Activities;
using System.Activities.Statements;

namespace WellaNor.Cit.Activities
{
    public sealed class AddScope : Activity<Scope>
    {
        public AddScope()
        {
            Implementation = () => new Sequence
            {
                Activities =
                {
                    new Assign<Scope>
                    {
                        // Writing to Result, rather than a local variable, is what lets the
                        // AddObject step below fetch the new instance.
                        To = new OutArgument<Scope>(context => Result.Get(context)),
                        Value = new InArgument<Scope>(context => new Scope
                        {
                            ApplicationName = ApplicationName.Get(context),
                            Name = ScopeName.Get(context),
                        }),
                    },
                    new AddObject
                    {
                        DataServiceContext = new InArgument<RepositoryServiceContext>(context => SecurityModelContext.Get(context)),
                        Instance = new InArgument<object>(context => Result.Get(context)),
                    },
                },
            };
        }

        /// <summary>
        /// Handed to AddObject as its data service context.
        /// </summary>
        [RequiredArgument]
        public InArgument<SecurityModelContext> SecurityModelContext { get; set; }

        [RequiredArgument]
        public InArgument<string> ApplicationName { get; set; }

        [RequiredArgument]
        public InArgument<string> ScopeName { get; set; }
    }
}
