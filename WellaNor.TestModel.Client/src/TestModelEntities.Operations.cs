/*
 * Adds typed calls for the service's named operations to the same context, in two styles. Methods
 * returning IQueryable build a query named after the operation and attach each argument as a query
 * option, returning the query without reading results from it. The other methods format a relative
 * URI with invariant culture, run it with Execute, and take the first result or the type's
 * default. In both styles each argument is written as a literal: lowercase booleans, suffixed
 * Int64 and Single, quoted strings with doubled quotes, and datetime'…', guid'…' or X'…' hex.
 */
namespace WellaNor.TestModel
{
    using System;
    using System.Linq;

    /// <summary>
    /// The client calls of 027's service operations (TestModelOperations), as 008's generated client writes the same
    /// operations; the EDMX that Reposvcutil wrote TestModelEntities.Client.cs from holds no operations.
    /// </summary>
    public partial class TestModelEntities
    {
        /// <summary>
        /// No parameters: only the query over the operation name.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResults()
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResults");
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByBool(bool first)
        {
            // bool.ToString would give True or False, so the value is spelled out in lowercase.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByBool").AddQueryOption("first", first ? "true" : "false");
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByByte(byte id)
        {
            // Byte, SByte and Int16 are widened to int before being added. For example, byte 200
            // goes out as the int 200 with no suffix.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByByte").AddQueryOption("id", (int)id);
        }
        [CLSCompliant(false)]
        public IQueryable<TestExecutionResult> GetTestExecutionResultsBySByte(sbyte id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsBySByte").AddQueryOption("id", (int)id);
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByInt16(short id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByInt16").AddQueryOption("id", (int)id);
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByInt(int id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByInt").AddQueryOption("id", id);
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByInt64(long id)
        {
            // Int64 needs an L suffix, so 42 becomes 42L. Invariant culture keeps the digits and
            // minus sign independent of the machine's culture.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByInt64").AddQueryOption("id", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}L", id));
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsBySingle(float id)
        {
            // Single gets an F suffix, so 1.5 becomes 1.5F. Invariant culture keeps the decimal
            // point a dot.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsBySingle").AddQueryOption("id", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}F", id));
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByDouble(double id)
        {
            // Unlike Single and Int64, the double is added as the value itself, with no suffix or
            // string formatting in this method.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByDouble").AddQueryOption("id", id);
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByString(string payload)
        {
            // A null payload is sent as the empty literal '', and embedded quotes are doubled, so
            // it's becomes 'it''s'.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByString").AddQueryOption("payload", "'" + (payload ?? string.Empty).Replace("'", "''") + "'");
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByDate(System.DateTime executionDate)
        {
            // Seven fractional digits carry full tick precision. The Kind is not written, so a UTC
            // and a local value with the same clock reading send the same literal.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByDate").AddQueryOption("executionDate", string.Format(System.Globalization.CultureInfo.InvariantCulture, "datetime'{0:yyyy-MM-ddTHH:mm:ss.fffffff}'", executionDate));
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByBinary(byte[] payload)
        {
            // BitConverter gives hyphenated hex: bytes 0x0A and 0xFF give 0A-FF, which the Replace
            // turns into X'0AFF'.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByBinary").AddQueryOption("payload", "X'" + BitConverter.ToString(payload).Replace("-", string.Empty) + "'");
        }
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByIdAndPayload(int id, string payload)
        {
            // Options are chained in the order id, then payload, and the payload is escaped as in
            // the single-string variant.
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByIdAndPayload").AddQueryOption("id", id).AddQueryOption("payload", "'" + (payload ?? string.Empty).Replace("'", "''") + "'");
        }
        public TestExecutionResult GetTestExecutionResultByBool(bool first)
        {
            // Builds the relative URI by hand, with the boolean spelled in lowercase as in the
            // query variant.
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByBool?first={0}", (first ? "true" : "false")), UriKind.Relative);
            // FirstOrDefault takes the one entity expected back, or null when the response holds
            // none.
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByByte(byte id)
        {
            // Here the byte is formatted directly rather than cast to int, which writes the same
            // digits; for example, 200.
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByByte?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        [CLSCompliant(false)]
        public TestExecutionResult GetTestExecutionResultBySByte(sbyte id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultBySByte?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByInt16(short id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByInt16?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByInt(int id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByInt?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByInt64(long id)
        {
            // The L suffix sits in the format string, so 42 is sent as id=42L.
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByInt64?id={0}L", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultBySingle(float id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultBySingle?id={0}F", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByDouble(double id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByDouble?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByString(string payload)
        {
            // Single quotes inside the payload are doubled before it is wrapped in quotes.
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByString?payload='{0}'", payload.Replace("\'", "\'\'")), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByDate(System.DateTime executionDate)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByDate?executionDate=datetime\'{0:yyyy-MM-ddTHH:mm:ss.fffffff}\'", executionDate), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByBinary(byte[] payload)
        {
            // Same hex literal as the query variant: bytes 0x0A and 0xFF are sent as
            // payload=X'0AFF'.
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByBinary?payload=X\'{0}\'", BitConverter.ToString(payload).Replace("-", string.Empty)), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public TestExecutionResult GetTestExecutionResultByIdAndPayload(int id, string payload)
        {
            // The two parameters are joined with &. The id goes in unquoted, and the payload is
            // quoted, with null sent as ''.
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByIdAndPayload?id={0}&payload=\'{1}\'", id, (payload ?? string.Empty).Replace("\'", "\'\'")), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        public string GetReturnTypeString(string payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypeString?payload=\'{0}\'", (payload ?? string.Empty).Replace("\'", "\'\'")), UriKind.Relative);
            // Returns null when no value comes back.
            return Execute<string>(requestUri).FirstOrDefault();
        }
        public byte[] GetReturnTypesBinary(string payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypesBinary?payload=\'{0}\'", (payload ?? string.Empty).Replace("\'", "\'\'")), UriKind.Relative);
            return Execute<byte[]>(requestUri).FirstOrDefault();
        }
        public int GetReturnTypesInt(int value)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypesInt?value={0}", value), UriKind.Relative);
            // FirstOrDefault on int yields 0 when no value comes back, so a 0 result may also mean
            // an empty response. The Boolean and DateTime calls below likewise fall back to their
            // type's default.
            return Execute<int>(requestUri).FirstOrDefault();
        }
        public bool GetReturnTypeBoolean(bool value)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypeBoolean?value={0}", (value ? "true" : "false")), UriKind.Relative);
            return Execute<bool>(requestUri).FirstOrDefault();
        }
        public System.DateTime GetReturnTypeDatetime(System.DateTime time)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypeDatetime?time=datetime\'{0:yyyy-MM-ddTHH:mm:ss.fffffff}\'", time), UriKind.Relative);
            return Execute<System.DateTime>(requestUri).FirstOrDefault();
        }
        public System.Guid GetReturnTypeGuid(System.Guid guid)
        {
            // Guid.ToString gives the hyphenated 32-digit form, which is wrapped as guid'…'.
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypeGuid?guid=guid\'{0}\'", guid.ToString()), UriKind.Relative);
            return Execute<System.Guid>(requestUri).FirstOrDefault();
        }
        public void InsertTestExecutionResult(string payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/InsertTestExecutionResult?payload=\'{0}\'", (payload ?? string.Empty).Replace("\'", "\'\'")), UriKind.Relative);
            // The result of Execute is discarded, so the method reports nothing about the inserted
            // row.
            Execute<TestExecutionResult>(requestUri);
        }
    }
}
