/*
 * Lists the two display modes an element can take: Block or None.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewElementDisplay
    {
        Block,
        None
    }
}
