/*
 * Shows themed, localized modal message boxes and turns the pressed button into a result value.
 * Every public ask and show method funnels into ShowSambesiMessageBoxDialogAsync, which picks
 * button captions and an icon from the requested button set and icon type, hosts the dialog on the
 * shell's XamlRoot and maps the ContentDialog result back through GetDialogResult. The two
 * continuation helpers wrap the three-button prompts and report through a callback whether the
 * caller may proceed. When there is no XamlRoot, a plain system message dialog bound to the
 * process's main window handle shows the message instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Prism.Ioc;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.strings;
using Valmedor.SambesiDesktop.Views;
using Windows.UI.Popups;
using WinRT;

namespace Valmedor.SambesiDesktop.GuiServices;

public class MessageBoxController : IMessageBoxController
{
    private readonly IconProvider _iconProvider;
    /// <summary>
    /// The four brushes are read from the application resources when the controller is constructed,
    /// so those keys must already be loaded as SolidColorBrush values or the cast throws.
    /// </summary>
    private readonly SolidColorBrush _sambesiErrorColor = (SolidColorBrush)Microsoft.UI.Xaml.Application.Current.Resources["SambesiErrorColor"];
    private readonly SolidColorBrush _sambesiWarningColor = (SolidColorBrush)Microsoft.UI.Xaml.Application.Current.Resources["SambesiWarningColor"];
    private readonly SolidColorBrush _sambesiInformationColor = (SolidColorBrush)Microsoft.UI.Xaml.Application.Current.Resources["SambesiInformationColor"];
    private readonly SolidColorBrush _sambesiQuestionColor = (SolidColorBrush)Microsoft.UI.Xaml.Application.Current.Resources["SambesiQuestionColor"];
    private readonly IThemeHelper _themeHelper;
    private readonly IValmedorStringLocalizer<LocDesktop> _stringLocalizer;

    public MessageBoxController(
        IconProvider iconProvider,
        IValmedorStringLocalizer<LocDesktop> stringLocalizer,
        IThemeHelper themeHelper
            )
    {
        _iconProvider = iconProvider;
        _stringLocalizer = stringLocalizer;
        _themeHelper = themeHelper;
    }

    public async Task ShowInformationAsync(string message)
    {
        _ = await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["Information"], ESambesiMessageBoxIcon.Information, ESambesiMessageBoxButtons.Ok);
    }

    public async Task ShowWarningAsync(string message)
    {
        _ = await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["Warnung"], ESambesiMessageBoxIcon.Warning, ESambesiMessageBoxButtons.Ok);
    }

    public async Task ShowErrorAsync(string message)
    {
        _ = await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["Fehler"], ESambesiMessageBoxIcon.Error, ESambesiMessageBoxButtons.Ok);
    }

    /// <summary>
    /// Only an explicit Yes yields true; No, or closing a YesNo box without a button, maps to No or
    /// None and returns false.
    /// </summary>
    public async Task<bool> AskQuestionWithYesNoAsync(string message)
    {
        return await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["Frage"], ESambesiMessageBoxIcon.Question, ESambesiMessageBoxButtons.YesNo) == ESambesiMessageBoxDialogResult.Yes;
    }

    /// <summary>
    /// Returns the raw result so callers can tell No from Cancel, which comes from the close
    /// button.
    /// </summary>
    public async Task<ESambesiMessageBoxDialogResult> AskQuestionWithYesNoCancelAsync(string message)
    {
        return await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["Frage"], ESambesiMessageBoxIcon.Question, ESambesiMessageBoxButtons.YesNoCancel);
    }

    public async Task<bool> AskWarningWithYesNoAsync(string message)
    {
        return await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["Warnung"], ESambesiMessageBoxIcon.Warning, ESambesiMessageBoxButtons.YesNo) == ESambesiMessageBoxDialogResult.Yes;
    }

    public async Task<ESambesiMessageBoxDialogResult> AskWarningWithYesNoCancelAsync(string message)
    {
        return await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["Warnung"], ESambesiMessageBoxIcon.Warning, ESambesiMessageBoxButtons.YesNoCancel);
    }

    public async Task<ESambesiMessageBoxDialogResult> AskQuestionWithSaveDontSaveCancelAsync(string message)
    {
        return await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["AenderungenSpeichern"], ESambesiMessageBoxIcon.Warning, ESambesiMessageBoxButtons.SaveDontSaveCancel);
    }

    public async Task<ESambesiMessageBoxDialogResult> AskQuestionWithKeepDiscardCancelAsync(string message)
    {
        return await ShowSambesiMessageBoxDialogAsync(message, _stringLocalizer["AenderungenBehalten"], ESambesiMessageBoxIcon.Warning, ESambesiMessageBoxButtons.KeepDiscardCancel);
    }

    /// <summary>
    /// The callback receives true only for Don't Save; Save and Cancel both report false, but Save
    /// then awaits saveAndClose after the callback has returned.
    /// </summary>
    public async Task ShowSaveDontSaveCancelMessageBoxAsync(Func<Task> saveAndClose, Action<bool> continuationCallback)
    {
        var result = await AskQuestionWithSaveDontSaveCancelAsync(_stringLocalizer["MsgBoxSaveChanges"]);

        if (result == ESambesiMessageBoxDialogResult.Save)
        {
            // Send value synchronously since since the caller must be sure to stop navigation
            // immediately (e.g. browser closing)
            continuationCallback(false);

            // Now save
            await saveAndClose();
        }
        else if (result == ESambesiMessageBoxDialogResult.DontSave)
        {
            continuationCallback(true);
        }
        else // Cancel
        {
            continuationCallback(false);
        }
    }

    /// <summary>
    /// Same contract without a save step: the callback gets true only when the user discards, and
    /// false for keep or cancel.
    /// </summary>
    public async Task ShowDiscardKeepChangesCancelMessageBoxAsync(Action<bool> continuationCallback)
    {
        var result = await AskQuestionWithKeepDiscardCancelAsync(_stringLocalizer["MsgBoxKeepDiscardChangesCancel"]);

        if (result == ESambesiMessageBoxDialogResult.Keep)
        {
            // Send value synchronously since since the caller must be sure to stop navigation
            // immediately (e.g. browser closing)
            continuationCallback(false);
        }
        else if (result == ESambesiMessageBoxDialogResult.Discard)
        {
            continuationCallback(true);
        }
        else // Cancel
        {
            continuationCallback(false);
        }
    }

    /// <summary>
    /// Used when the content dialog has no XamlRoot; it shows only the message under the fixed
    /// application title plus the entry assembly's major.minor version, and offers no choice of
    /// buttons.
    /// </summary>
    public static void ShowErrorWithMessageDialog(string message)
    {
        MessageDialog messageDialog = new(message, "Sambesi " + Core.Version.VersionHelper.GetEntryAssemblyVersionMajorMinorString());

        var hwnd = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
        // A zero handle means the process has no main window yet, so a blank window is created and
        // activated before the handle is read again.
        if (hwnd == IntPtr.Zero)
        {
            ShowWindowForMessageDialog();
            hwnd = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
        }

        // In a desktop app a MessageDialog needs an owner window handle, supplied through this COM
        // interface before ShowAsync.
        var init = messageDialog.As<IInitializeWithWindow>();
        init.Initialize(hwnd);

        // Blocks until the dialog closes, which keeps this method synchronous.
        messageDialog.ShowAsync().GetAwaiter().GetResult();
    }

    private static void ShowWindowForMessageDialog()
    {
        Microsoft.UI.Xaml.Window emptyAppWindow = new()
        {
            Title = "Sambesi"
        };
        emptyAppWindow.Activate();
    }

    /// <summary>
    /// COM interface that gives the MessageDialog its owner window handle; the GUID must match the
    /// Windows definition of IInitializeWithWindow.
    /// </summary>
    [ComImport]
    [Guid("3E68D4BD-7135-4D10-8018-9FB6D9F33FA1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInitializeWithWindow
    {
        void Initialize(IntPtr hwnd);
    }

    [ComImport]
    [Guid("EECDBF0E-BAE9-4CB6-A68E-9598E1CB57BB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IWindowNative
    {
        IntPtr WindowHandle { get; }
    }

    /// <summary>
    /// Translates the dialog result for each button set. Primary gives Yes, Save or Keep, and Ok
    /// for Ok and OkCancel. Secondary gives No, Don't Save or Discard, and Cancel for OkCancel.
    /// None, from the close button or Escape, gives Cancel only for the three-button sets and None
    /// otherwise. For example, a YesNo box closed with Escape yields None.
    /// </summary>
    private static ESambesiMessageBoxDialogResult GetDialogResult(ESambesiMessageBoxButtons buttons, ContentDialogResult contentDialogResult)
    {
        return contentDialogResult switch
        {
            ContentDialogResult.Primary => buttons switch
            {
                ESambesiMessageBoxButtons.YesNo => ESambesiMessageBoxDialogResult.Yes,
                ESambesiMessageBoxButtons.YesNoCancel => ESambesiMessageBoxDialogResult.Yes,
                ESambesiMessageBoxButtons.SaveDontSaveCancel => ESambesiMessageBoxDialogResult.Save,
                ESambesiMessageBoxButtons.KeepDiscardCancel => ESambesiMessageBoxDialogResult.Keep,
                _ => ESambesiMessageBoxDialogResult.Ok
            },
            ContentDialogResult.Secondary => buttons switch
            {
                ESambesiMessageBoxButtons.YesNo => ESambesiMessageBoxDialogResult.No,
                ESambesiMessageBoxButtons.YesNoCancel => ESambesiMessageBoxDialogResult.No,
                ESambesiMessageBoxButtons.SaveDontSaveCancel => ESambesiMessageBoxDialogResult.DontSave,
                ESambesiMessageBoxButtons.KeepDiscardCancel => ESambesiMessageBoxDialogResult.Discard,
                _ => ESambesiMessageBoxDialogResult.Cancel
            },
            _ => buttons switch
            {
                ESambesiMessageBoxButtons.YesNoCancel => ESambesiMessageBoxDialogResult.Cancel,
                ESambesiMessageBoxButtons.SaveDontSaveCancel => ESambesiMessageBoxDialogResult.Cancel,
                ESambesiMessageBoxButtons.KeepDiscardCancel => ESambesiMessageBoxDialogResult.Cancel,
                _ => ESambesiMessageBoxDialogResult.None
            },
        };
    }

    /// <summary>
    /// Builds and shows one dialog per call. The button texts decide which buttons appear, because
    /// ContentDialog hides a button whose text is null, and the Primary button is the default for
    /// Enter.
    /// </summary>
    private async Task<ESambesiMessageBoxDialogResult> ShowSambesiMessageBoxDialogAsync(string message, string title, ESambesiMessageBoxIcon icon, ESambesiMessageBoxButtons buttons)
    {
        SambesiMessageBoxDialog sambesiMessageBoxDialog = new()
        {
            Title = title,
            PrimaryButtonText = GetPrimaryButtonText(buttons),
            SecondaryButtonText = GetSecondaryButtonText(buttons),
            CloseButtonText = GetCloseButtonText(buttons),
            DefaultButton = ContentDialogButton.Primary,
            RequestedTheme = _themeHelper.ActualTheme
        };

        sambesiMessageBoxDialog.TextMessage.Text = message;
        // The provider's icon element serves only as a source of glyph, font, size and brush;
        // those properties are copied onto the dialog's own icon.
        var iconElement = GetIcon(icon);
        sambesiMessageBoxDialog.MessageBoxIcon.Glyph = iconElement.Glyph;
        sambesiMessageBoxDialog.MessageBoxIcon.FontFamily = iconElement.FontFamily;
        sambesiMessageBoxDialog.MessageBoxIcon.FontSize = iconElement.FontSize;
        sambesiMessageBoxDialog.MessageBoxIcon.Foreground = iconElement.Foreground;

        // The dialog needs the shell's XamlRoot before it can be shown; when that is null the
        // branch below is used instead.
        sambesiMessageBoxDialog.XamlRoot = ContainerLocator.Container.Resolve<Shell>().XamlRoot;

        if (sambesiMessageBoxDialog.XamlRoot == null)
        {
            ShowErrorWithMessageDialog(message);
            // This branch reports Ok whatever buttons were requested, so yes/no callers get false
            // and three-button callers get Ok rather than Cancel.
            return ESambesiMessageBoxDialogResult.Ok;
        }

        ContentDialogResult result = await sambesiMessageBoxDialog.ShowAsync();

        return GetDialogResult(buttons, result);
    }

    private Microsoft.UI.Xaml.Controls.FontIcon GetIcon(ESambesiMessageBoxIcon iconType)
    {
        // All message box icons use size 30; an icon type that is not listed falls back to the
        // information glyph and brush.
        double size = 30;
        return iconType switch
        {
            ESambesiMessageBoxIcon.Question => _iconProvider.GetFontIcon("\uf059", size, _sambesiQuestionColor),
            ESambesiMessageBoxIcon.Warning => _iconProvider.GetFontIcon("\uf071", size, _sambesiWarningColor),
            ESambesiMessageBoxIcon.Error => _iconProvider.GetFontIcon("\uf057", size, _sambesiErrorColor),
            ESambesiMessageBoxIcon.Information => _iconProvider.GetFontIcon("\uF05A", size, _sambesiInformationColor),
            _ => _iconProvider.GetFontIcon("\uF05A", size, _sambesiInformationColor)
        };
    }

    /// <summary>
    /// Ok and OkCancel share the OK caption; any unlisted button set returns null and so shows no
    /// primary button.
    /// </summary>
    private string GetPrimaryButtonText(ESambesiMessageBoxButtons buttons)
    {
        return buttons switch
        {
            ESambesiMessageBoxButtons.Ok => _stringLocalizer["ButtonOK"],
            ESambesiMessageBoxButtons.OkCancel => _stringLocalizer["ButtonOK"],
            ESambesiMessageBoxButtons.YesNo => _stringLocalizer["ButtonYes"],
            ESambesiMessageBoxButtons.YesNoCancel => _stringLocalizer["ButtonYes"],
            ESambesiMessageBoxButtons.SaveDontSaveCancel => _stringLocalizer["ButtonSave"],
            ESambesiMessageBoxButtons.KeepDiscardCancel => _stringLocalizer["KeepChanges"],
            _ => null
        };
    }

    /// <summary>
    /// Ok has no entry here, so an Ok box offers only the primary button.
    /// </summary>
    private string GetSecondaryButtonText(ESambesiMessageBoxButtons buttons)
    {
        return buttons switch
        {
            ESambesiMessageBoxButtons.OkCancel => _stringLocalizer["ButtonCancel"],
            ESambesiMessageBoxButtons.YesNo => _stringLocalizer["ButtonNo"],
            ESambesiMessageBoxButtons.YesNoCancel => _stringLocalizer["ButtonNo"],
            ESambesiMessageBoxButtons.SaveDontSaveCancel => _stringLocalizer["ButtonDontSave"],
            ESambesiMessageBoxButtons.KeepDiscardCancel => _stringLocalizer["DiscardChanges"],
            _ => null
        };
    }

    /// <summary>
    /// Only the three-button sets get a close button, which is why GetDialogResult maps None to
    /// Cancel for exactly those sets.
    /// </summary>
    private string GetCloseButtonText(ESambesiMessageBoxButtons buttons)
    {
        return buttons switch
        {
            ESambesiMessageBoxButtons.YesNoCancel => _stringLocalizer["ButtonCancel"],
            ESambesiMessageBoxButtons.SaveDontSaveCancel => _stringLocalizer["ButtonCancel"],
            ESambesiMessageBoxButtons.KeepDiscardCancel => _stringLocalizer["ButtonCancel"],
            _ => null
        };
    }
}
