/*
 * Carries a build's outcome back to its caller: a success flag, primary and secondary output
 * paths, log lines and validation issues.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class BuildResult
    {
        /// <summary>
        /// Paths and lists start non-null, so callers can append logs or issues without null
        /// checks. Success keeps its false default until set.
        /// </summary>
        public BuildResult()
        {
            OutputPath = string.Empty;
            SecondaryOutputPath = string.Empty;
            Logs = new List<string>();
            Issues = new List<ValidationIssue>();
        }

        [DataMember(Order = 1)]
        public bool Success { get; set; }

        [DataMember(Order = 2)]
        public string OutputPath { get; set; }

        [DataMember(Order = 3)]
        public string SecondaryOutputPath { get; set; }

        [DataMember(Order = 4)]
        public List<string> Logs { get; set; }

        [DataMember(Order = 5)]
        public List<ValidationIssue> Issues { get; set; }
    }
}
