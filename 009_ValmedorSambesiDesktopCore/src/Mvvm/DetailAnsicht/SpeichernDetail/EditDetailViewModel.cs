/*
 * Detail view model for editing one record. InitializeAsync first prepares the content view model,
 * then calls the parameter-based LoadAsync. If the parameters carry IdForEdit, it then calls
 * LoadAsync with that id, which must be a boxed int. InitializeAsync is sealed, so subclasses
 * change behaviour only through the two LoadAsync hooks. For example, with IdForEdit = 42 both
 * hooks run, the second one with 42.
 */
using System.Threading.Tasks;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public abstract class EditDetailViewModel<TDto> : DetailViewModel<TDto> where TDto : BindableBaseDto, new()
{
    protected EditDetailViewModel(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
        DetailContentViewModel<TDto> contentViewModel, IMessageBoxController messageBoxController,
        INavigationService navigationService) : base(commandCreatorAsync, commandCreator, contentViewModel,
        messageBoxController, navigationService)
    {
    }

    public sealed override async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        await ContentViewModel.InitializeAsync();

        await LoadAsync(navigationParameters);
        if (navigationParameters.ContainsKey("IdForEdit"))
        {
            var id = (int) navigationParameters["IdForEdit"];
            await LoadAsync(id);
        }
    }

    protected virtual Task LoadAsync(int id)
    {
        return Task.CompletedTask;
    }

    protected virtual Task LoadAsync(NavigationParameters navigationParameters)
    {
        return Task.CompletedTask;
    }
}
