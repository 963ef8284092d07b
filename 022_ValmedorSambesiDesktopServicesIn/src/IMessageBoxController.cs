namespace Valmedor.SambesiDesktop.Services.Interfaces;

/// <summary>
/// Shows message boxes to the user. The Ask* methods with a bool result give true only for Yes.
/// </summary>
public interface IMessageBoxController
{
    Task ShowInformationAsync(string message);

    Task ShowWarningAsync(string message);

    Task ShowErrorAsync(string message);

    Task<bool> AskQuestionWithYesNoAsync(string message);

    Task<ESambesiMessageBoxDialogResult> AskQuestionWithYesNoCancelAsync(string message);

    Task<ESambesiMessageBoxDialogResult> AskWarningWithYesNoCancelAsync(string message);

    /// <summary>
    /// The callback gets true when the caller may go on without saving.
    /// </summary>
    Task ShowSaveDontSaveCancelMessageBoxAsync(Func<Task> saveAndClose, Action<bool> continuationCallback);

    /// <summary>
    /// The callback gets true when the changes are discarded.
    /// </summary>
    Task ShowDiscardKeepChangesCancelMessageBoxAsync(Action<bool> continuationCallback);
}
