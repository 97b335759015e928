/*
 * Holds two font family names and two font file names as static strings for referring to the app's
 * fonts.
 */
namespace FirstBritishWords.Utilities
{
    public static class FontDefinitions
    {
        public static string PTSansFamily = "PTSansRegular";
        public static string AnekKannadaBoldFamily = "AnekKannadaBold";

        public static string AnekKannadaBold = "AnekKannada-Bold.ttf";
        public static string PTSansRegular = "PTSans-Regular.ttf";
    }
}
