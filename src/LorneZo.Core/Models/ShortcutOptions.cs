/*
 * Chooses which shortcuts an install creates and names the Start menu folder. By default only the
 * Start menu shortcut is on, since the desktop flag keeps its false default.
 */
using System.Runtime.Serialization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class ShortcutOptions
    {
        public ShortcutOptions()
        {
            CreateStartMenuShortcut = true;
            StartMenuFolderName = string.Empty;
        }

        [DataMember(Order = 1)]
        public bool CreateDesktopShortcut { get; set; }

        [DataMember(Order = 2)]
        public bool CreateStartMenuShortcut { get; set; }

        [DataMember(Order = 3)]
        public string StartMenuFolderName { get; set; }
    }
}
