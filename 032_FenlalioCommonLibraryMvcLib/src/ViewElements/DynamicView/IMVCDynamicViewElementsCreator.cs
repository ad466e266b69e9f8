/*
 * Interface for a factory that builds the collection of view elements for a dynamic view.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    public interface IMVCDynamicViewElementsCreator
    {
        MVCViewElementCollection CreateElements();
    }
}
