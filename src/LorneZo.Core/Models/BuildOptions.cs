/*
 * Holds the build settings for one installer project as a serializable contract: the installer
 * kind to produce, the output folders, the default install directory, and flags for the uninstall
 * entry, WiX file export and trial branding.
 */
using System.Runtime.Serialization;
using App.Localization;
using LorneZo.Core.Enums;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class BuildOptions
    {
        /// <summary>
        /// A new instance defaults to an executable installer, with the uninstall entry, WiX export
        /// fallback and trial branding all on. The install directory default comes from localized
        /// text, not a constant here.
        /// </summary>
        public BuildOptions()
        {
            InstallerKind = BuildInstallerKind.Exe;
            OutputFolderPath = string.Empty;
            DefaultInstallDirectory = LocalizedStrings.DefaultInstallDirectory();
            CreateUninstallEntry = true;
            ExportWixFilesWhenBuildUnavailable = true;
            WixOutputFolderPath = string.Empty;
            ForceTrialBranding = true;
        }

        [DataMember(Order = 1)]
        public BuildInstallerKind InstallerKind { get; set; }

        [DataMember(Order = 2)]
        public string OutputFolderPath { get; set; }

        [DataMember(Order = 3)]
        public string DefaultInstallDirectory { get; set; }

        [DataMember(Order = 4)]
        public bool CreateUninstallEntry { get; set; }

        [DataMember(Order = 5)]
        public bool ExportWixFilesWhenBuildUnavailable { get; set; }

        [DataMember(Order = 6)]
        public string WixOutputFolderPath { get; set; }

        [DataMember(Order = 7)]
        public bool ForceTrialBranding { get; set; }
    }
}
