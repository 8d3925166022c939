using System;
using System.Activities;
using System.Linq;
using System.Text;
using WellaNor.TestModel;

namespace WellaNor.Cit.Activities
{
    /// <summary>
    /// Activity used to test the ExecuteMethod WCF Data Services scenario using the TestModel
    /// </summary>
    public sealed class TestModelServiceExecuteTest : CodeActivity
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
            entities.InsertTestExecutionResult("Test-Execute");
            // First throws if the insert produced no row. If earlier runs left rows with this
            // payload, any one of them may be picked.
            current =
                entities.TestExecutionResults.Where(t => t.Payload == "Test-Execute")
                .First();

            // Each check runs only while every earlier check has passed, so the first mismatch
            // skips the remaining service calls.
            result = result && entities.GetTestExecutionResultByBool(true).Id == current.Id;
            // These casts truncate the id. For example, an id of 300 becomes 44 as a byte, so each
            // narrow lookup is made only while the id fits its type's range.
            result = result && (current.Id < byte.MinValue || current.Id > byte.MaxValue
                || entities.GetTestExecutionResultByByte((byte)current.Id).Id == current.Id);
            result = result && entities.GetTestExecutionResultByDate(current.ExecutionDate).Id == current.Id;
            result = result && entities.GetTestExecutionResultByDouble(current.Id).Id == current.Id;
            result = result && entities.GetTestExecutionResultByIdAndPayload(current.Id, current.Payload).Id == current.Id;
            result = result && entities.GetTestExecutionResultByInt(current.Id).Id == current.Id;
            result = result && (current.Id < Int16.MinValue || current.Id > Int16.MaxValue
                || entities.GetTestExecutionResultByInt16((Int16)current.Id).Id == current.Id);
            result = result && entities.GetTestExecutionResultByInt64(current.Id).Id == current.Id;
            result = result && (current.Id < SByte.MinValue || current.Id > SByte.MaxValue
                || entities.GetTestExecutionResultBySByte((SByte)current.Id).Id == current.Id);
            result = result && entities.GetTestExecutionResultBySingle(current.Id).Id == current.Id;
            result = result && entities.GetTestExecutionResultByString(current.Payload).Id == current.Id;
            // The payload is sent as its UTF-8 bytes, so the service must decode with the same
            // encoding for the lookup to match.
            result = result && entities.GetTestExecutionResultByBinary(new UTF8Encoding().GetBytes(current.Payload)).Id == current.Id;

            // delete the new entity
            entities.DeleteObject(current);
            // The test row is removed even when checks fail. If a call throws, though, this is
            // skipped and the row remains.
            entities.SaveChanges();

            // Result is false when any lookup returned a different id. No detail is kept about
            // which lookup failed.
            this.Result.Set(context, result);
        }
    }
}
