/*
 * Delegates that turn one item of type T into a link, option, radio button or indexed repeater
 * element.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public delegate MVCViewObjectLink MVCViewObjectLinkCreator<T>(T item);
    public delegate MVCViewOption MVCViewOptionCreator<T>(T item);
    public delegate MVCViewRadioButton MVCViewRadioButtonCreator<T>(T item);
    public delegate MVCViewRepeaterElement MVCViewRepeaterElementCreator<T>(int itemIdx, T item);
}
