/*
 * Inserts a marker row into the database-generated model, then calls each collection-returning
 * query function and checks a row count or that the first row returned carries the marker's Id.
 * Every check is guarded by the running success flag, so after the first failure no further
 * queries are made. The marker row is deleted and saved, and the flag is written to Result.
 */
using System;
using System.Activities;
using System.Linq;
using WellaNor.DbGeneratorModel;
using WellaNor.Repository;

namespace WellaNor.Cit.Activities
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Db")]
	public sealed class DbModelServiceQueryTest : CodeActivity
	{

		[RequiredArgument]
		public InArgument<DbGeneratorModelEntities> DataContext { get; set; }
		public OutArgument<bool> Result { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var modelContext = DataContext.Get(context);

			modelContext.InsertTestExecutionResult("Test-Service");

			// With no matching row FirstOrDefault returns null, and the entry.Id reads that follow
			// then throw NullReferenceException.
			var entry = modelContext.TestExecutionResults.Where(t => t.Payload == "Test-Service").FirstOrDefault();

			var success = true;

			// Any non-empty result passes here.
			success = success ? modelContext.GetTestExecutionResults().Count() > 0 : success;
			// Exactly one row must match true; two matching rows fail this check.
			success = success ? modelContext.GetTestExecutionResultsByBool(true).Count() == 1 : success;
			// An Id outside the byte range makes the || true, so this query is skipped and the
			// check counts as passed. For example, Id 200 fits a byte and is queried as 200, while
			// Id 256 is not queried here.
			success = success ? (entry.Id < byte.MinValue || entry.Id > byte.MaxValue || modelContext.GetTestExecutionResultsByByte((byte)entry.Id).FirstOrDefault().Id == entry.Id) : success;
			success = success ? modelContext.GetTestExecutionResultsByDate(entry.ExecutionDate).FirstOrDefault().Id == entry.Id : success;
			// The int Id widens implicitly to double, long and float, so these queries need no
			// guard.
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
			// The delete is saved regardless of the outcome, so no marker row is left after a
			// failed check.
			modelContext.SaveChanges();

			Result.Set(context, success);
		}
	}
}
