/*
 * Holds the AufgabeDto passed to InitializeAsync and, while subscribed to its change events,
 * copies BeginntAm into FaelligAm whenever BeginntAm changes and FaelligAm is editable.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung
{
    public class PlanungEinmaligContentVm: SambesiViewModel, IPlanungViewModel
    {
        private AufgabeDto _aufgabeModel;

        public Task InitializeAsync(AufgabeDto aufgabeModel)
        {
            // Detaching from the previous model stops it from driving this handler, so
            // re-initialising with the same object still leaves one subscription.
            if (_aufgabeModel != null)
            {
                _aufgabeModel.PropertyChanged -= AufgabeDtoOnPropertyChanged;
            }

            SetProperty(ref _aufgabeModel, aufgabeModel, nameof(AufgabeModel));

            _aufgabeModel.PropertyChanged += AufgabeDtoOnPropertyChanged;

            return Task.CompletedTask;
        }

        public AufgabeDto AufgabeModel { get => _aufgabeModel; }

        private void AufgabeDtoOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.HasPropertyChanged(nameof(AufgabeModel.BeginntAm)) && AufgabeModel != null &&
                AufgabeModel.IsEditEnabled(nameof(AufgabeModel.FaelligAm)))
            {
                // Setting BeginntAm makes FaelligAm the same value, and later edits to FaelligAm
                // alone are kept.
                AufgabeModel.FaelligAm = AufgabeModel.BeginntAm;
            }
        }
    }
}
