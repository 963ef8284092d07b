using System.Diagnostics;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.System;
using WinRT.Interop;

namespace Valmedor.SambesiDesktop.GuiServices;

/// <summary>
/// Files of this computer: the Windows file pickers over the program's window and the default program of a file.
/// </summary>
public class LocalFileService : ILocalFileService
{
    public KeyValuePair<string, IList<string>> ExcelFileType { get; } = new("Excel", new List<string> { ".xlsx" });

    /// <summary>
    /// Without extensions every file may be chosen. Cancelling gives no files.
    /// </summary>
    public async Task<IEnumerable<string>> ShowFileChooserDialogAsync(params string[] extensions)
    {
        var picker = new FileOpenPicker();
        InitializeWithWindow.Initialize(picker, Process.GetCurrentProcess().MainWindowHandle);
        foreach (var extension in extensions.DefaultIfEmpty("*"))
        {
            picker.FileTypeFilter.Add(extension);
        }

        var files = await picker.PickMultipleFilesAsync();
        return files.Select(f => f.Path).ToList();
    }

    /// <summary>
    /// Null when the user cancels.
    /// </summary>
    public async Task<string?> ShowFileSaveDialogAsync(string suggestedFileName, KeyValuePair<string, IList<string>> fileType)
    {
        var picker = new FileSavePicker { SuggestedFileName = suggestedFileName };
        InitializeWithWindow.Initialize(picker, Process.GetCurrentProcess().MainWindowHandle);
        picker.FileTypeChoices.Add(fileType.Key, fileType.Value);

        var file = await picker.PickSaveFileAsync();
        return file?.Path;
    }

    public async Task LaunchDefaultAppAsync(string filePath)
    {
        await Launcher.LaunchFileAsync(await StorageFile.GetFileFromPathAsync(filePath));
    }

    public Task OpenLocalFile(string filePath)
    {
        Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        return Task.CompletedTask;
    }
}
