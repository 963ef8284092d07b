/*
 * Command handler for asynchronous commands. CommandStart requests the Location wait cursor and
 * CommandEnd releases it. They must come in pairs, since the cursor controller counts outstanding
 * requests and CommandEnd only lowers that count. Failures go to the base class's CommandFailed.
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
    public class CommandHandlerAsync : CommandHandlerBase, ICommandHandlerAsync
    {
        private readonly ICursorController _cursorController;

        public CommandHandlerAsync(
                ICursorController cursorController,
                ILogger<CommandHandlerAsync> logger,
                IMessageBoxController messageBoxController,
                IValmedorStringLocalizer<LocDesktop> stringLocalizer,
                IAnalyticsService analyticsService)
            : base(logger, messageBoxController, stringLocalizer, analyticsService)
        {
            _cursorController = cursorController;
        }

        public void CommandStart()
        {
            _cursorController.ShowWaitCursor(EWaitCursor.Location);
        }

        public void CommandEnd()
        {
            _cursorController.ResetWaitCursor();
        }
    }
}
