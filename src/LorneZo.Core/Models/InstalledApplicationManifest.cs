/*
 * Records what an installation placed on the machine: the application's name, publisher and
 * version, its install location and main executable, the shortcut options used, the resulting
 * shortcut paths, and the list of installed files.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class InstalledApplicationManifest
    {
        /// <summary>
        /// Every string starts empty and the nested options and file list start as new instances,
        /// so a fresh manifest has no nulls to guard.
        /// </summary>
        public InstalledApplicationManifest()
        {
            ApplicationName = string.Empty;
            PublisherName = string.Empty;
            Version = string.Empty;
            InstallLocation = string.Empty;
            MainExecutablePath = string.Empty;
            ShortcutOptions = new ShortcutOptions();
            DesktopShortcutPath = string.Empty;
            StartMenuShortcutPath = string.Empty;
            InstalledFiles = new List<string>();
        }

        [DataMember(Order = 1)]
        public string ApplicationName { get; set; }

        [DataMember(Order = 2)]
        public string PublisherName { get; set; }

        [DataMember(Order = 3)]
        public string Version { get; set; }

        [DataMember(Order = 4)]
        public string InstallLocation { get; set; }

        [DataMember(Order = 5)]
        public string MainExecutablePath { get; set; }

        [DataMember(Order = 6)]
        public ShortcutOptions ShortcutOptions { get; set; }

        [DataMember(Order = 7)]
        public string DesktopShortcutPath { get; set; }

        [DataMember(Order = 8)]
        public string StartMenuShortcutPath { get; set; }

        /// <summary>
        /// One path string per installed file; nothing in this class removes duplicates or checks
        /// the paths.
        /// </summary>
        [DataMember(Order = 9)]
        public List<string> InstalledFiles { get; set; }
    }
}
