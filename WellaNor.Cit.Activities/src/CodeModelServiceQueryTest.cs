/*
 * Inserts a marker row, then calls each collection-returning query function and checks either a
 * row count or that the first row returned has the marker's Id. The same chained success flag
 * stops further queries after the first failed check. The marker row is deleted and saved
 * afterwards, and the flag goes to Result.
 */
using System;
using System.Activities;
using System.Linq;
using WellaNor.CodeFirstModel;
using WellaNor.Repository;

namespace WellaNor.Cit.Activities
{
	public sealed class CodeModelServiceQueryTest : CodeActivity
	{

		[RequiredArgument]
		public InArgument<CodeFirstModelEntities> DataContext { get; set; }
		public OutArgument<bool> Result { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var modelContext = DataContext.Get(context);

			modelContext.InsertTestExecutionResult("Test-Service");

			// FirstOrDefault gives null when no row has this payload, and every entry.Id read
			// below would then throw NullReferenceException.
			var entry = modelContext.TestExecutionResults.Where(t => t.Payload == "Test-Service").FirstOrDefault();

			var success = true;

			// Passes as long as the unfiltered query yields at least one row, which the insert
			// above provides.
			success = success ? modelContext.GetTestExecutionResults().Count() > 0 : success;
			// Requires exactly one row for true, so a second row matching that argument makes the
			// test fail.
			success = success ? modelContext.GetTestExecutionResultsByBool(true).Count() == 1 : success;
			// When Id is outside the narrow type's range the left side of || is true, so the query
			// is skipped and the check passes. For example, Id 300 exceeds byte.MaxValue 255 and
			// skips this query, but it fits short, so the Int16 query below still runs.
			success = success ? (entry.Id < byte.MinValue || entry.Id > byte.MaxValue || modelContext.GetTestExecutionResultsByByte((byte)entry.Id).FirstOrDefault().Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultsByDate(entry.ExecutionDate).FirstOrDefault().Id == entry.Id : success;
			// The Double, Int64 and Single queries receive the int Id widened implicitly, so they
			// run for any Id.
			success = success ? modelContext.GetTestExecutionResultsByDouble(entry.Id).FirstOrDefault().Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultsByIdAndPayload(entry.Id, entry.Payload).FirstOrDefault().Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultsByInt(entry.Id).FirstOrDefault().Id == entry.Id : success;
			success = success ? (entry.Id < short.MinValue || entry.Id > short.MaxValue || modelContext.GetTestExecutionResultsByInt16((short)entry.Id).FirstOrDefault().Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultsByInt64(entry.Id).FirstOrDefault().Id == entry.Id : success;
			success = success ? (entry.Id < sbyte.MinValue || entry.Id > sbyte.MaxValue || modelContext.GetTestExecutionResultsBySByte((sbyte)entry.Id).FirstOrDefault().Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultsBySingle(entry.Id).FirstOrDefault().Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultsByString(entry.Payload).FirstOrDefault().Id == entry.Id : success;
			success = success ? modelContext.GetTestExecutionResultsByBinary(new System.Text.UTF8Encoding().GetBytes(entry.Payload)).FirstOrDefault().Id == entry.Id : success;


			// cleanup
			modelContext.DeleteObject(entry);
			// The delete is saved even when a check failed, so the marker row does not stay
			// behind.
			modelContext.SaveChanges();

			Result.Set(context, success);
		}
	}
}
