/*
 * Enumerates two installer kinds, Exe and Msi, with explicit fixed values.
 */
namespace LorneZo.Core.Enums;

public enum BuildInstallerKind
{
    Exe = 0,
    Msi = 1
}
