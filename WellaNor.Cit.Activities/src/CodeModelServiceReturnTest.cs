/*
 * Calls each scalar-return function of the code-first model with a known input and checks that the
 * value it returns equals that input. The checks are chained through success, and the flag goes to
 * Result; no rows are written.
 */
using System;
using System.Activities;
using WellaNor.CodeFirstModel;
using WellaNor.Repository;
using System.Text;

namespace WellaNor.Cit.Activities
{
	public sealed class CodeModelServiceReturnTest : CodeActivity
	{

		[RequiredArgument]
		public InArgument<CodeFirstModelEntities> DataContext { get; set; }
		public OutArgument<bool> Result { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var modelContext = DataContext.Get(context);
			var success = true;

			// The boolean result is used directly, so the function must return true for true.
			success = success ? modelContext.GetReturnTypeBoolean(true) : success;

			var dateTime = DateTime.UtcNow;
			// DateTime equality compares ticks only, so the round trip must keep full tick
			// precision but may change Kind.
			success = success ? modelContext.GetReturnTypeDatetime(dateTime) == dateTime : success;

			var guid = Guid.NewGuid();
			success = success ? modelContext.GetReturnTypeGuid(guid) == guid : success;

			var text = "WellaNor";
			var encoding = new UTF8Encoding();
			// The binary function takes a string and returns bytes, which are decoded as UTF-8
			// before comparing them with the input text.
			success = success ? encoding.GetString(modelContext.GetReturnTypesBinary(text)) == text : success;
			success = success ? modelContext.GetReturnTypesInt(2) == 2 : success;
			success = success ? modelContext.GetReturnTypeString(text) == text : success;

			Result.Set(context, success);
		}
	}
}
