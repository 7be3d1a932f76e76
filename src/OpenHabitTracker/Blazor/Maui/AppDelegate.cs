namespace OpenHabitTracker.Blazor.Maui;

// The app's delegate; the MAUI app it builds is not part of this code.
public class AppDelegate : UIKit.UIApplicationDelegate
{
}
