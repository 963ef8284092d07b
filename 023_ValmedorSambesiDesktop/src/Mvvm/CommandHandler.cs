/*
 * Command handler for synchronous commands: CommandStart asks the cursor controller for the Busy
 * wait cursor and CommandEnd releases it, while failures go through the base class's
 * CommandFailed. Because the controller counts requests, every CommandStart needs a matching
 * CommandEnd, or the wait state stays raised.
 */
using Microsoft.Extensions.Logging;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.strings;

namespace Valmedor.SambesiDesktop.Mvvm
{
    public class CommandHandler : CommandHandlerBase, ICommandHandler
    {
        private readonly ICursorController _cursorController;

        public CommandHandler(
                ICursorController cursorController,
                ILogger<CommandHandler> logger,
                IMessageBoxController messageBoxController,
                IValmedorStringLocalizer<LocDesktop> stringLocalizer,
                IAnalyticsService analyticsService)
            : base(logger, messageBoxController, stringLocalizer, analyticsService)
        {
            _cursorController = cursorController;
        }

        public void CommandStart()
        {
            // Each call adds one request to the controller's counter.
            _cursorController.ShowWaitCursor(EWaitCursor.Busy);
        }

        public void CommandEnd()
        {
            _cursorController.ResetWaitCursor();
        }
    }
}
