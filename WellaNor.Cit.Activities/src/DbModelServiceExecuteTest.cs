/*
 * Runs the same single-result lookup checks against the database-generated model: it inserts a
 * marker row, reads it back, and passes values from that row to each lookup, expecting the same Id
 * back. Checks are chained through success, so after the first mismatch the later lookups are
 * skipped. The marker row is deleted and saved before Result is set.
 */
using System.Activities;
using System.Linq;
using WellaNor.DbGeneratorModel;
using WellaNor.Repository;

namespace WellaNor.Cit.Activities
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Db")]
	public sealed class DbModelServiceExecuteTest : CodeActivity
	{
		[RequiredArgument]
		public InArgument<DbGeneratorModelEntities> DataContext { get; set; }
		public OutArgument<bool> Result { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var modelContext = DataContext.Get(context);

			modelContext.InsertTestExecutionResult("Test-Execute");

			// First throws InvalidOperationException when no row has this payload, so the checks
			// below always run against an existing row.
			var entry = modelContext.TestExecutionResults.Where(t => t.Payload == "Test-Execute").First();

			var success = true;

			success = success ? modelContext.GetTestExecutionResultByBool(true).Id == entry.Id : success;
			// The byte, short and sbyte casts truncate Id, so each of these checks is made only
			// while Id fits the smaller type.
			success = success ? (entry.Id < byte.MinValue || entry.Id > byte.MaxValue || modelContext.GetTestExecutionResultByByte((byte)entry.Id).Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultByDate(entry.ExecutionDate).Id == entry.Id : success;
			// Double, Int64 and Single accept the int Id through implicit widening, so they run
			// without a range guard.
			success = success ? modelContext.GetTestExecutionResultByDouble(entry.Id).Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultByIdAndPayload(entry.Id, entry.Payload).Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultByInt(entry.Id).Id == entry.Id : success;
			success = success ? (entry.Id < short.MinValue || entry.Id > short.MaxValue || modelContext.GetTestExecutionResultByInt16((short)entry.Id).Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultByInt64(entry.Id).Id == entry.Id : success;
			success = success ? (entry.Id < sbyte.MinValue || entry.Id > sbyte.MaxValue || modelContext.GetTestExecutionResultBySByte((sbyte)entry.Id).Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultBySingle(entry.Id).Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultByString(entry.Payload).Id == entry.Id : success;
			// The payload is handed to the binary lookup as its UTF-8 bytes.
			success = success ? modelContext.GetTestExecutionResultByBinary(new System.Text.UTF8Encoding().GetBytes(entry.Payload)).Id == entry.Id : success;

			// cleanup
			modelContext.DeleteObject(entry);
			// Saving the delete does not depend on success, so the marker row is removed whether
			// the checks passed or failed.
			modelContext.SaveChanges();

			// A single mismatched Id anywhere in the chain leaves Result false.
			Result.Set(context, success);
		}
	}
}
