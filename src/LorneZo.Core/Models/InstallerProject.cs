/*
 * Holds what defines one installer project: its file path, the application's name, publisher and
 * version, and the main executable. It also keeps the icon and license file paths, wizard notes,
 * the list of files to package, and the nested shortcut and build options.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using App.Localization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class InstallerProject
    {
        public InstallerProject()
        {
            ProjectFilePath = string.Empty;
            ApplicationName = string.Empty;
            PublisherName = string.Empty;
            // The version default comes from localized text; the other strings start empty.
            ApplicationVersion = LocalizedStrings.DefaultApplicationVersion();
            MainExecutableRelativePath = string.Empty;
            IconFilePath = string.Empty;
            LicenseAgreementFilePath = string.Empty;
            WizardSummaryNotes = string.Empty;
            // The entry list and nested option objects are created here, so a new project already
            // has a Start menu shortcut and build defaults such as an executable installer with
            // trial branding on.
            FileEntries = new List<InstallerFileEntry>();
            ShortcutOptions = new ShortcutOptions();
            BuildOptions = new BuildOptions();
        }

        [DataMember(Order = 1)]
        public string ProjectFilePath { get; set; }

        [DataMember(Order = 2)]
        public string ApplicationName { get; set; }

        [DataMember(Order = 3)]
        public string PublisherName { get; set; }

        [DataMember(Order = 4)]
        public string ApplicationVersion { get; set; }

        /// <summary>
        /// This path is kept apart from FileEntries; nothing in this class checks that it matches
        /// an entry.
        /// </summary>
        [DataMember(Order = 5)]
        public string MainExecutableRelativePath { get; set; }

        [DataMember(Order = 6)]
        public string IconFilePath { get; set; }

        [DataMember(Order = 7)]
        public string LicenseAgreementFilePath { get; set; }

        [DataMember(Order = 8)]
        public string WizardSummaryNotes { get; set; }

        [DataMember(Order = 9)]
        public List<InstallerFileEntry> FileEntries { get; set; }

        [DataMember(Order = 10)]
        public ShortcutOptions ShortcutOptions { get; set; }

        [DataMember(Order = 11)]
        public BuildOptions BuildOptions { get; set; }
    }
}
