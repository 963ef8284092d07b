/*
 * Maps model property changes to view notifications for the contract's index fields and starts
 * background refreshes of two index values. ModelOnPropertyChanged_Index checks which model
 * properties changed and raises notifications for the dependent selections and flags. When the
 * index, a relevant date or the adjustment type changes, it starts UpdateIndexstandStartwertAsync
 * or UpdateIndexstandLetzteAnpassungAsync without awaiting them. Backend lookups use the view
 * model's cancellation token.
 */
using System.ComponentModel;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Services;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

/// <summary>
/// Index part of the contract: keeps the index selections and the index values of the start date and
/// of the last adjustment in step with the model.
/// </summary>
public partial class VertragDetailContentVm
{
    /// <summary>
    /// Each check runs on its own, so one change can match several groups. For example, an IndexId
    /// change raises SelectedIndex and starts both background updates.
    /// </summary>
    private void ModelOnPropertyChanged_Index(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.IndexanpassungTypId)))
        {
            RaisePropertyChanged(nameof(SelectedIndexanpassung));
            RaisePropertyChanged(nameof(IsIndexanpassungZeitorientiert));
            RaisePropertyChanged(nameof(IsIndexanpassungPunkteorientiert));
            RaisePropertyChanged(nameof(IsIndexanpassungZeitOderPunkteorientiert));
        }

        // Both interval views depend on the type and on the stored interval, so a change to either
        // refreshes both.
        if (propertyChangedEventArgs.HasModelOrPropertiesChanged(nameof(Model.IndexanpassungTypId), nameof(Model.IndexanpassungIntervall)))
        {
            RaisePropertyChanged(nameof(IndexanpassungIntervallZeitorientiert));
            RaisePropertyChanged(nameof(IndexanpassungIntervallPunkteorientiert));
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.IndexId)))
        {
            RaisePropertyChanged(nameof(SelectedIndex));
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.IndexanpassungMonatTypId)))
        {
            RaisePropertyChanged(nameof(SelectedIndexanpassungMonat));
        }

        if (propertyChangedEventArgs.HasModelOrPropertiesChanged(nameof(Model.IndexId), nameof(Model.IndexstandStartdatum)))
        {
            RunInBackground(UpdateIndexstandStartwertAsync);
        }

        // Unlike the start value, the last-adjustment value also depends on the adjustment type.
        if (propertyChangedEventArgs.HasModelOrPropertiesChanged(nameof(Model.IndexId), nameof(Model.IndexanpassungTypId), nameof(Model.IndexanpassungLetztesDatum)))
        {
            RunInBackground(UpdateIndexstandLetzteAnpassungAsync);
        }
    }

    public Task<decimal?> GetIndexWertForIndexAndDatumAsync(int indexId, DateTime datum)
    {
        return _sambesiBackendClient.GetIndexWertForIndexAndDatumAsync(indexId, datum, CancellationToken);
    }

    /// <summary>
    /// Started without awaiting, so a property change returns before the index value arrives.
    /// </summary>
    private void RunInBackground(Func<Task> update)
    {
        // TryAsync builds a delegate that is invoked at once and whose task is not awaited.
        // AsyncTaskStarted and AsyncTaskEnded bracket the run.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(update, AsyncTaskStarted, AsyncTaskEnded)();
    }
}
