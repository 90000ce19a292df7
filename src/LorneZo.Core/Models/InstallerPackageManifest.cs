/*
 * Describes a built installer package: the application's name, publisher and version, its default
 * install directory, and the main executable as a relative path. It also holds the shortcut and
 * uninstall settings, the trial flag and banner text, the icon and license file names, and the
 * relative paths included.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class InstallerPackageManifest
    {
        /// <summary>
        /// All strings start empty and the nested options and path list start as new instances; the
        /// two booleans keep their false defaults.
        /// </summary>
        public InstallerPackageManifest()
        {
            ApplicationName = string.Empty;
            PublisherName = string.Empty;
            Version = string.Empty;
            DefaultInstallDirectory = string.Empty;
            MainExecutableRelativePath = string.Empty;
            ShortcutOptions = new ShortcutOptions();
            TrialBannerText = string.Empty;
            IconFileName = string.Empty;
            LicenseAgreementFileName = string.Empty;
            IncludedRelativePaths = new List<string>();
        }

        [DataMember(Order = 1)]
        public string ApplicationName { get; set; }

        [DataMember(Order = 2)]
        public string PublisherName { get; set; }

        [DataMember(Order = 3)]
        public string Version { get; set; }

        [DataMember(Order = 4)]
        public string DefaultInstallDirectory { get; set; }

        [DataMember(Order = 5)]
        public string MainExecutableRelativePath { get; set; }

        [DataMember(Order = 6)]
        public ShortcutOptions ShortcutOptions { get; set; }

        [DataMember(Order = 7)]
        public bool CreateUninstallEntry { get; set; }

        /// <summary>
        /// Nothing here ties IsTrialBuild to TrialBannerText, so each must be set on its own.
        /// </summary>
        [DataMember(Order = 8)]
        public bool IsTrialBuild { get; set; }

        [DataMember(Order = 9)]
        public string TrialBannerText { get; set; }

        [DataMember(Order = 10)]
        public string IconFileName { get; set; }

        [DataMember(Order = 11)]
        public string LicenseAgreementFileName { get; set; }

        /// <summary>
        /// Only relative path strings are kept, with no source paths, unlike the project's file
        /// entries.
        /// </summary>
        [DataMember(Order = 12)]
        public List<string> IncludedRelativePaths { get; set; }
    }
}
