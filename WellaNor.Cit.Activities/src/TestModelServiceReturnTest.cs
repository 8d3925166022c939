using System;
using System.Activities;
using System.Text;
using WellaNor.TestModel;

namespace WellaNor.Cit.Activities
{
    /// <summary>
    /// Activity used to test the ReturnTypes WCF Data Services scenario using the TestModel
    /// </summary>
    public sealed class TestModelServiceReturnTest : CodeActivity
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
            bool result = true;

            // Unlike the other checks, this passes only when the service returns true, rather than
            // echoing its input back.
            result = result && entities.GetReturnTypeBoolean(true);

            DateTime dt = DateTime.UtcNow;
            // Exact equality requires the service to round-trip the full tick precision and the
            // UTC kind of the value.
            result = result && entities.GetReturnTypeDatetime(dt) == dt;

            Guid guid = Guid.NewGuid();
            result = result && entities.GetReturnTypeGuid(guid) == guid;

            string input = "WellaNor";
            // The returned bytes are decoded as UTF-8, which must match how the service encodes
            // the string.
            result = result && new UTF8Encoding().GetString(entities.GetReturnTypesBinary(input)) == input;
            result = result && entities.GetReturnTypesInt(2) == 2;
            result = result && entities.GetReturnTypeString(input) == input;

            this.Result.Set(context, result);
        }
    }
}
