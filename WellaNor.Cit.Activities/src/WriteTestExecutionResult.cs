using System;
using System.Activities;
using System.Diagnostics.CodeAnalysis;
using WellaNor.TestModel;

namespace WellaNor.Cit.Activities
{
    /// <summary>
    /// Activity used to write a workflow instance id to a test execution result entity.
    /// </summary>
    public sealed class WriteTestExecutionResult : CodeActivity
    {
        /// <summary>
        /// Gets or sets the Payload to write to the test execution table.
        /// </summary>
        /// <value>
        /// The id to write.
        /// </value>
        public InArgument<string> Payload { get; set; }
        /// <summary>
        /// Gets or sets the test context.
        /// </summary>
        /// <value>
        /// The test context.
        /// </value>
        public InArgument<TestModelEntities> TestContext { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA2208:InstantiateArgumentExceptionsCorrectly")]
        protected override void Execute(CodeActivityContext context)
        {
            // TestContext and Payload are not marked required. A null context throws on
            // AddToTestExecutionResults.
            TestModelEntities entities = this.TestContext.Get(context);

            // Create the test execution result
            TestExecutionResult result = new TestExecutionResult()
            {
                ExecutionDate = DateTime.UtcNow,
                Payload = this.Payload.Get(context)
            };

            // add it to the entities
            entities.AddToTestExecutionResults(result);

            // and save
            entities.SaveChanges();
        }
    }
}
