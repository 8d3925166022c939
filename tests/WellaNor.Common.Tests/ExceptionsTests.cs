using System;
using WellaNor.Common.Exceptions;
using Xunit;

public class ExceptionsTests
{
    [Fact]
    public void OnlyDeadlocksAndTimeoutsAreRetriedAndOnlyUpToTheLimit()
    {
        int calls = 0;
        // An InvalidOperationException wrapping a TimeoutException is retried: two failures and
        // then a success make 3 calls.
        RetryTransactionException.RetryIfNecessary(() => { if (++calls < 3) throw new InvalidOperationException("x", new TimeoutException()); });
        Assert.Equal(3, calls);

        calls = 0;
        // A failure that keeps coming is tried MaxAttempts times and then rethrown.
        Assert.Throws<RetryTransactionException>(() => RetryTransactionException.RetryIfNecessary(() => { calls++; throw new RetryTransactionException(new TimeoutException()); }));
        Assert.Equal(RetryTransactionException.MaxAttempts, calls);

        calls = 0;
        // Any other exception is rethrown after the first call.
        Assert.Throws<InvalidOperationException>(() => RetryTransactionException.RetryIfNecessary(() => { calls++; throw new InvalidOperationException(); }));
        Assert.Equal(1, calls);
    }
}
