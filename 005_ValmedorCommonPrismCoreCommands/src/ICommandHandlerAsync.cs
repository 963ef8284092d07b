/*
 * The same three callbacks, consumed by CommandCreatorAsync for its async command wrappers.
 */
using System;

namespace Valmedor.Common.Prism.Core.Commands
{
    public interface ICommandHandlerAsync
    {
        void CommandFailed(Exception exception);
        void CommandStart();
        void CommandEnd();
    }
}
