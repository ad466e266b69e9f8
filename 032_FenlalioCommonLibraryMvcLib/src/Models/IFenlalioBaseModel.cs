/*
 * Interface for a model that carries a settable 64-bit unique identifier.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public interface IFenlalioBaseModel
    {
        long UniqueIdentifier { get; set; }
    }
}
