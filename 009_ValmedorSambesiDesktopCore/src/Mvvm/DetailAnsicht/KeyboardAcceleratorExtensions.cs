/*
 * Registers keyboard shortcuts that run Prism delegate commands on detail views. Editable views
 * get Escape for cancel, Ctrl+S for save and Ctrl+Enter for save-and-close, read-only views get
 * Escape for going back, and F5 can be added for refresh. Each shortcut is built by
 * AddKeyboardShortcut, which returns the list so calls can chain.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml.Input;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ReadonlyDetail;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Windows.System;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

public static class KeyboardAcceleratorExtensions
{
	/// <summary>
	/// Adds three accelerators on every call and does not check for existing entries, so calling it
	/// twice on one list registers each shortcut twice.
	/// </summary>
	public static void AddDefaultKeyboardShortcuts<TDto>(this IList<KeyboardAccelerator> keyboardAccelerators,
		EditableDetailViewModel<TDto> viewModel) where TDto : BindableBaseDto, new()
	{
		keyboardAccelerators
			.AddKeyboardShortcut(viewModel.CancelCommand, VirtualKey.Escape)
			.AddKeyboardShortcut(viewModel.SaveCommand, VirtualKey.S, VirtualKeyModifiers.Control)
			.AddKeyboardShortcut(viewModel.SaveAndCloseCommand, VirtualKey.Enter, VirtualKeyModifiers.Control);
	}

	public static void AddReadonlyKeyboardShortcuts<TDto>(this IList<KeyboardAccelerator> keyboardAccelerators,
		ReadonlyDetailViewModel<TDto> viewModel) where TDto : BindableBaseDto, new()
	{
		keyboardAccelerators
			.AddKeyboardShortcut(viewModel.GoBackCommand, VirtualKey.Escape);
	}

	public static IList<KeyboardAccelerator> AddKeyboardShortcut(this IList<KeyboardAccelerator> keyboardAccelerators,
		Prism.Commands.DelegateCommand command, VirtualKey key,
		VirtualKeyModifiers modifiers = VirtualKeyModifiers.None)
	{
		var escapeAccelerator = new KeyboardAccelerator
		{
			Key = key,
			Modifiers = modifiers,
		};
		// The key press is marked handled only when the command can run. Otherwise it stays
		// unhandled and the command is not executed.
		escapeAccelerator.Invoked += (_, e) =>
		{
			if (command.CanExecute())
			{
				e.Handled = true;
				command.Execute();
			}
		};
		keyboardAccelerators.Add(escapeAccelerator);
		// Returning the same list lets the default shortcut methods chain several registrations in
		// one expression.
		return keyboardAccelerators;
	}

	public static void AddRefreshKeyboardShortcut(this IList<KeyboardAccelerator> keyboardAccelerators, Prism.Commands.DelegateCommand command)
	{
		keyboardAccelerators.AddKeyboardShortcut(command, VirtualKey.F5);
	}
}
