/*
 * Prepares a detail view for creating a new record. Initialization replaces the content model with
 * a fresh default DTO, lets the content view model initialize, and then runs two optional hooks in
 * a fixed order: first with the navigation parameters, then without. Derived classes override
 * these hooks to prefill the empty model. InitializeAsync is sealed, so this order stays fixed.
 */
using System.Threading.Tasks;

using Prism.Common;
using Prism.Regions;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

/// <summary>
///     MVVM Kommando Erstellungstool für Hinzufüge-Views
/// </summary>
/// <typeparam name="TDto"></typeparam>
public abstract class AddDetailViewModel<TDto> : DetailViewModel<TDto>
    where TDto : BindableBaseDto, new()
{
    protected AddDetailViewModel(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, DetailContentViewModel<TDto> contentViewModel, IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocCore> coreLocalizer, INavigationService navigationService) : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService)
    {
    }

    public sealed override async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        // Setting Model rewires the error and change handlers, validates the new DTO and resets
        // its change tracking. It runs before content initialization, so the content view model
        // and both hooks see the fresh instance.
        ContentViewModel.Model = new TDto();

        await ContentViewModel.InitializeAsync();

        // The parameter hook runs first, so values taken from navigation are already on the model
        // when the parameterless hook runs.
        await LoadAsync(navigationParameters);

        await LoadAsync();
    }

    protected virtual Task LoadAsync(NavigationParameters navigationParameters)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    ///     Diese Methode wird mit der Initialisierung des <see cref="ContentViewModel" /> ausgeführt
    /// </summary>
    protected virtual Task LoadAsync()
    {
        return Task.CompletedTask;
    }
}
