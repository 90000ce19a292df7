/*
 * Captures a licensing check's result: whether a license is active, a status message, the
 * installed key and the edition.
 */
using System.Runtime.Serialization;
using App.Localization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class LicenseState
    {
        /// <summary>
        /// IsLicensed keeps its false default, and the edition default comes from localized text
        /// rather than a constant.
        /// </summary>
        public LicenseState()
        {
            StatusMessage = string.Empty;
            InstalledLicenseKey = string.Empty;
            LicensedEdition = LocalizedStrings.DefaultLicensedEdition();
        }

        [DataMember(Order = 1)]
        public bool IsLicensed { get; set; }

        [DataMember(Order = 2)]
        public string StatusMessage { get; set; }

        [DataMember(Order = 3)]
        public string InstalledLicenseKey { get; set; }

        [DataMember(Order = 4)]
        public string LicensedEdition { get; set; }
    }
}
