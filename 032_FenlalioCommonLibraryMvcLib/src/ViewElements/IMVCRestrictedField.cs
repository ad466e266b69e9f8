/*
 * Interface for a field, with server and client ids, that lists the characters it restricts.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCRestrictedField
    {
        string[] GetRestrictedCharacters();
        string Id { get; }
        string ClientId { get; }
    }
}
