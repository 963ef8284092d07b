using System.Threading;
using Prism.Mvvm;
using Prism.Navigation;
using Valmedor.SambesiDesktop.Core.Enums;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

/// <summary>
/// Base view model that counts running async tasks for IsBusy and owns a replaceable cancellation
/// source.
/// </summary>
public abstract class SambesiViewModel : BindableBase, IDestructible
{
    private CancellationTokenSource _cancellationTokenSrc;
    
    private bool _isBusy;
    private int _taskCounter;

    public SambesiViewModel()
    {
        _cancellationTokenSrc = new CancellationTokenSource();
    }

    public CancellationToken CancellationToken => _cancellationTokenSrc.Token;
    
    public bool IsBusy
    {
        get => _isBusy;
        private set => SetProperty(ref _isBusy, value);
    }

    public virtual EBusyMode BusyMode => EBusyMode.None;

    public void CancelAsyncTasks()
    {
        // Cancels tasks holding the old token; callers must read CancellationToken again
        // afterwards to get the new one.
        _cancellationTokenSrc.Cancel();
        _cancellationTokenSrc = new CancellationTokenSource();
    }

    protected virtual void AsyncTaskStarted()
    {
        _taskCounter++;
        UpdateIsBusy();
    }

    protected virtual void AsyncTaskEnded()
    {
        // The counter never drops below zero, so an extra end call cannot hide a later start.
        if (_taskCounter > 0)
            _taskCounter--;
        UpdateIsBusy();
    }

    /// <summary>
    /// A writing task (save, delete) started; it counts as running like any async task.
    /// </summary>
    protected virtual void WriteTaskStarted()
    {
        AsyncTaskStarted();
    }

    protected virtual void WriteTaskEnded()
    {
        AsyncTaskEnded();
    }

    /// <summary>
    /// A task was canceled: it is not reported as a failure, and the end hook still runs after this, so nothing
    /// is counted here.
    /// </summary>
    protected virtual void AsyncTaskCanceled()
    {
    }

    private void UpdateIsBusy()
    {
        IsBusy = _taskCounter > 0;
    }

    public virtual void Destroy()
    {
    }
}
