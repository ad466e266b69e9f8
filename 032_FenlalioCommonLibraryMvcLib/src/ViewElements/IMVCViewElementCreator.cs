/*
 * Interface for a creator that adds its elements of type T into a typed collection.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCViewElementCreator<T> 
        where T : MVCViewElement
    {
        void AddElements(MVCViewElementCollection<T> coll);
    }
}
