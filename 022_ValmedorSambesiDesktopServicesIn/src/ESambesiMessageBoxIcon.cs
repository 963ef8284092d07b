/*
 * The icon kinds a message box can show beside its text.
 */
namespace Valmedor.SambesiDesktop.Services.Interfaces;

public enum ESambesiMessageBoxIcon
{
    Information,
    Question,
    Warning,
    Error
}
