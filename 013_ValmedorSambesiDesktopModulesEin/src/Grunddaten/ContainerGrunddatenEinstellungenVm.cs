/*
 * View model for the Grunddaten settings container; it adds no members of its own and only
 * forwards the command creator to its ContentViewModel base.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Grunddaten
{
    public class ContainerGrunddatenEinstellungenVm : ContentViewModel
    {
        public ContainerGrunddatenEinstellungenVm(CommandCreator commandCreator) : base(commandCreator)
        {
        }
    }
}
