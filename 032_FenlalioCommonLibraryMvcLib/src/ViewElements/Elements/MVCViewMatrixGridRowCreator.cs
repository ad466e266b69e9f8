/*
 * Delegate that builds one matrix grid row from a row index and an item.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public delegate MVCViewMatrixGridRow MVCViewMatrixGridRowCreator<T>(int rowIdx, T item);
}
