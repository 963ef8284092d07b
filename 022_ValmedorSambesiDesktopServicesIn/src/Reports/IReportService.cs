/*
 * Contract that turns a report list entry and object-valued parameters into a Report, which
 * ShowReport then displays.
 */
using Valmedor.SambesiBackend.Dto.Report;

namespace Valmedor.SambesiDesktop.Services.Interfaces.Reports;

public interface IReportService
{
    void Initialize();
    Report PrepareReportExecution(ReportListDto report, Dictionary<string, object?> parameters);
    void ShowReport(Report report);
}
