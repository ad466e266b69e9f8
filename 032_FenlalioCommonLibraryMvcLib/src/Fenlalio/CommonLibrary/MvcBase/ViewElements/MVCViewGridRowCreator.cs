using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    /// <summary>
    /// Represents a row creator for a grid.
    /// </summary>
    /// <param name="rowIdx">Index of the row.</param>
    /// <param name="item">The item.</param>
    public delegate MVCViewGridRow MVCViewGridRowCreator<T>(int rowIdx, T item);
}
