// Namespaces that files of this part import but that hold no type of this part.

namespace Valmedor.SambesiBackend.Domain.Entities.Gis { }
