#:project ../src/App.csproj
// Plays the callers' part: the iOS runtime asks the registrar, then a Blazor page saves CONTENT under NAME.
using ObjCRuntime;
using OpenHabitTracker.Blazor.Files;
using OpenHabitTracker.Blazor.Maui;

IManagedRegistrar registrar = new __Registrar__();
Console.WriteLine(Type.GetTypeFromHandle(registrar.LookupType(0)));
Console.WriteLine(registrar.LookupTypeId(typeof(AppDelegate).TypeHandle));
Console.WriteLine(registrar.LookupUnmanagedFunction("", 0));

ISaveFile saveFile = new SaveFile();
Console.WriteLine(await saveFile.SaveFileDialog(args[0], args[1]));
