// Test helper: a working folder holding the settings a user has saved (LBSettings at the path LBSettings.Load reads, as the
// string-table stand-in gives it), as the plug-in finds them at a start after its first run; the folder is restored on Dispose.
using System;
using System.IO;
using System.Xml.Serialization;
using CalleDor._5;

sealed class SavedSettings : IDisposable
{
    private readonly string previousFolder = Environment.CurrentDirectory;

    internal SavedSettings()
    {
        string folder = Path.Combine(Path.GetTempPath(), "CalleDor.Settings." + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.CurrentDirectory = folder;
        using (StreamWriter writer = new StreamWriter(StringTable.StringTable.GetString2(673588)))
            new XmlSerializer(typeof(LBSettings)).Serialize(writer, new LBSettings());
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = previousFolder;
    }
}
