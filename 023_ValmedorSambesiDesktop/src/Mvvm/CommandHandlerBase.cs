/*
 * Common failure handling for command handlers. Cancellations are only logged as information. Any
 * other exception is logged as an error, reported to analytics and shown in an error box: with its
 * own message when it is a SambesiLocalisedException, and with a generic localized text otherwise.
 */
using Microsoft.Extensions.Logging;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.strings;
using System;
using System.Net;


namespace Valmedor.SambesiDesktop.Mvvm
{
    public abstract class CommandHandlerBase
    {
        private readonly ILogger _logger;
        private readonly IMessageBoxController _messageBoxController;
        private readonly IValmedorStringLocalizer<LocDesktop> _stringLocalizer;
        private readonly IAnalyticsService _analyticsService;

        public CommandHandlerBase(
            ILogger logger,
            IMessageBoxController messageBoxController,
            IValmedorStringLocalizer<LocDesktop> stringLocalizer,
            IAnalyticsService analyticsService)
        {
            _logger = logger;
            _messageBoxController = messageBoxController;
            _stringLocalizer = stringLocalizer;
            _analyticsService = analyticsService;
        }

        public void CommandFailed(Exception exception)
        {
            // Cancellation is tested on the exception as passed, before any unwrapping. It covers
            // cancelled operations and web requests whose status is RequestCanceled.
            if (exception is OperationCanceledException
                || (exception as WebException)?.Status == WebExceptionStatus.RequestCanceled)
            {
                _logger.LogInformation(exception.ToString());
                return;
            }
            _logger.LogError(exception, exception.Message);
            _analyticsService.TrackException(exception);

            // Logging and analytics get the original exception; only the choice of message uses
            // the unwrapped one.
            if (exception is AggregateException aggregateException)
            {
                exception = aggregateException.UnWrap();
            }
            var msg = exception is SambesiLocalisedException
                ? exception.Message
                : _stringLocalizer["FehlerAllgemein"];
            // The box is started without being awaited, so CommandFailed returns before the user
            // closes it.
            _messageBoxController.ShowErrorAsync(msg);
        }
    }
}
