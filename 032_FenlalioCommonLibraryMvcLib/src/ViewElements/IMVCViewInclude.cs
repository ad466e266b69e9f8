namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    /// <summary>
    /// Marks an element that renders a sub-view of another controller.
    /// </summary>
    public interface IMVCViewInclude
    {
    }
}
