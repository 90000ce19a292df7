/*
 * Builds an installer project from command-line arguments, saves it as XML with
 * DataContractSerializer, then reads the file back and prints the reloaded settings. After the
 * project file, application name and publisher, each further argument becomes one file entry.
 * Everything printed comes from the deserialized copy, so fields never set here show the model's
 * defaults.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using LorneZo.Core.Models;

namespace LorneZo.Core.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Four arguments is the minimum: the three fixed ones plus at least one source path.
            // With fewer, usage goes to stderr and the exit code is 1.
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: LorneZo.Core.Example <project-file> <application-name> <publisher> <path>...");
                return 1;
            }

            var project = new InstallerProject
            {
                ProjectFilePath = Path.GetFullPath(args[0]),
                ApplicationName = args[1],
                PublisherName = args[2]
            };

            for (int i = 3; i < args.Length; i++)
            {
                // Trimming the trailing separator keeps folder arguments named: for "dist/app/",
                // GetFileName would return an empty string, but after trimming it returns "app". A
                // path that is not an existing directory is recorded as a file.
                var fullPath = Path.GetFullPath(args[i]);
                project.FileEntries.Add(new InstallerFileEntry
                {
                    SourcePath = fullPath,
                    RelativeTargetPath = Path.GetFileName(Path.TrimEndingDirectorySeparator(fullPath)),
                    IsFolder = Directory.Exists(fullPath)
                });
            }

            // Takes the first entry whose target name ends in .exe, ignoring case, so "Tool.EXE"
            // matches; with no match, the main executable keeps its default.
            var main = project.FileEntries.Find(e => e.RelativeTargetPath.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
            if (main != null)
            {
                project.MainExecutableRelativePath = main.RelativeTargetPath;
            }

            var serializer = new DataContractSerializer(typeof(InstallerProject));
            // File.Create overwrites an existing project file, and the stream must be disposed
            // before the read below reopens it.
            using (var stream = File.Create(project.ProjectFilePath))
            {
                serializer.WriteObject(stream, project);
            }

            InstallerProject loaded;
            using (var stream = File.OpenRead(project.ProjectFilePath))
            {
                loaded = (InstallerProject)serializer.ReadObject(stream);
            }

            Console.WriteLine($"Application: {loaded.ApplicationName}");
            Console.WriteLine($"Publisher: {loaded.PublisherName}");
            Console.WriteLine($"Version: {loaded.ApplicationVersion}");
            Console.WriteLine($"Default install directory: {loaded.BuildOptions.DefaultInstallDirectory}");
            Console.WriteLine($"Installer kind: {loaded.BuildOptions.InstallerKind}");
            Console.WriteLine($"Main executable: {loaded.MainExecutableRelativePath}");
            Console.WriteLine($"Start-menu shortcut: {loaded.ShortcutOptions.CreateStartMenuShortcut}, desktop shortcut: {loaded.ShortcutOptions.CreateDesktopShortcut}");
            foreach (var entry in loaded.FileEntries)
            {
                Console.WriteLine($"  {entry.RelativeTargetPath}{(entry.IsFolder ? " (folder)" : string.Empty)}");
            }

            return 0;
        }
    }
}
