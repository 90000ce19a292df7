/*
 * Supplies fixed default strings: an install directory as an unexpanded environment variable, an
 * application version and a licensed edition.
 */
namespace App.Localization
{
    public static class LocalizedStrings
    {
        public static string DefaultInstallDirectory()
        {
            return "%ProgramFiles%";
        }

        public static string DefaultApplicationVersion()
        {
            return "1.0.0";
        }

        public static string DefaultLicensedEdition()
        {
            return "Standard";
        }
    }
}
