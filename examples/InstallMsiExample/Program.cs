// Gathers the files of a folder (the first argument, else this program's own folder) into
// FileInstall entries with FenrevelFeature's GetFiles and GetFile, as an installer's build does,
// and prints where each would be installed.
using System;
using System.IO;
using Fenrevel.Install.Msi;

var folder = args.Length > 0 ? args[0] : AppContext.BaseDirectory;
foreach (var file in ProgramFeature.Gather(folder.TrimEnd(Path.DirectorySeparatorChar)))
{
    Console.WriteLine($"{file.SourcePath} -> {file.InstallRelativePath}");
}

internal class ProgramFeature : FenrevelFeature
{
    public ProgramFeature() : base("Program")
    {
    }

    public static FileInstall[] Gather(string folder) =>
        [.. GetFiles(folder, "Program", "*.dll", "*.json"), GetFile(typeof(ProgramFeature).Assembly.Location, "Program")];
}
