/*
 * Payload for UpdateReportsEvent, whose Id may be null.
 */
namespace Valmedor.SambesiDesktop.Core.Events;

public record UpdateReportsEventArgs(int? Id);
