/*
 * Writes a Tables row count taken from the first argument through protobuf-net and reads it back.
 * It then logs the events ServerOptionsViewModel raises as one list of the remaining arguments is
 * set on its four ignore lists, and reads the editor attribute off Marked.State. For "42 a b" it
 * prints RowCount 42 and the ignore list a, b.
 */
#:project ../src/SqlSmash.csproj
// Usage: dotnet run example/Example.cs -- ROWCOUNT NAME...
using System.Collections.ObjectModel;
using System.Windows.Interactivity;
using ProtoBuf;
using SqlSmash;
using SqlSmash.ViewModel;

var stream = new MemoryStream();
Serializer.Serialize(stream, new Tables { RowCount = long.Parse(args[0]) });
// Rewinds so that deserializing starts at the written data rather than after it.
stream.Position = 0;
Console.WriteLine($"Tables loaded back: RowCount {Serializer.Deserialize<Tables>(stream).RowCount}");

var options = new ServerOptionsViewModel();
options.PropertyChanging += (s, e) => Console.WriteLine($"PropertyChanging {e.PropertyName}");
options.PropertyChanged += (s, e) => Console.WriteLine($"PropertyChanged {e.PropertyName}");
var names = new ObservableCollection<string>(args.Skip(1));
options.ServersToIgnore = names;
options.ServersSubstringsToIgnore = names;
options.DatabasesToIgnore = names;
options.DatabasesSubstringsToIgnore = names;
Console.WriteLine("Assigning the same list again:");
// JobTests expects no events here, because this is the same list instance.
options.ServersToIgnore = names;
Console.WriteLine($"ServersToIgnore: {string.Join(", ", options.ServersToIgnore)}");

var editor = (CustomPropertyValueEditorAttribute)Attribute.GetCustomAttribute(typeof(Marked).GetProperty("State")!, typeof(CustomPropertyValueEditorAttribute), true)!;
Console.WriteLine($"Editor of Marked.State: {editor.CustomPropertyValueEditor}");

/// <summary>
/// In a file-based program, type declarations must follow the top-level statements.
/// </summary>
class Marked { [CustomPropertyValueEditor(CustomPropertyValueEditor.StateName)] public string? State { get; set; } }
