/*
 * Declares an empty interface that adds no members to its implementers.
 */
namespace Fenlalio.CommonLibrary.Entities
{
    public interface IPagedList
    {
    }
}
