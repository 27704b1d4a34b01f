/*
 * Checks three behaviours of the library. Tables.RowCount survives a protobuf-net round trip. Each
 * ServerOptionsViewModel ignore list raises PropertyChanging before its change and PropertyChanged
 * after it, and nothing when the same list is set again. The editor attribute is found on a
 * property and on its override.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Interactivity;
using ProtoBuf;
using SqlSmash;
using SqlSmash.ViewModel;
using Xunit;

public class JobTests
{
    [Fact]
    public void TablesRowCountSurvivesProtobufRoundTrip()
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, new Tables { RowCount = 42 });
        // Without the rewind, Deserialize would start at the end of the written data.
        stream.Position = 0;
        Assert.Equal(42, Serializer.Deserialize<Tables>(stream).RowCount);
    }

    [Theory]
    [InlineData("ServersToIgnore")]
    [InlineData("ServersSubstringsToIgnore")]
    [InlineData("DatabasesToIgnore")]
    [InlineData("DatabasesSubstringsToIgnore")]
    public void ServerOptionsListRaisesChangingWithOldThenChangedWithNew(string name)
    {
        var options = new ServerOptionsViewModel();
        var property = typeof(ServerOptionsViewModel).GetProperty(name);
        var seen = new List<string>();
        // The handlers read the property when the event fires, so each entry records whether the
        // old or the new value is in place.
        options.PropertyChanging += (s, e) => seen.Add("Changing " + e.PropertyName + " " + property.GetValue(options));
        options.PropertyChanged += (s, e) => seen.Add("Changed " + e.PropertyName + " " + property.GetValue(options));
        Assert.Null(property.GetValue(options));
        var list = new ObservableCollection<string>();
        property.SetValue(options, list);
        property.SetValue(options, list);
        // A null value concatenates as empty, giving "Changing name " for the old value. The
        // second SetValue adds no entry.
        Assert.Equal(new[] { "Changing " + name + " ", "Changed " + name + " " + list }, seen);
    }

    class Marked { [CustomPropertyValueEditor(CustomPropertyValueEditor.StateName)] public virtual string State { get; set; } }
    class Derived : Marked { public override string State { get; set; } }

    [Fact]
    public void EditorIsReadOffPropertyAndItsOverride()
    {
        foreach (var type in new[] { typeof(Marked), typeof(Derived) })
        {
            // With inherit true, Attribute.GetCustomAttribute also searches the Marked.State
            // property that Derived.State overrides, and that property carries the attribute.
            var attribute = (CustomPropertyValueEditorAttribute)Attribute.GetCustomAttribute(type.GetProperty("State"), typeof(CustomPropertyValueEditorAttribute), true);
            Assert.Equal(CustomPropertyValueEditor.StateName, attribute.CustomPropertyValueEditor);
        }
    }
}
