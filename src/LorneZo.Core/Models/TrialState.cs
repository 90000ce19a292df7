/*
 * Holds a trial period's state: first run date in UTC, trial length, days remaining, an expiry
 * flag and a status message. These are plain values; nothing here computes the remaining days or
 * expiry from the others.
 */
using System;
using System.Runtime.Serialization;

namespace LorneZo.Core.Models
{
    [DataContract]
    public sealed class TrialState
    {
        public TrialState()
        {
            StatusMessage = string.Empty;
        }

        [DataMember(Order = 1)]
        public DateTime FirstRunDateUtc { get; set; }

        [DataMember(Order = 2)]
        public int TrialDays { get; set; }

        [DataMember(Order = 3)]
        public int DaysRemaining { get; set; }

        [DataMember(Order = 4)]
        public bool IsExpired { get; set; }

        [DataMember(Order = 5)]
        public string StatusMessage { get; set; }
    }
}
