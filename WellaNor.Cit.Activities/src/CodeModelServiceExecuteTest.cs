/*
 * Inserts a marker row through the model's insert function, reads it back, then passes values
 * taken from that row to each single-result lookup function and checks that the row returned has
 * the same Id. The checks are chained through success, so after the first mismatch the later
 * lookups are not called and the flag stays false. The marker row is then deleted and saved before
 * the outcome is written to Result.
 */
using System.Activities;
using System.Linq;
using WellaNor.CodeFirstModel;
using WellaNor.Repository;

namespace WellaNor.Cit.Activities
{
	public sealed class CodeModelServiceExecuteTest : CodeActivity
	{
		[RequiredArgument]
		public InArgument<CodeFirstModelEntities> DataContext { get; set; }
		public OutArgument<bool> Result { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var modelContext = DataContext.Get(context);

			modelContext.InsertTestExecutionResult("Test-Execute");

			// First throws InvalidOperationException if no row carries this payload, so a failed
			// insert stops the activity before any check runs.
			var entry = modelContext.TestExecutionResults.Where(t => t.Payload == "Test-Execute").First();

			var success = true;

			success = success ? modelContext.GetTestExecutionResultByBool(true).Id == entry.Id : success;
			// The byte, short and sbyte casts keep only the low bits of Id, so each of these lookups
			// is made only while Id fits its range (sbyte 0 to 127).
			success = success ? (entry.Id < byte.MinValue || entry.Id > byte.MaxValue || modelContext.GetTestExecutionResultByByte((byte)entry.Id).Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultByDate(entry.ExecutionDate).Id == entry.Id : success;
			// Double, Int64 and Single take the int Id by implicit widening, so unlike the narrow
			// types they need no range guard.
			success = success ? modelContext.GetTestExecutionResultByDouble(entry.Id).Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultByIdAndPayload(entry.Id, entry.Payload).Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultByInt(entry.Id).Id == entry.Id : success;
			success = success ? (entry.Id < short.MinValue || entry.Id > short.MaxValue || modelContext.GetTestExecutionResultByInt16((short)entry.Id).Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultByInt64(entry.Id).Id == entry.Id : success;
			success = success ? (entry.Id < sbyte.MinValue || entry.Id > sbyte.MaxValue || modelContext.GetTestExecutionResultBySByte((sbyte)entry.Id).Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultBySingle(entry.Id).Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultByString(entry.Payload).Id == entry.Id : success;
			// The binary lookup is given the payload as its UTF-8 bytes.
			success = success ? modelContext.GetTestExecutionResultByBinary(new System.Text.UTF8Encoding().GetBytes(entry.Payload)).Id == entry.Id : success;

			// cleanup
			modelContext.DeleteObject(entry);
			// The delete is saved whatever the checks returned, so a failed run still removes its
			// marker row.
			modelContext.SaveChanges();

			// Result is false as soon as any single lookup returned a row with a different Id.
			Result.Set(context, success);
		}
	}
}
