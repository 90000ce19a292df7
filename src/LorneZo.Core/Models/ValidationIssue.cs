/*
 * Carries one validation finding as a data contract: its severity, the field concerned and a
 * message, serialized in that order.
 */
using System.Runtime.Serialization;
using LorneZo.Core.Enums;

namespace LorneZo.Core.Models;

[DataContract]
public sealed class ValidationIssue
{
    /// <summary>
    /// Starts both strings empty rather than null.
    /// </summary>
    public ValidationIssue()
    {
        FieldName = string.Empty;
        Message = string.Empty;
    }

    [DataMember(Order = 1)]
    public ValidationSeverity Severity { get; set; }

    [DataMember(Order = 2)]
    public string FieldName { get; set; }

    [DataMember(Order = 3)]
    public string Message { get; set; }
}
