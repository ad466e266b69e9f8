namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    /// <summary>
    /// Marks a model of the MVC layer: an object that value nodes can hold.
    /// </summary>
    public interface IMVCModel
    {
    }
}
