/*
 * Delegate that builds one autocomplete row from a row index and an item.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public delegate MVCViewAutoCompleteRow MVCViewAutoCompleteRowCreator<T>(int rowIdx, T item);
}
