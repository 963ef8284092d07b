// Namespaces that files of this part import but that hold no type of this part.

namespace Valmedor.SambesiBackend.Dto.Common { }
namespace Valmedor.SambesiBackend.Dto.Messung { }
namespace Valmedor.SambesiBackend.Dto.Einstellungen.Typen { }
namespace Valmedor.SambesiBackend.Dto.Auswertungssichten.Anlagendokumente { }
namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Checklisten { }
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.AnlagenVerweise { }
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Korrespondenzen { }
