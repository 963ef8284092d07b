namespace Valmedor.SambesiDesktop.Services.Interfaces;

/// <summary>
/// The current selection in the Anlage tree. Ids are null while nothing of their kind is selected.
/// </summary>
public interface IAnlageBaumInfoService
{
    int? SelectedAnlageId { get; }

    int? SelectedAnlageKnotenId { get; }

    int? SelectedAnlageOrUnterknotenId { get; }

    int? SelectedBereichAuswahlId { get; }

    int? SelectedRootAnlageKnotenId { get; }

    int SelectedTeilgebietId { get; }

    bool IsAnlageOrUnterknotenSelected { get; }

    bool IsBereichSelected { get; }

    bool IsSelectedAnlageAks { get; }
}
