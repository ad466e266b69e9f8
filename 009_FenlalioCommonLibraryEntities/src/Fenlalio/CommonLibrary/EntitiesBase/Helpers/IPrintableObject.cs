namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// An entity that can be printed: before printing it fills its display texts for the given
    /// language and culture.
    /// </summary>
    public interface IPrintableObject
    {
        void OnBeforePrint(string languageCode, string cultureCode);
    }
}
