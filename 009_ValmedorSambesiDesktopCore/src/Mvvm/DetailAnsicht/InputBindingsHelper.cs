/*
 * Binds the standard detail-view keys to a DetailViewModel's commands: Escape cancels, Ctrl+S
 * saves, Ctrl+Enter saves and closes.
 */
using System.Collections.Generic;

using Microsoft.UI.Xaml.Input;

using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

using Windows.System;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

public static class InputBindingsHelper
{
    public static void AddCommandKeyInputBindings<TDto>(IList<KeyboardAccelerator> inputBindings, DetailViewModel<TDto> viewModel) where TDto : BindableBaseDto, new()
    {
        inputBindings
            .AddCommandKeyInputBinding(viewModel.CancelCommand, VirtualKey.Escape)
            .AddCommandKeyInputBinding(viewModel.SaveCommand, VirtualKey.S, VirtualKeyModifiers.Control)
            .AddCommandKeyInputBinding(viewModel.SaveAndCloseCommand, VirtualKey.Enter, VirtualKeyModifiers.Control);
    }

    /// <summary>
    /// Returns the same list it was given so that calls can be chained.
    /// </summary>
    public static IList<KeyboardAccelerator> AddCommandKeyInputBinding(this IList<KeyboardAccelerator> inputBindings, Prism.Commands.DelegateCommand command, VirtualKey key, VirtualKeyModifiers modifiers = VirtualKeyModifiers.None)
    {
        var keyboardAccelerator = new KeyboardAccelerator {Key = key, Modifiers = modifiers};
        keyboardAccelerator.Invoked += (_, e) =>
        {
            // When the command cannot run, the event is left unhandled, so the key press goes on
            // to other handlers.
            if (!command.CanExecute())
                return;

            // The key press is marked handled before the command runs.
            e.Handled = true;
            command.Execute();
        };

        inputBindings.Add(keyboardAccelerator);
        return inputBindings;
    }
}
