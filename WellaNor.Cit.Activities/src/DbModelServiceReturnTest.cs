/*
 * Calls each scalar-return function of the database-generated model with a fixed input and
 * compares the returned value with that input. A false success skips all later calls, and the
 * final flag is written to Result; nothing is inserted or deleted.
 */
using System;
using System.Activities;
using WellaNor.DbGeneratorModel;
using WellaNor.Repository;
using System.Text;

namespace WellaNor.Cit.Activities
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Db")]
	public sealed class DbModelServiceReturnTest : CodeActivity
	{
		[RequiredArgument]
		public InArgument<DbGeneratorModelEntities> DataContext { get; set; }
		public OutArgument<bool> Result { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var modelContext = DataContext.Get(context);
			var success = true;

			// The function's bool result is the check itself, so it has to return true for true.
			success = success ? modelContext.GetReturnTypeBoolean(true) : success;

			var dateTime = DateTime.UtcNow;
			// DateTime == compares ticks and ignores Kind, so the value must come back with
			// unchanged ticks.
			success = success ? modelContext.GetReturnTypeDatetime(dateTime) == dateTime : success;

			var guid = Guid.NewGuid();
			// A fresh Guid is used, so only a real round trip can return an equal value.
			success = success ? modelContext.GetReturnTypeGuid(guid) == guid : success;

			var text = "WellaNor";
			var encoding = new UTF8Encoding();
			// The returned bytes are decoded as UTF-8 and must read back as the input text.
			success = success ? encoding.GetString(modelContext.GetReturnTypesBinary(text)) == text : success;
			success = success ? modelContext.GetReturnTypesInt(2) == 2 : success;
			success = success ? modelContext.GetReturnTypeString(text) == text : success;

			Result.Set(context, success);
		}
	}
}
