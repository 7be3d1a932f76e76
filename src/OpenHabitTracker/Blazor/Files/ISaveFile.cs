/*
 * Contract for saving string content under a file name, returning a string asynchronously.
 */
namespace OpenHabitTracker.Blazor.Files;

public interface ISaveFile
{
    Task<string> SaveFileDialog(string filename, string content);
}
