/*
 * Three submodule values; they are not numbered explicitly, so they take 0, 1 and 2.
 */
namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;

public enum ERisikoManagementSubmodul
{
    Identifikation,
    Analyse,
    Bewaeltigung
}
