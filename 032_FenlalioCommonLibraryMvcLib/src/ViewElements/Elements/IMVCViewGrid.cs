/*
 * A grid's selection settings: whether it is selectable, and whether it allows multiple selection.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewGrid
    {
        bool IsSelectable { get; set; }
        bool IsMultiSelection { get; set; }
    }
}
