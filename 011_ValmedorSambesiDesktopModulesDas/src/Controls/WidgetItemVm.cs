/*
 * Abstract base for dashboard tiles. It holds a tile's size in grid units, converts those units to
 * pixels, and wraps a subclass's asynchronous load in a command. Reload stores the caller's
 * cancellation token in CancellationTokenParent and then executes UpdateCommand. That command runs
 * ReloadInternalAsync with the base class's started, ended and canceled callbacks, so subclasses
 * read the token from the property rather than from a parameter. NavigateTo queues navigation on
 * the caller's synchronization context.
 */
namespace Valmedor.SambesiDesktop.Modules.Dashboard.Controls;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

internal abstract class WidgetItemVm : SambesiViewModel
{
    private readonly INavigator _navigator;
    /// <summary>
    /// Sizes are counted in tiles. The default of 1 is a single 190-pixel tile.
    /// </summary>
    private int _relativeWidth = 1;
    private int _relativeHeight = 1;
    private const double DefaultWidthInPixel = 190;
    private const double DefaultHeightInPixel = 190;
    /// <summary>
    /// Gap added between adjacent tiles when a widget spans more than one unit.
    /// </summary>
    private const int MarginKachelInPixel = 15;

    protected WidgetItemVm(
        ISambesiBackendClient sambesiBackendClient,
        INavigator navigator,
        CommandCreatorAsync commandCreatorAsync)
    {
        this._navigator = navigator;
        this.SambesiBackendClient = sambesiBackendClient;
        // ReloadInternalAsync is passed as a delegate, so the subclass override runs on every
        // execution of this one command.
        this.UpdateCommand = commandCreatorAsync.CreateAsyncCommand(this.ReloadInternalAsync, this.AsyncTaskStarted, this.AsyncTaskEnded, this.AsyncTaskCanceled);
    }

    private DelegateCommand UpdateCommand { get; }

    protected CancellationToken CancellationTokenParent { get; set; }

    public int RelativeWidth
    {
        get => this._relativeWidth;
        set => this.SetProperty(ref this._relativeWidth, value);
    }

    /// <summary>
    /// Computed on read from RelativeWidth. For example, RelativeWidth 2 gives 2 * 190 + 1 * 15 =
    /// 395 pixels.
    /// </summary>
    public double WidthInPixel => GetWidthHeightWithFactor(nameof(this.WidthInPixel), this.RelativeWidth);

    public int RelativeHeight
    {
        get => this._relativeHeight;
        set => this.SetProperty(ref this._relativeHeight, value);
    }

    public double HeightInPixel => GetWidthHeightWithFactor(nameof(this.HeightInPixel), this.RelativeHeight);

    public List<string> RequiredPolicies { get; } = [];

    protected ISambesiBackendClient SambesiBackendClient { get; }

    public void Reload(CancellationToken cancellationToken)
    {
        // The token must be stored before Execute, because ReloadInternalAsync reads it from
        // CancellationTokenParent rather than receiving it.
        this.CancellationTokenParent = cancellationToken;
        this.UpdateCommand.Execute();
    }

    /// <summary>
    /// The default performs no load. Tiles without backend data can leave it unchanged.
    /// </summary>
    protected virtual Task ReloadInternalAsync()
    {
        return Task.CompletedTask;
    }

    protected void NavigateTo(NavigationOptions navigationOptions)
    {
        // Throws on threads that have no synchronization context, such as thread-pool
        // continuations. NavigateTo must therefore be called from the UI thread.
        if (SynchronizationContext.Current == null)
        {
            throw new ArgumentNullException(nameof(SynchronizationContext.Current));
        }

        // Post queues the navigation asynchronously, so NavigateTo returns before the navigator
        // runs.
        SynchronizationContext.Current.Post(_ =>
        {
            this._navigator.Navigate(navigationOptions);
        }, null);
    }

    private static double GetWidthHeightWithFactor(string propertyName, int factor)
    {
        // A factor of 1 adds no margin and gives 190. A factor of 3 gives 570 + 30 = 600. Any
        // other property name returns the factor unchanged.
        var result = propertyName switch
        {
            nameof(WidthInPixel) => factor * DefaultWidthInPixel + (factor - 1) * MarginKachelInPixel,
            nameof(HeightInPixel) => factor * DefaultHeightInPixel + (factor - 1) * MarginKachelInPixel,
            _ => factor
        };

        return result;
    }
}
