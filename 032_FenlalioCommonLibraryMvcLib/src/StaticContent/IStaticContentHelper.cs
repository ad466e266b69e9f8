/*
 * Interface for URL lookup of static files, either plain or under a named skin.
 */
namespace Fenlalio.CommonLibrary.MvcLib.StaticContent
{
    public interface IStaticContentHelper
    {
        string GetFileUrl(string filePath);

        string GetSkinFileUrl(string skinName, string filePath);
    }
}
