/*
 * Round-trips the installer data contracts through DataContractSerializer and a temporary file,
 * checking that values that were set come back unchanged and that unset values reload with the
 * expected defaults. One test covers a full project with file entries and shortcut and build
 * options; the other covers the package manifest, installed-application manifest, build result,
 * license, trial and machine-identity contracts. Both go through the private RoundTrip helper.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using LorneZo.Core.Enums;
using LorneZo.Core.Models;
using Xunit;

namespace LorneZo.Core.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Writes value to a temporary file, closes it, then reads it back with a serializer for
        /// the same type, so the result has passed through the real XML form; the finally block
        /// deletes the file even when writing or reading throws.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            // GetTempFileName already creates an empty file, which File.Create below truncates and
            // overwrites.
            var path = Path.GetTempFileName();
            try
            {
                var serializer = new DataContractSerializer(typeof(T));
                using (var stream = File.Create(path))
                {
                    serializer.WriteObject(stream, value);
                }

                using (var stream = File.OpenRead(path))
                {
                    return (T)serializer.ReadObject(stream);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void NewProjectSavesAndOpensWithItsEntriesAndDefaults()
        {
            var project = new InstallerProject { ApplicationName = "Demo", PublisherName = "Lorne", MainExecutableRelativePath = "demo.exe" };
            project.FileEntries.Add(new InstallerFileEntry { SourcePath = "/src/demo.exe", RelativeTargetPath = "demo.exe" });
            project.FileEntries.Add(new InstallerFileEntry { SourcePath = "/src/data", RelativeTargetPath = "data", IsFolder = true });
            project.ShortcutOptions.CreateDesktopShortcut = true;
            project.ShortcutOptions.StartMenuFolderName = "Lorne";
            project.BuildOptions.InstallerKind = BuildInstallerKind.Msi;

            // Version, default install directory, start-menu shortcut, uninstall entry, WiX export
            // and trial-branding flags are never set above, so the asserts on them check defaults
            // that survive saving; "1.0.0" and "%ProgramFiles%" match what LocalizedStrings
            // returns.
            var loaded = RoundTrip(project);

            Assert.Equal("Demo", loaded.ApplicationName);
            Assert.Equal("Lorne", loaded.PublisherName);
            Assert.Equal("demo.exe", loaded.MainExecutableRelativePath);
            Assert.Equal("1.0.0", loaded.ApplicationVersion);
            // Assert.Collection also checks count and order: exactly two entries, with the file
            // first and the folder second.
            Assert.Collection(loaded.FileEntries,
                e => Assert.Equal(("/src/demo.exe", "demo.exe", false), (e.SourcePath, e.RelativeTargetPath, e.IsFolder)),
                e => Assert.Equal(("/src/data", "data", true), (e.SourcePath, e.RelativeTargetPath, e.IsFolder)));
            Assert.True(loaded.ShortcutOptions.CreateDesktopShortcut);
            // CreateStartMenuShortcut is expected to be true without being set, unlike the desktop
            // shortcut set above.
            Assert.True(loaded.ShortcutOptions.CreateStartMenuShortcut);
            Assert.Equal("Lorne", loaded.ShortcutOptions.StartMenuFolderName);
            Assert.Equal(BuildInstallerKind.Msi, loaded.BuildOptions.InstallerKind);
            Assert.Equal("%ProgramFiles%", loaded.BuildOptions.DefaultInstallDirectory);
            Assert.True(loaded.BuildOptions.CreateUninstallEntry);
            Assert.True(loaded.BuildOptions.ExportWixFilesWhenBuildUnavailable);
            Assert.True(loaded.BuildOptions.ForceTrialBranding);
        }

        [Fact]
        public void OtherContractsSurviveTheRoundTrip()
        {
            var package = new InstallerPackageManifest { ApplicationName = "Demo", Version = "2.1.0", IsTrialBuild = true, TrialBannerText = "Trial" };
            package.IncludedRelativePaths.Add("demo.exe");
            var loadedPackage = RoundTrip(package);
            Assert.Equal(("Demo", "2.1.0", true, "Trial"), (loadedPackage.ApplicationName, loadedPackage.Version, loadedPackage.IsTrialBuild, loadedPackage.TrialBannerText));
            Assert.Equal(new[] { "demo.exe" }, loadedPackage.IncludedRelativePaths);

            var installed = new InstalledApplicationManifest { InstallLocation = "/opt/demo", DesktopShortcutPath = "/desk/Demo.lnk" };
            installed.InstalledFiles.Add("/opt/demo/demo.exe");
            var loadedInstalled = RoundTrip(installed);
            Assert.Equal(("/opt/demo", "/desk/Demo.lnk"), (loadedInstalled.InstallLocation, loadedInstalled.DesktopShortcutPath));
            Assert.Equal(new[] { "/opt/demo/demo.exe" }, loadedInstalled.InstalledFiles);

            // Success is false while an output path is set, so both must reload independently; the
            // two issues must keep their order and severities.
            var result = new BuildResult { Success = false, OutputPath = "/out/demo.msi" };
            result.Logs.Add("Compiling");
            result.Issues.Add(new ValidationIssue { Severity = ValidationSeverity.Warning, FieldName = "IconFilePath", Message = "No icon" });
            result.Issues.Add(new ValidationIssue { Severity = ValidationSeverity.Error, FieldName = "FileEntries", Message = "No files" });
            var loadedResult = RoundTrip(result);
            Assert.False(loadedResult.Success);
            Assert.Equal("/out/demo.msi", loadedResult.OutputPath);
            Assert.Equal(new[] { "Compiling" }, loadedResult.Logs);
            Assert.Collection(loadedResult.Issues,
                i => Assert.Equal((ValidationSeverity.Warning, "IconFilePath", "No icon"), (i.Severity, i.FieldName, i.Message)),
                i => Assert.Equal((ValidationSeverity.Error, "FileEntries", "No files"), (i.Severity, i.FieldName, i.Message)));

            // Only StatusMessage is set; IsLicensed is expected to be false and LicensedEdition to
            // reload as "Standard", the value LocalizedStrings.DefaultLicensedEdition returns.
            var license = RoundTrip(new LicenseState { StatusMessage = "Unlicensed" });
            Assert.Equal((false, "Unlicensed", "Standard"), (license.IsLicensed, license.StatusMessage, license.LicensedEdition));

            var firstRun = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc);
            // IsExpired is never set here and is expected to be false after the reload.
            var trial = RoundTrip(new TrialState { FirstRunDateUtc = firstRun, TrialDays = 30, DaysRemaining = 20 });
            Assert.Equal((firstRun, 30, 20, false), (trial.FirstRunDateUtc, trial.TrialDays, trial.DaysRemaining, trial.IsExpired));

            // Each identifier string is compared exactly as given, so the round trip must not
            // alter its case or separators.
            var machine = RoundTrip(new MachineIdentity { RawIdentifier = "ab-cd", NormalizedIdentifier = "ABCD", ComputerCode = "IFBEGRA" });
            Assert.Equal(("ab-cd", "ABCD", "IFBEGRA"), (machine.RawIdentifier, machine.NormalizedIdentifier, machine.ComputerCode));
        }
    }
}
