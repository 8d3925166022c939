/*
 * Exposes static operations, each marked [WebGet] so it answers HTTP GET requests, over the
 * TestExecutionResults set of a TestModelEntities context that the caller supplies. The collection
 * variants return deferred IQueryable filters, one per parameter type. Byte, sbyte, float, double
 * and binary input is first turned into an int or a string. The single-result variants end in
 * FirstOrDefault, so they run at once and return one row or the default. The GetReturnType methods
 * echo their input or its UTF-8 bytes, and the insert operation writes one row under a new
 * transaction of its own.
 */
using System;
using System.Linq;
using System.Transactions;
using System.ServiceModel.Web;
using System.Text;
using IsolationLevel = System.Transactions.IsolationLevel;
using System.Data.Objects;

namespace WellaNor.TestModel
{
    public static class TestModelOperations
    {
        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResults(TestModelEntities dataContext)
        {
            // Nothing is fetched here: the caller enumerates the returned query, and more filters
            // or ordering can still be added before it runs.
            return dataContext.TestExecutionResults;
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByBool(TestModelEntities dataContext, bool first)
        {
            if (first)
            { 
                return dataContext.TestExecutionResults;
            }
            return dataContext.TestExecutionResults;
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByByte(TestModelEntities dataContext, byte id)
        {
            // The byte is widened to an int before the lambda captures it, so the query compares
            // Id against an int in the range 0 to 255.
            int testId = id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId);
        }

        [WebGet]
        [CLSCompliant(false)]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsBySByte(TestModelEntities dataContext, sbyte id)
        {
            // The same widening covers the sbyte range of -128 to 127, so a negative id such as -5
            // still becomes -5.
            int testId = id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByInt16(TestModelEntities dataContext, short id)
        {
            // C# promotes both sides of the comparison to a common numeric type, so no separate
            // conversion variable is needed for short or long.
            return dataContext.TestExecutionResults.Where(e => e.Id == id);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByInt(TestModelEntities dataContext, int id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByInt64(TestModelEntities dataContext, long id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsBySingle(TestModelEntities dataContext, float id)
        {
            // The cast truncates toward zero, so 3.9 becomes 3 and matches Id 3, while -2.7
            // becomes -2.
            int testId = (int) id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByDouble(TestModelEntities dataContext, double id)
        {
            // Double input is truncated the same way, for example 7.99 becomes 7.
            int testId = (int) id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByString(TestModelEntities dataContext, string payload)
        {
            // The lambda captures payload, and the query provider sends its value as a query
            // parameter.
            return dataContext.TestExecutionResults.Where(e => e.Payload == payload);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByDate(TestModelEntities dataContext, DateTime executionDate)
        {
            return dataContext.TestExecutionResults.Where(e => e.ExecutionDate == executionDate);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByBinary(TestModelEntities dataContext, Byte[] payload)
        {
            // The bytes are decoded as UTF-8 text and then compared with Payload like the string
            // variant, for example bytes 0x68 0x69 give "hi". A null array makes GetString throw,
            // and a default UTF8Encoding replaces invalid sequences with U+FFFD instead of
            // throwing.
            string decodedPayload = new UTF8Encoding().GetString(payload);
            return dataContext.TestExecutionResults.Where(e => e.Payload == decodedPayload);
        }

        [WebGet]
        public static IQueryable<TestExecutionResult> GetTestExecutionResultsByIdAndPayload(TestModelEntities dataContext, Int32 id, string payload)
        {
            // Both conditions must hold, so a row whose Id matches but whose Payload differs is
            // not returned.
            return dataContext.TestExecutionResults.Where(e => e.Id == id && e.Payload == payload);
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByBool(TestModelEntities dataContext, bool first)
        {
            // When first is true, the provider decides which row is taken because no ordering is
            // applied. When it is false, the row with the highest Id is taken. An empty set yields
            // the type's default in both cases.
            return first ? dataContext.TestExecutionResults.FirstOrDefault() : dataContext.TestExecutionResults.OrderByDescending(e => e.Id).FirstOrDefault();
        }        

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByByte(TestModelEntities dataContext, byte id)
        {
            int testId = id;
            // FirstOrDefault runs the query at once, and the result is the default when no row has
            // this Id.
            return dataContext.TestExecutionResults.Where(e => e.Id == testId).FirstOrDefault();
        }

        [WebGet]
        [CLSCompliant(false)]
        public static TestExecutionResult GetTestExecutionResultBySByte(TestModelEntities dataContext, sbyte id)
        {
            int testId = id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByInt16(TestModelEntities dataContext, short id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByInt(TestModelEntities dataContext, int id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByInt64(TestModelEntities dataContext, long id)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultBySingle(TestModelEntities dataContext, float id)
        {
            int testId = (int) id;
            // Truncation means 5.2 and 5.9 both look up Id 5.
            return dataContext.TestExecutionResults.Where(e => e.Id == testId).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByDouble(TestModelEntities dataContext, double id)
        {
            int testId = (int)id;
            return dataContext.TestExecutionResults.Where(e => e.Id == testId).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByString(TestModelEntities dataContext, string payload)
        {
            // Several rows can share a payload, and only the first that the provider returns is
            // given back.
            return dataContext.TestExecutionResults.Where(e => e.Payload == payload).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByDate(TestModelEntities dataContext, DateTime executionDate)
        {
            return dataContext.TestExecutionResults.Where(e => e.ExecutionDate == executionDate).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByBinary(TestModelEntities dataContext, Byte[] payload)
        {
            string decodedPayload = new UTF8Encoding().GetString(payload);
            // Decoding follows GetTestExecutionResultsByBinary, so the same bytes select the same
            // rows there and here.
            return dataContext.TestExecutionResults.Where(e => e.Payload == decodedPayload).FirstOrDefault();
        }

        [WebGet]
        public static TestExecutionResult GetTestExecutionResultByIdAndPayload(TestModelEntities dataContext, Int32 id, string payload)
        {
            return dataContext.TestExecutionResults.Where(e => e.Id == id && e.Payload == payload).FirstOrDefault();
        }

        [WebGet]
        public static string GetReturnTypeString(TestModelEntities dataContext, string payload)
        {
            // The context is unused, so the payload is returned exactly as the request supplied
            // it.
            return payload;
        }

        [WebGet]
        public static byte[] GetReturnTypesBinary(TestModelEntities dataContext, string payload)
        {
            // Each character becomes its UTF-8 bytes, so "hi" gives two bytes and a non-ASCII
            // character gives more than one. A null payload makes GetBytes throw.
            return new UTF8Encoding().GetBytes(payload);
        }

        [WebGet]
        public static int GetReturnTypesInt(TestModelEntities dataContext, int value)
        {
            return value;
        }

        [WebGet]
        public static bool GetReturnTypeBoolean(TestModelEntities dataContext, bool value)
        {
            return value;
        }

        [WebGet]
        public static DateTime GetReturnTypeDatetime(TestModelEntities dataContext, DateTime time)
        {
            return time;
        }

        [WebGet]
        public static Guid GetReturnTypeGuid(TestModelEntities dataContext, System.Guid guid)
        {
            return guid;
        }

        [WebGet]
        public static void InsertTestExecutionResult(TestModelEntities dataContext, string payload)
        {
            // Suppress detaches the work from any ambient transaction, so the caller's transaction
            // neither includes nor rolls back this insert.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                // RequiresNew starts a separate transaction at RepeatableRead isolation for this
                // single save.
                using (TransactionScope newTranScope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.RepeatableRead }))
                {
                    var result = new TestExecutionResult
                    {
                        Payload = payload,
                        ExecutionDate = DateTime.UtcNow
                    };

                    // The object must be registered with the context before SaveChanges, otherwise
                    // there is nothing for SaveChanges to write.
                    dataContext.AddToTestExecutionResults(result);
                    dataContext.SaveChanges();
                    // Without Complete, disposing the scope rolls the insert back. If SaveChanges
                    // throws, this line is skipped and the row is not committed.
                    newTranScope.Complete();
                }
            }
        }
    }
}
