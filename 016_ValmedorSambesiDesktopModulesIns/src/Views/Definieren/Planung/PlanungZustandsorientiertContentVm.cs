/*
 * View model for condition-based planning content. It builds a PlanungZustandContentVm from its
 * own dependencies and forwards initialization to it, so the condition-rule handling runs inside
 * that child.
 */
using System.Threading.Tasks;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung
{
    public class PlanungZustandsorientiertContentVm : SambesiViewModel, IPlanungViewModel
    {
        public PlanungZustandsorientiertContentVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, 
            IDetailAnsichtService detailAnsichtService, IMessageBoxController messageBoxController,
            IValmedorStringLocalizer<LocInstandhaltung> localizer)
        {
            // The child is created once here and exposed read-only, so bindings see a single
            // instance for the view model's lifetime.
            PlanungZustandContentVm = new PlanungZustandContentVm(commandCreator, commandCreatorAsync, detailAnsichtService, 
                messageBoxController, localizer);
        }

        public PlanungZustandContentVm PlanungZustandContentVm { get; }

        public async Task InitializeAsync(AufgabeDto aufgabeModel)
        {
            // The child throws if the task has no condition DTO, and that exception passes through
            // to the caller.
            await PlanungZustandContentVm.InitializeAsync(aufgabeModel);
        }

    }
}
