/*
 * The sets of buttons a message box can offer.
 */
namespace Valmedor.SambesiDesktop.Services.Interfaces;

public enum ESambesiMessageBoxButtons
{
    Ok,
    OkCancel,
    YesNo,
    YesNoCancel,
    SaveDontSaveCancel,
    KeepDiscardCancel
}
