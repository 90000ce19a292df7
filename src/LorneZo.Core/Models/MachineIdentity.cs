/*
 * Bundles three string forms of a machine identifier, raw, normalized and a computer code, with no
 * logic here to derive one from another.
 */
using System.Runtime.Serialization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class MachineIdentity
    {
        public MachineIdentity()
        {
            RawIdentifier = string.Empty;
            NormalizedIdentifier = string.Empty;
            ComputerCode = string.Empty;
        }

        [DataMember(Order = 1)]
        public string RawIdentifier { get; set; }

        [DataMember(Order = 2)]
        public string NormalizedIdentifier { get; set; }

        [DataMember(Order = 3)]
        public string ComputerCode { get; set; }
    }
}
