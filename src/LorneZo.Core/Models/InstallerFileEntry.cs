/*
 * Maps one source path to the relative path it takes under the install target, with IsFolder
 * marking folder entries.
 */
using System.Runtime.Serialization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class InstallerFileEntry
    {
        public InstallerFileEntry()
        {
            SourcePath = string.Empty;
            RelativeTargetPath = string.Empty;
        }

        [DataMember(Order = 1)]
        public string SourcePath { get; set; }

        [DataMember(Order = 2)]
        public string RelativeTargetPath { get; set; }

        [DataMember(Order = 3)]
        public bool IsFolder { get; set; }
    }
}
