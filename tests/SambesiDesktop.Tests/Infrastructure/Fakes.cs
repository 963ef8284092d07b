using System.Globalization;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.User;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace SambesiDesktop.Tests.Infrastructure;

/// <summary>
/// Sign-in (MSAL) needs a user and a window: a token for the backend stand-in.
/// </summary>
public class FakeLoginService : ILoginService
{
    public Task<string> AcquireSambesiBackendAccessTokenAsync() => Task.FromResult("test-token");

    public Task<string> AcquireGraphApiAccessTokenAsync() => Task.FromResult("test-graph-token");

    public Task RemoveAccessTokenFromCacheAsync() => Task.CompletedTask;
}

/// <summary>
/// Message boxes are Windows dialogs: the user's answer is set per test (Answer), the shown texts are recorded.
/// The Save/Discard boxes pass the answer on as the real controller does.
/// </summary>
public class FakeMessageBoxController : IMessageBoxController
{
    public ESambesiMessageBoxDialogResult Answer { get; set; } = ESambesiMessageBoxDialogResult.Yes;

    public List<string> Messages { get; } = [];

    public Task ShowInformationAsync(string message) => Show(message);

    public Task ShowWarningAsync(string message) => Show(message);

    public Task ShowErrorAsync(string message) => Show(message);

    public async Task<bool> AskQuestionWithYesNoAsync(string message) => await Ask(message) == ESambesiMessageBoxDialogResult.Yes;

    public async Task<ESambesiMessageBoxDialogResult> AskQuestionWithYesNoCancelAsync(string message) => await Ask(message);

    public Task<ESambesiMessageBoxDialogResult> AskWarningWithYesNoCancelAsync(string message) => Ask(message);

    public async Task ShowSaveDontSaveCancelMessageBoxAsync(Func<Task> saveAndClose, Action<bool> continuationCallback)
    {
        var answer = await Ask(nameof(ShowSaveDontSaveCancelMessageBoxAsync));
        continuationCallback(answer == ESambesiMessageBoxDialogResult.DontSave);
        if (answer == ESambesiMessageBoxDialogResult.Save)
        {
            await saveAndClose();
        }
    }

    public async Task ShowDiscardKeepChangesCancelMessageBoxAsync(Action<bool> continuationCallback)
    {
        continuationCallback(await Ask(nameof(ShowDiscardKeepChangesCancelMessageBoxAsync)) == ESambesiMessageBoxDialogResult.Discard);
    }

    private Task Show(string message)
    {
        Messages.Add(message);
        return Task.CompletedTask;
    }

    private Task<ESambesiMessageBoxDialogResult> Ask(string message)
    {
        Messages.Add(message);
        return Task.FromResult(Answer);
    }
}

/// <summary>
/// The real localizer reads .resw files through the Windows resource loader: the key is the text, as in the
/// shipped Resources.resw files.
/// </summary>
public class FakeStringLocalizer<T> : IValmedorStringLocalizer<T>
{
    public string this[string key] => key;

    public string this[string key, params object[] args] => string.Format(CultureInfo.InvariantCulture, key, args);
}

/// <summary>
/// The user's info comes from the backend at sign-in (BenutzerInfoService): here every policy is allowed unless
/// listed in DeniedPolicies.
/// </summary>
public class FakeBenutzerInfoService : IBenutzerInfoService
{
    public HashSet<string> DeniedPolicies { get; } = [];

    public bool IsPolicyAllowed(string policy) => !DeniedPolicies.Contains(policy);

    public CultureInfo Culture { get; set; } = CultureInfo.InvariantCulture;

    public KonfigurationDto Konfiguration { get; set; } = null!;

    public string LoggedOnUsername { get; set; } = "test";

    public string LoggedOnFullBenutzername { get; set; } = "Test";

    public string LoggedOnKuerzelWithName { get; set; } = "T - Test";

    public EKonfigurationModule StartModulId { get; set; }
}

/// <summary>
/// The Anlage tree that fills the selection is a view: the selection is set per test.
/// </summary>
public class FakeAnlageBaumInfoService : IAnlageBaumInfoService
{
    public int? SelectedAnlageId { get; set; }

    public int? SelectedAnlageKnotenId { get; set; }

    public int? SelectedAnlageOrUnterknotenId { get; set; }

    public int? SelectedBereichAuswahlId { get; set; }

    public int? SelectedRootAnlageKnotenId { get; set; }

    public int SelectedTeilgebietId { get; set; }

    public bool IsAnlageOrUnterknotenSelected { get; set; }

    public bool IsBereichSelected { get; set; }

    public bool IsSelectedAnlageAks { get; set; }
}

/// <summary>
/// The wait cursor is a Windows cursor: the calls are recorded.
/// </summary>
public class FakeCursorController : ICursorController
{
    public List<EWaitCursor> Shown { get; } = [];

    public int Resets { get; private set; }

    public void ShowWaitCursor(EWaitCursor waitCursor) => Shown.Add(waitCursor);

    public void ResetWaitCursor() => Resets++;
}
