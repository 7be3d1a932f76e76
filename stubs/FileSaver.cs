// Stand-in for CommunityToolkit.Maui's file saver: no registry here serves the package, and its dialog
// needs a phone or desktop OS. It saves to the current folder, as if the user had picked it.
namespace CommunityToolkit.Maui.Storage;

public record FileSaverResult(string? FilePath, Exception? Exception)
{
    public bool IsSuccessful => Exception is null;
}

public class FileSaver
{
    public static FileSaver Default { get; } = new();

    public async Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken cancellationToken)
    {
        try
        {
            var path = Path.GetFullPath(fileName);
            await using var file = File.Create(path);
            await stream.CopyToAsync(file, cancellationToken);
            return new(path, null);
        }
        catch (Exception exception)
        {
            return new(null, exception);
        }
    }
}
