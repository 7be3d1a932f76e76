using System.Text;
using CommunityToolkit.Maui.Storage;
using OpenHabitTracker.Blazor.Files;


namespace OpenHabitTracker.Blazor.Maui;

public class SaveFile : ISaveFile
{
    /// <summary>
    /// Opens the default file saver dialog, where the user can select a directory to save the file in.
    /// 
    /// Returns the file path, if the file was saved successfully, or 'filename' if the user decided to abort the saving.
    /// 
    /// </summary>
    public async Task<string> SaveFileDialog( string filename, string content)
    {
        // The whole string is encoded to UTF-8 up front, so the saved file holds the content as
        // UTF-8 and the stream lives until the saver finishes.
        using var stream = new MemoryStream(Encoding.UTF8.GetBytes(content));
        var fileSaverResult = await FileSaver.Default.SaveAsync(filename, stream, CancellationToken.None);

        if (fileSaverResult.IsSuccessful)
        {
            return fileSaverResult.FilePath;
        }
        else
        {
            // Cancel and failure both return the suggested name, so callers cannot tell them apart
            // from the returned value.
            return filename;
        }
    }
}
