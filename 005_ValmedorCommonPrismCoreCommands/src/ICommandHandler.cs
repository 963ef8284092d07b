/*
 * Callbacks that CommandCreator calls around wrapped commands: failure reporting, plus start and
 * end hooks.
 */
using System;

namespace Valmedor.Common.Prism.Core.Commands
{
    public interface ICommandHandler
    {
        void CommandFailed(Exception exception);
        void CommandStart();
        void CommandEnd();
    }
}
