/*
 * Content view model that only fixes DetailContentViewModel's model type to
 * EinstellungenInstandhaltungDto and adds no members.
 */
using Valmedor.SambesiBackend.Dto.Einstellungen.Instandhaltung;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Allgemein;

public class InstandhaltungAllgemeinDetailContentVm() : DetailContentViewModel<EinstellungenInstandhaltungDto>();
