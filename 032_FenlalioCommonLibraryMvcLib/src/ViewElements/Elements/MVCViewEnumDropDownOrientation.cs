/*
 * Lists the two directions a dropdown can open: down or up.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum MVCViewEnumDropDownOrientation
    {
        DOWN,
        UP
    }
}
