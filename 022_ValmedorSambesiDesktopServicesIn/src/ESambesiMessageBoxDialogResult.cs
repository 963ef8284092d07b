namespace Valmedor.SambesiDesktop.Services.Interfaces;

/// <summary>
/// The button the user closed a message box with; None when the box closed without a button.
/// </summary>
public enum ESambesiMessageBoxDialogResult
{
    None,
    Ok,
    Cancel,
    Yes,
    No,
    Save,
    DontSave,
    Keep,
    Discard
}
