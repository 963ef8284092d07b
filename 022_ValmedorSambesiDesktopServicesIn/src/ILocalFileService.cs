namespace Valmedor.SambesiDesktop.Services.Interfaces;

/// <summary>
/// File dialogs and launching local files. A file type is a display name with its extensions.
/// </summary>
public interface ILocalFileService
{
    KeyValuePair<string, IList<string>> ExcelFileType { get; }

    /// <summary>
    /// Returns the chosen file paths, empty when the dialog was cancelled. Without extensions
    /// every file type can be chosen.
    /// </summary>
    Task<IEnumerable<string>> ShowFileChooserDialogAsync(params string[] extensions);

    /// <summary>
    /// Returns the chosen path, or null when the dialog was cancelled.
    /// </summary>
    Task<string?> ShowFileSaveDialogAsync(string suggestedFileName, KeyValuePair<string, IList<string>> fileType);

    Task LaunchDefaultAppAsync(string filePath);

    Task OpenLocalFile(string filePath);
}
