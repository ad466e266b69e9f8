/*
 * Returns a global sentence by its code, with a default sentence supplied by the caller.
 */
namespace Fenlalio.CommonLibrary.Services
{
    public interface IResourceService
    {
        string GetGlobalSentenceValue(string sentenceCode, string defaultSentence);
    }
}
