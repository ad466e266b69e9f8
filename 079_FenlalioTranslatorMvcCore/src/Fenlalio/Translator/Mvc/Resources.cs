namespace Fenlalio.Translator.Mvc
{
    /// <summary>
    /// Strongly-typed resource texts of the Translator web application. The repository holds no
    /// .resx for them, so each entry gives its key, as missing sentences do elsewhere.
    /// </summary>
    public static class Resources
    {
        public const string T_CORE_HORIZONTALLANGUAGEMANAGEMENT_BTNSEARCHBUTTON = "T_CORE_HORIZONTALLANGUAGEMANAGEMENT_BTNSEARCHBUTTON";

        public const string T_CORE_HORIZONTALLANGUAGEMANAGEMENT_LNKCOLLAPSEFIELDS = "T_CORE_HORIZONTALLANGUAGEMANAGEMENT_LNKCOLLAPSEFIELDS";

        public const string T_CORE_HORIZONTALLANGUAGEMANAGEMENT_LNKADVANCEDSEARCH = "T_CORE_HORIZONTALLANGUAGEMANAGEMENT_LNKADVANCEDSEARCH";

        public static class TranslatorMvcResources
        {
            public const string C001 = "C001";
        }
    }
}
