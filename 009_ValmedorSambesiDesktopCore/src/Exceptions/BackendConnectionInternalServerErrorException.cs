namespace Valmedor.SambesiDesktop.Core.Exceptions;

/// <summary>
/// Exception type to indicate an internal server error from the backend (HTTP 500).
/// </summary>
public class BackendConnectionInternalServerErrorException : SambesiLocalisedException
{
    /// <summary>Backend Connection Internal Server Error</summary>
    /// <param name="exceptionMessage">Backend Connection Internal Server Error</param>
    public BackendConnectionInternalServerErrorException(string exceptionMessage) : base(exceptionMessage)
    {
    }
}
