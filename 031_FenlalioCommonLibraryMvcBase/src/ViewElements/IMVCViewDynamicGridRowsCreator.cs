using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    /// <summary>
    /// Builds the rows of a dynamic grid. Per its own summary, only database mode is supported at
    /// present.
    /// </summary>
    public interface IMVCViewDynamicGridRowsCreator
    {
        /// <summary>
        /// Creates the rows of the grid.
        /// At the moment only database mode is supported.
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        MVCViewDynamicGridRowCollection CreateRows(MVCViewDynamicGrid grid);
    }
}
