using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    /// <summary>
    /// Represents a row creator for dynamic grid.
    /// </summary>
    /// <param name="rowIdx">Index of the row.</param>
    /// <param name="item">The item.</param>
    public delegate IMVCViewDynamicGridRow MVCViewDynamicGridRowCreator<T>(int rowIdx, T item);
}
