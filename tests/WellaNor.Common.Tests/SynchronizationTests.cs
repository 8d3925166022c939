using System;
using System.Threading;
using WellaNor.Common.Synchronization;
using Xunit;

public class SynchronizationTests
{
    [Fact]
    public void DuplicatesWaitForTheFirstUntilItsHoldTimeEnds()
    {
        var manager = new DuplicateKeyManager<Guid>(TimeSpan.FromSeconds(2));
        var key = Guid.NewGuid();
        DateTime first, second;

        // The first caller for a key gets null and does the work. Later callers get the same start
        // time and an event to wait on.
        Assert.Null(manager.GetCompletionEvent(key, out first));
        var completion = manager.GetCompletionEvent(key, out second);
        Assert.Equal(first, second);
        Assert.False(completion.WaitOne(0));
        manager.SetCompletionEvent(key);
        Assert.True(manager.GetCompletionEvent(key, out second).WaitOne(0));

        // 2.5 s is past the 2 s hold time, so the key is forgotten and the next caller is first
        // again.
        Thread.Sleep(2500);
        Assert.Null(manager.GetCompletionEvent(key, out second));
    }
}
