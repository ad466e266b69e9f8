/*
 * Lists the two scroll directions: up and down.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewScrollMode
    {
        Up,
        Down
    }
}
