/*
 * Policy names as string constants. Because of nameof, each value equals its identifier:
 * CanReadDashboard is "CanReadDashboard". Renaming a constant therefore also changes the string
 * that other code must match.
 */
using System.Text.Json;

namespace Valmedor.SambesiBackend.Dto.Authentication;

/// <summary>
/// Die Namen der Policies, die auch im Frontend bekannt sein müssen.
/// </summary>
public class PublicPolicy
{
    public const string CanWriteAdministration = nameof(CanWriteAdministration);
    public const string CanReadDashboard = nameof(CanReadDashboard);
    public const string CanReadMaintenanceMeasurement = nameof(CanReadMaintenanceMeasurement);
    public const string CanWriteMaintenanceMeasurement = nameof(CanWriteMaintenanceMeasurement);
    public const string CanWriteMaintenanceTaskExecution = nameof(CanWriteMaintenanceTaskExecution);
    public const string CanWriteEventsEventlist = nameof(CanWriteEventsEventlist);
    public const string CanWriteLogbook = nameof(CanWriteLogbook);
    public const string CanReadMaintenanceTaskDefinition = nameof(CanReadMaintenanceTaskDefinition);
}
