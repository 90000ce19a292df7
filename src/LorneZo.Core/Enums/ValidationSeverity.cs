/*
 * Ranks validation severities, with values rising from Info to Error.
 */
namespace LorneZo.Core.Enums;

public enum ValidationSeverity
{
    Info = 0,
    Warning = 1,
    Error = 2
}
