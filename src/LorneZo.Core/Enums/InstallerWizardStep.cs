/*
 * Orders the installer wizard's steps from Welcome to BuildResult, with explicit values fixing
 * each step's position.
 */
namespace LorneZo.Core.Enums;

public enum InstallerWizardStep
{
    Welcome = 0,
    AppInformation = 1,
    FilesAndFolders = 2,
    MainExecutable = 3,
    Shortcuts = 4,
    InstallerType = 5,
    BrandingIcon = 6,
    OutputLocation = 7,
    Review = 8,
    BuildResult = 9
}
