/*
 * Callback through which GIS helpers show an error message to the user.
 */
namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers;

public interface IGisErrorNotifier
{
    void DisplayErrorMessage(string errorMessage);
}
