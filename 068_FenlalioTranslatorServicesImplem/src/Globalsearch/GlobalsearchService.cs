namespace Fenlalio.Translator.Services.Implementation.Globalsearch
{
    /// <summary>
    /// Contains operations that are related to the Global search of the new GUI.
    /// </summary>
    public class GlobalsearchService : GlobalsearchServiceGenerated
    {
    }
}
