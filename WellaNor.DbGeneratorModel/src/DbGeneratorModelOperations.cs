/*
 * Static service operations, each marked for HTTP GET, that read, echo or insert
 * `TestExecutionResult` rows through the `DbGeneratorModelEntities` context the caller passes in.
 * The collection queries filter by `Id`, `Payload` or `ExecutionDate` and return deferred
 * `IQueryable` results, so no SQL runs until something enumerates them, and the context must still
 * be open at that point. The single-row lookups run the same filters at once with
 * `FirstOrDefault`. The echo operations hand back their argument, and `InsertTestExecutionResult`
 * writes one row in its own transaction. The methods share no state beyond the context they are
 * given.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Text;
using System.Transactions;

namespace WellaNor.DbGeneratorModel
{
    public static class DbGeneratorModelOperations
    {
        /// <summary>
        /// Returns the whole set with no filter applied, still unexecuted.
        /// </summary>
        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResults(DbGeneratorModelEntities dataContext)
        {
            return dataContext.TestExecutionResults;
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByBool(DbGeneratorModelEntities dataContext, Boolean first)
        {
            if (first == true)
            {
                return dataContext.TestExecutionResults;
            }
            else
            {
                return dataContext.TestExecutionResults;
            }
        }

        /// <summary>
        /// The integer overloads from `Byte` to `Int64` all build the same `Id` equality filter, so
        /// the parameter width only limits which Ids a caller can reach: 0 to 255 here, -128 to 127
        /// for `SByte`.
        /// </summary>
        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByByte(DbGeneratorModelEntities dataContext, Byte id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id);
        }


        /// <summary>
        /// `SByte` is not a CLS type, so the method has to opt out of CLS compliance.
        /// </summary>
        [CLSCompliant(false)]
        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsBySByte(DbGeneratorModelEntities dataContext, SByte id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByInt16(DbGeneratorModelEntities dataContext, Int16 id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByInt(DbGeneratorModelEntities dataContext, Int32 id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByInt64(DbGeneratorModelEntities dataContext, Int64 id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id);
        }


        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsBySingle(DbGeneratorModelEntities dataContext, Single id)
        {
            // The cast truncates toward zero, so 3.0 and 3.9 both become 3 and -2.7 becomes -2.
            // Converting before the lambda means the expression captures a plain int.
            int testId = (int)id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByDouble(DbGeneratorModelEntities dataContext, Double id)
        {
            int testId = (int)id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId);
        }


        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByString(DbGeneratorModelEntities dataContext, string payload)
        {
            return dataContext.TestExecutionResults.Where(e => e.Payload == payload);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByDate(DbGeneratorModelEntities dataContext, DateTime executionDate)
        {
            return dataContext.TestExecutionResults.Where(e => e.ExecutionDate == executionDate);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByBinary(DbGeneratorModelEntities dataContext, byte[] payload)
        {
            // The default `UTF8Encoding` turns invalid byte sequences into replacement characters
            // and does not throw. The bytes 0x61 0x62 become "ab" and match a `Payload` of "ab". A
            // null array throws before any query is built.
            String decodedPayload = new UTF8Encoding().GetString(payload);
            return dataContext.TestExecutionResults.Where(e => e.Payload == decodedPayload);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByIdAndPayload(
        DbGeneratorModelEntities dataContext, int id, String payload)
        {
            // A row matches only when both the Id and the payload are equal.
            return dataContext.TestExecutionResults.Where(e => e.Id == id && e.Payload == payload);
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByBool(DbGeneratorModelEntities dataContext, Boolean first)
        {
            // When true, `FirstOrDefault` returns null on an empty table, and because there is no
            // ordering the row returned is whatever the store yields first. When false, the row
            // with the highest Id is returned, and `First` throws `InvalidOperationException` if
            // the table is empty.
            if (first == true)
            {
                return dataContext.TestExecutionResults.FirstOrDefault();
            }
            else
            {
                return dataContext.TestExecutionResults.OrderByDescending(e => e.Id).First();
            }
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByByte(DbGeneratorModelEntities dataContext, Byte id)
        {
            // The single-row lookups reuse the collection filters but execute immediately. They
            // return null when nothing matches and only one row when several do.
            return dataContext.TestExecutionResults.Where(e => e.Id == id).FirstOrDefault();
        }


        [CLSCompliant(false)]
        [WebGet]
        public static TestExecutionResult GetTestExecutionResultBySByte(DbGeneratorModelEntities dataContext, SByte id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByInt16(DbGeneratorModelEntities dataContext, Int16 id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByInt(DbGeneratorModelEntities dataContext, Int32 id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByInt64(DbGeneratorModelEntities dataContext, Int64 id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id).FirstOrDefault();
        }


        [WebGet]
        public static TestExecutionResult GetTestExecutionResultBySingle(DbGeneratorModelEntities dataContext, Single id)
        {
            // Truncates the same way as the collection overload, so 2.5 looks up Id 2.
            int testId = (int)id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByDouble(DbGeneratorModelEntities dataContext, Double id)
        {
            int testId = (int)id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId).FirstOrDefault();
        }


        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByString(DbGeneratorModelEntities dataContext, string payload)
        {
            return dataContext.TestExecutionResults.Where(e => e.Payload == payload).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByDate(DbGeneratorModelEntities dataContext, DateTime executionDate)
        {
            return dataContext.TestExecutionResults.Where(e => e.ExecutionDate == executionDate).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByBinary(DbGeneratorModelEntities dataContext, byte[] payload)
        {
            String decodedPayload = new UTF8Encoding().GetString(payload);
            return dataContext.TestExecutionResults.Where(e => e.Payload == decodedPayload).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByIdAndPayload(
        DbGeneratorModelEntities dataContext, int id, String payload)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id && e.Payload == payload).FirstOrDefault();
        }

        [WebGet]
        public static string GetReturnTypeString(DbGeneratorModelEntities dataContext, string payload)
        {
            // The echo operations return their argument unchanged and never touch `dataContext`.
            return payload;
        }

        [WebGet]
        public static byte[] GetReturnTypesBinary(DbGeneratorModelEntities dataContext, string payload)
        {
            // Encodes as UTF-8, so "ab" gives 2 bytes and "é" gives 0xC3 0xA9. A null payload
            // throws `ArgumentNullException`.
            return new UTF8Encoding().GetBytes(payload);
        }

        [WebGet]
        public static int GetReturnTypesInt(DbGeneratorModelEntities dataContext, int value)
        {
            return value;
        }

        [WebGet]
        public static bool GetReturnTypeBoolean(DbGeneratorModelEntities dataContext, bool value)
        {
            return value;
        }

        [WebGet]
        public static DateTime GetReturnTypeDatetime(DbGeneratorModelEntities dataContext, DateTime time)
        {
            return time;
        }

        [WebGet]
        public static Guid GetReturnTypeGuid(DbGeneratorModelEntities dataContext, Guid guid)
        {
            return guid;
        }

        [WebGet]
        public static void InsertTestExecutionResult(DbGeneratorModelEntities dataContext, string payload)
        {
            // The Suppress scope detaches this code from any ambient transaction the caller holds.
            // The inner `RequiresNew` scope then opens an independent RepeatableRead transaction
            // that commits or rolls back separately from the caller.
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.RepeatableRead }))
                {
                    TestExecutionResult testResult = new TestExecutionResult
                    {
                        Payload = payload,
                        ExecutionDate = DateTime.UtcNow
                    };

                    dataContext.TestExecutionResults.Add(testResult);
                    // `SaveChanges` has to run inside the inner scope so the write joins its
                    // transaction. `Complete` follows it so the commit happens on dispose, and if
                    // `SaveChanges` throws, `Complete` is skipped and disposing the scope rolls
                    // the insert back.
                    dataContext.SaveChanges();
                    scope.Complete();
                }
            }
        }
    }
}
