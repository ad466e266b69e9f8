/*
 * Delegate that builds one view element from an item and its index.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    public delegate MVCViewElement MVCViewElementDynamicCreator<T>(T item, int index);
}
