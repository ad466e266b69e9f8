/*
 * Interface for a field, identified by its id, that supplies an input mask string.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCMaskedField
    {
        string GetMask(); 
        string Id { get; }
        
    }
}
