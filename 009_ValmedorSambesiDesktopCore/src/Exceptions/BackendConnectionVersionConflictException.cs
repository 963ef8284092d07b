namespace Valmedor.SambesiDesktop.Core.Exceptions;
/// <summary>
/// Exception type to indicate a version conflict error from the backend (HTTP 409).
/// </summary>
public class BackendConnectionVersionConflictException : SambesiLocalisedException
{
    /// <summary>Backend Connection Version Conflict</summary>
    /// <param name="exceptionMessage">Backend Connection Version Conflict</param>
    public BackendConnectionVersionConflictException(string exceptionMessage) : base(exceptionMessage)
    {
    }
}
