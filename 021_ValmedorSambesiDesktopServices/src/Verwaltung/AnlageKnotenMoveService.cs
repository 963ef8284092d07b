/*
 * Moves a plant-tree node under a new target node through the backend. It first asks the backend
 * whether the move carries a restriction. If a message comes back, it is shown as a yes/no/cancel
 * question, and only Yes leads to the move PUT. A ValidationException from any of these calls is
 * logged and shown as a localized warning listing all its messages, and the method then returns
 * false.
 */
using Flurl;
using Microsoft.Extensions.Logging;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Services.Interfaces.Verwaltung;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Services.strings;

namespace Valmedor.SambesiDesktop.Services.Verwaltung;

public class AnlageKnotenMoveService : IAnlageKnotenMoveService
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IMessageBoxController _messageBoxController;
    private readonly ILogger<AnlageKnotenMoveService> _logger;
    private readonly IValmedorStringLocalizer<LocServices> _stringLocalizer;

    public AnlageKnotenMoveService(ISambesiBackendClient sambesiBackendClient,
        IMessageBoxController messageBoxController,
        ILogger<AnlageKnotenMoveService> logger,
        IValmedorStringLocalizer<LocServices> stringLocalizer)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _messageBoxController = messageBoxController;
        _logger = logger;
        _stringLocalizer = stringLocalizer;
    }

    /// <summary>
    /// Returns true only after the PUT completes without exception. It returns false when the user
    /// declines or validation fails, and other exceptions propagate to the caller.
    /// </summary>
    public async Task<bool> MoveAnlageKnotenAsync(int targetAnlageKnotenId, int sourceAnlageKnotenId, CancellationToken cancellationToken)
    {
        var moveAnlageKnotenDto = new MoveAnlageKnotenDto
        {
            ZielAnlageknotenId = targetAnlageKnotenId
        };

        try
        {
            // Example: moving node 5 under node 9 requests
            // verwaltung/anlageknoten/5/checkmoverestriction?TargetAnlageKnotenId=9.
            var checkUrl = $"verwaltung/anlageknoten/{sourceAnlageKnotenId}/checkmoverestriction"
                .SetQueryParam("TargetAnlageKnotenId", targetAnlageKnotenId, NullValueHandling.Remove);
            var validationResponse = await _sambesiBackendClient.GetSingleAsync<ValueDto<string>>(checkUrl, cancellationToken);
            // A null Value means there is no restriction message, so the move proceeds without
            // asking.
            if (validationResponse.Value != null)
            {
                var answer = await _messageBoxController.AskQuestionWithYesNoCancelAsync(validationResponse.Value);
                // Both No and Cancel abort the move before anything is changed on the backend.
                if (answer != ESambesiMessageBoxDialogResult.Yes)
                {
                    return false;
                }
            }

            await _sambesiBackendClient.PutAsync($"verwaltung/anlageknoten/{sourceAnlageKnotenId}/move", moveAnlageKnotenDto, cancellationToken);
            return true;
        }
        catch (ValidationException e)
        {
            _logger.LogDebug(e, "Anlageknoten mit Id='{Id}' konnte nicht verschoben werden", sourceAnlageKnotenId);
            await ShowWarningAsync(_stringLocalizer["DialogMessageFehlerAnlageknotenVerschieben"], e);
            return false;
        }
    }

    /// <summary>
    /// The warning text puts the caller's message on the first line, followed by each message from
    /// the exception on its own line.
    /// </summary>
    protected async Task ShowWarningAsync(string message, ValidationException ve)
    {
        var errorString = message + Environment.NewLine +
                               string.Join(Environment.NewLine, ve.GetAllMessages());
        await _messageBoxController.ShowWarningAsync(errorString); 
    }
}
