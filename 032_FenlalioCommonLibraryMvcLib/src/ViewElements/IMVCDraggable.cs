/*
 * Interface for an element whose draggable flag can be read and set.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCDraggable
    {
        bool Draggable { get; set; }
    }
}
