/*
 * Each test builds a command through CommandCreator or CommandCreatorAsync with a
 * RecordingHandler, runs it, and compares the ordered list of hook calls that the handler saw. The
 * async tests await a TaskCompletionSource that the command's end callback completes. That wait is
 * capped at five seconds, so a callback that never runs fails the test instead of hanging it.
 */
using Valmedor.Common.Prism.Core.Commands;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Part 005's rules: commands made by CommandCreator(Async) never let an exception out, report it to the
/// handler and stay usable; a canceled run goes to the canceled callback; availability checks fire no hooks.
/// </summary>
public class CommandsTests
{
    /// <summary>
    /// Implements both handler interfaces, so one instance serves both creators. Calls keeps the
    /// hook order as plain strings, and Failures keeps the exceptions.
    /// </summary>
    private sealed class RecordingHandler : ICommandHandler, ICommandHandlerAsync
    {
        public List<string> Calls { get; } = new();
        public List<Exception> Failures { get; } = new();

        public void CommandFailed(Exception exception)
        {
            Failures.Add(exception);
            Calls.Add("failed");
        }

        public void CommandStart() => Calls.Add("start");

        public void CommandEnd() => Calls.Add("end");
    }

    [Fact]
    public void CreateCommand_ExceptionReachesHandler_CommandSurvives()
    {
        var handler = new RecordingHandler();
        var runs = 0;
        var command = new CommandCreator(handler).CreateCommand(() =>
        {
            runs++;
            throw new InvalidOperationException("boom");
        });

        // Running twice shows that the first failure left the command usable: the second run goes
        // through start, failed and end again.
        command.Execute();
        command.Execute();

        Assert.Equal(2, runs);
        Assert.All(handler.Failures, e => Assert.Equal("boom", e.Message));
        // In each run failed comes before end, so the end hook runs after the failure has been
        // reported.
        Assert.Equal(new[] { "start", "failed", "end", "start", "failed", "end" }, handler.Calls);
    }

    [Fact]
    public void CanExecute_Throwing_DisablesCommandAndReportsOnlyTheFailure()
    {
        var handler = new RecordingHandler();
        var command = new CommandCreator(handler).CreateCommand(() => { }, () => throw new InvalidOperationException());

        // The exception from the availability check yields false and is reported, but no start or
        // end is recorded for it.
        Assert.False(command.CanExecute());
        Assert.Equal(new[] { "failed" }, handler.Calls);
    }

    [Fact]
    public async Task CreateAsyncCommand_ExceptionAfterAwait_ReachesHandlerAndEndHooksRun()
    {
        var handler = new RecordingHandler();
        var ended = new TaskCompletionSource();
        var command = new CommandCreatorAsync(handler).CreateAsyncCommand(async () =>
        {
            // Task.Yield makes the throw happen after the command's synchronous part has returned,
            // so the failure has to be caught on the continuation.
            await Task.Yield();
            throw new InvalidOperationException("late");
        }, () => handler.Calls.Add("extra start"), () => ended.SetResult());

        command.Execute();
        await ended.Task.WaitAsync(TimeSpan.FromSeconds(5));

        Assert.Equal("late", Assert.Single(handler.Failures).Message);
        // The handler's start comes before the extra start hook, and the handler's end comes after
        // the failure. The extra end only completes ended, so it leaves no entry.
        Assert.Equal(new[] { "start", "extra start", "failed", "end" }, handler.Calls);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task CreateAsyncCommand_Canceled_GoesToCanceledCallbackNotToHandler(bool withCanExecute)
    {
        var handler = new RecordingHandler();
        var ended = new TaskCompletionSource();
        var creator = new CommandCreatorAsync(handler);
        // The work throws TaskCanceledException after yielding. Both overloads, with and without a
        // canExecute delegate, must send it to the canceled callback.
        Func<Task> work = async () =>
        {
            await Task.Yield();
            throw new TaskCanceledException();
        };
        var command = withCanExecute
            ? creator.CreateAsyncCommand(work, () => true, () => { }, () => ended.SetResult(), () => handler.Calls.Add("canceled"))
            : creator.CreateAsyncCommand(work, () => { }, () => ended.SetResult(), () => handler.Calls.Add("canceled"));

        command.Execute();
        await ended.Task.WaitAsync(TimeSpan.FromSeconds(5));

        Assert.Empty(handler.Failures);
        Assert.Equal(new[] { "start", "canceled", "end" }, handler.Calls);
    }

    [Fact]
    public void CreateAsyncCommand_ExecutedWhileCanExecuteFalse_SkipsBothExtraHooks()
    {
        var handler = new RecordingHandler();
        var creator = new CommandCreatorAsync(handler);
        Action extraStart = () => handler.Calls.Add("extra start");
        Action extraEnd = () => handler.Calls.Add("extra end");

        // Each of the three overloads gets a canExecute that answers false. The handler still
        // records one start and one end per call, but neither extra hook runs, which gives three
        // start/end pairs and nothing else.
        creator.CreateAsyncCommand(() => Task.CompletedTask, () => false, extraStart, extraEnd).Execute();
        creator.CreateAsyncCommand(() => Task.CompletedTask, () => false, extraStart, extraEnd, () => { }).Execute();
        creator.CreateAsyncCommand<int>(_ => Task.CompletedTask, _ => false, extraStart, extraEnd).Execute(1);

        Assert.Equal(new[] { "start", "end", "start", "end", "start", "end" }, handler.Calls);
    }

    [Fact]
    public async Task TryAsync_Canceled_CallsCanceledAndStillEnds()
    {
        var handler = new RecordingHandler();
        var ended = new TaskCompletionSource();
        // Task.FromCanceled gives a task that is already canceled, without any exception thrown in
        // user code. TryAsync must still treat it as canceled and run the end hooks.
        var wrapped = new CommandCreatorAsync(handler).DefaultTryCatchWrapperAsync.TryAsync(
            () => Task.FromCanceled(new CancellationToken(true)), () => { }, () => ended.SetResult(),
            () => handler.Calls.Add("canceled"));

        wrapped();
        await ended.Task.WaitAsync(TimeSpan.FromSeconds(5));

        Assert.Equal(new[] { "start", "canceled", "end" }, handler.Calls);
    }

    [Fact]
    public async Task CreateAsyncCommand_CanExecuteWhileRunning_FiresNoHooksAndFollowsTheCheck()
    {
        var handler = new RecordingHandler();
        var busy = false;
        var release = new TaskCompletionSource();
        var ended = new TaskCompletionSource();
        // The extra start hook sets busy and the extra end hook clears it, so canExecute reflects
        // a run in progress. release keeps the work open until the test lets it finish.
        var command = new CommandCreatorAsync(handler).CreateAsyncCommand(() => release.Task, () => !busy,
            () => busy = true, () =>
            {
                busy = false;
                ended.SetResult();
            });

        command.Execute();
        // This is checked while release is still pending, so the run is in progress. The snapshot
        // taken next shows that CanExecute added no hook entries.
        var canExecuteWhileRunning = command.CanExecute();
        var callsWhileRunning = handler.Calls.ToList();
        release.SetResult();
        await ended.Task.WaitAsync(TimeSpan.FromSeconds(5));

        Assert.False(canExecuteWhileRunning);
        Assert.Equal(new[] { "start" }, callsWhileRunning);
        // Once the end hook has cleared busy, the command is available again.
        Assert.True(command.CanExecute());
        Assert.Equal(new[] { "start", "end" }, handler.Calls);
    }
}
