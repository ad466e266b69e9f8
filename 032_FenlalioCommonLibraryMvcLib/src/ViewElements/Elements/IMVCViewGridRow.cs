namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Row of a grid, held by the row collection a rows creator returns.
    /// </summary>
    public interface IMVCViewGridRow : IMVCViewElement
    {
    }

    /// <summary>
    /// Row of a dynamic grid, whose columns come from the grid's column definitions.
    /// </summary>
    public interface IMVCViewDynamicGridRow : IMVCViewElement
    {
    }
}
