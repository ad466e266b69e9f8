/*
 * Interface for a factory that builds the row collection for a given grid.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewGridRowsCreator
    {
        MVCViewGridRowCollection CreateRows(MVCViewGrid grid);
    }
}
