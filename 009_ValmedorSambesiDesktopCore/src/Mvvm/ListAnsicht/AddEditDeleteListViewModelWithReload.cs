/*
 * List view model with add, edit and delete that reloads its items on every navigation to it by
 * running UpdateGridCommand after the base navigation handling. The override is sealed, so
 * subclasses cannot drop this reload.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Core.strings;

namespace Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

public abstract class AddEditDeleteListViewModelWithReload<TDto> : AddEditDeleteListViewModel<TDto>
    where TDto : BaseDto, IIdDto
{
    protected AddEditDeleteListViewModelWithReload(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocCore> stringLocalizer)
        : base(commandCreator, commandCreatorAsync, messageBoxController, stringLocalizer)
    {
    }

    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        UpdateGridCommand.Execute();
    }
}
