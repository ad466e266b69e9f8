/*
 * Indexed collection of matrix grid row data sources, read by count and position.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewMatrixGridDataSourceCollection
    {
        int Count { get; }
        IMVCViewMatrixGridRowDataSource GetRowDataSourceItemAt(int index);
    }
}
