using System;
using System.Activities;
using System.Linq;
using System.Text;
using WellaNor.TestModel;

namespace WellaNor.Cit.Activities
{
    /// <summary>
    /// Activity used to test the QueryMethod WCF Data Services scenario using the TestModel
    /// </summary>
    public sealed class TestModelServiceQueryTest : CodeActivity
    {
        /// <summary>
        /// Gets or sets the data context being used.
        /// </summary>
        /// <value>
        /// The data context.
        /// </value>
        [RequiredArgument]
        public InArgument<TestModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the result of the activity.
        /// </summary>
        /// <value>
        /// The result.
        /// </value>
        public OutArgument<bool> Result { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            TestModelEntities entities = this.DataContext.Get(context);

            TestExecutionResult current;
            bool result = true;

            // insert the test entity
            entities.InsertTestExecutionResult("Test-Service");
            // First throws when nothing matches. Leftover rows with the same payload make the
            // chosen id ambiguous.
            current =
                entities.TestExecutionResults.Where(t => t.Payload == "Test-Service")
                .First();

            // This passes when any row exists, not only the inserted one.
            result = result && entities.GetTestExecutionResults().Count() > 0;
            // This expects exactly one row matching true. Any other such row in the table makes
            // the check fail.
            result = result && entities.GetTestExecutionResultsByBool(true).Count() == 1;
            // FirstOrDefault returns null on an empty result, so the .Id access throws rather than
            // setting result to false.
            // The narrowing casts only keep the id intact while it fits in sbyte, byte and Int16,
            // so each narrow lookup is made only while the id fits its type's range.
            result = result && (current.Id < byte.MinValue || current.Id > byte.MaxValue
                || entities.GetTestExecutionResultsByByte((byte)current.Id).FirstOrDefault().Id == current.Id);
            result = result && entities.GetTestExecutionResultsByDate(current.ExecutionDate).FirstOrDefault().Id == current.Id;
            result = result && entities.GetTestExecutionResultsByDouble(current.Id).FirstOrDefault().Id == current.Id;
            result = result && entities.GetTestExecutionResultsByIdAndPayload(current.Id, current.Payload).FirstOrDefault().Id == current.Id;
            result = result && entities.GetTestExecutionResultsByInt(current.Id).FirstOrDefault().Id == current.Id;
            result = result && (current.Id < Int16.MinValue || current.Id > Int16.MaxValue
                || entities.GetTestExecutionResultsByInt16((Int16)current.Id).FirstOrDefault().Id == current.Id);
            result = result && entities.GetTestExecutionResultsByInt64(current.Id).FirstOrDefault().Id == current.Id;
            result = result && (current.Id < SByte.MinValue || current.Id > SByte.MaxValue
                || entities.GetTestExecutionResultsBySByte((SByte)current.Id).FirstOrDefault().Id == current.Id);
            result = result && entities.GetTestExecutionResultsBySingle(current.Id).FirstOrDefault().Id == current.Id;
            result = result && entities.GetTestExecutionResultsByString(current.Payload).FirstOrDefault().Id == current.Id;
            result = result && entities.GetTestExecutionResultsByBinary(new UTF8Encoding().GetBytes(current.Payload)).FirstOrDefault().Id == current.Id;

            // delete the new entity
            entities.DeleteObject(current);
            // This cleanup is skipped when any earlier call throws.
            entities.SaveChanges();

            this.Result.Set(context, result);
        }
    }
}
