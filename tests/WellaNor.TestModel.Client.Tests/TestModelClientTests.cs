using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.TestModel;
using Xunit;

public class TestModelClientTests
{
    [Fact]
    public void QueryOperationsSendTheLiteralsOfTheirSingleResultTwins()
    {
        // Nothing listens on port 1, and the handler below cancels every request before it is
        // sent, so no service is needed.
        var context = new TestModelEntities(new Uri("http://localhost:1/TestModel.svc"));
        var sent = new List<string>();
        // Records the query string of each request, then throws so the call stops there; each call
        // must fail with exactly this exception.
        context.SendingRequest += (s, e) =>
        {
            sent.Add(e.Request.RequestUri.Query);
            throw new OperationCanceledException();
        };
        var date = new DateTime(2012, 3, 4, 5, 6, 7);
        // Calls come in pairs: the query form, run with ToList, then its single-result twin with
        // the same argument. Pair members sit at indexes 2k and 2k+1.
        var calls = new Action[]
        {
            () => context.GetTestExecutionResultsByBool(true).ToList(), () => context.GetTestExecutionResultByBool(true),
            () => context.GetTestExecutionResultsByInt64(5).ToList(), () => context.GetTestExecutionResultByInt64(5),
            () => context.GetTestExecutionResultsBySingle(5).ToList(), () => context.GetTestExecutionResultBySingle(5),
            () => context.GetTestExecutionResultsByDate(date).ToList(), () => context.GetTestExecutionResultByDate(date),
            () => context.GetTestExecutionResultsByBinary(new byte[] { 1, 171 }).ToList(), () => context.GetTestExecutionResultByBinary(new byte[] { 1, 171 }),
            () => context.GetTestExecutionResultsByIdAndPayload(1, "it's").ToList(), () => context.GetTestExecutionResultByIdAndPayload(1, "it's"),
        };

        foreach (var call in calls)
        {
            Assert.Throws<OperationCanceledException>(call);
        }

        // Index 8 is the first of the binary pair. Bytes 1 and 171 are written as hex 01 and AB.
        Assert.Equal("?payload=X'01AB'", Uri.UnescapeDataString(sent[8]));
        // Steps by 2 so each query is compared with its twin.
        for (var i = 0; i < sent.Count; i += 2)
        {
            Assert.Equal(sent[i + 1], sent[i]);
        }
    }
}
