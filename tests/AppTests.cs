/*
 * Exercises SaveFile and __Registrar__ only through their interfaces: saving must write UTF-8 and
 * return the full path, and the registrar must map AppDelegate alone.
 */
using System.Text;
using ObjCRuntime;
using OpenHabitTracker.Blazor.Files;
using OpenHabitTracker.Blazor.Maui;
using Xunit;

namespace App.Tests;

public class AppTests
{
    readonly ISaveFile saveFile = new SaveFile();

    [Fact]
    public async Task SavesContentAsUtf8AndReturnsPath()
    {
        var path = await saveFile.SaveFileDialog("saved.txt", "č");
        Assert.Equal(Path.GetFullPath("saved.txt"), path);
        // č takes two bytes in UTF-8, so this check fails if the content is written in a
        // single-byte encoding.
        Assert.Equal(Encoding.UTF8.GetBytes("č"), File.ReadAllBytes(path));
    }

    [Fact]
    public async Task FailedSaveReturnsName()
    {
        Assert.Equal("", await saveFile.SaveFileDialog("", "x"));
    }

    [Fact]
    public void RegistrarMapsAppDelegateOnly()
    {
        IManagedRegistrar registrar = new __Registrar__();
        Assert.Equal(typeof(AppDelegate).TypeHandle, registrar.LookupType(0));
        Assert.Equal(0u, registrar.LookupTypeId(typeof(AppDelegate).TypeHandle));
        // Ids and types outside the map give default and uint.MaxValue, not exceptions.
        Assert.Equal(default, registrar.LookupType(1));
        Assert.Equal(uint.MaxValue, registrar.LookupTypeId(typeof(string).TypeHandle));
        Assert.Equal(-1, registrar.LookupUnmanagedFunction("", 0));
    }
}
