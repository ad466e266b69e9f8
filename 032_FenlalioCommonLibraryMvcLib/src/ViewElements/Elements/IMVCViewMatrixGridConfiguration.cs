/*
 * A matrix grid's layout: column and row counts, the column list, and row item templates in a map
 * nested by two integer keys. It also has header-hiding and read-only toggles.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewMatrixGridConfiguration
    {
        int NumberColumns { get; }

        int NumberRows { get; }

        List<IMVCViewMatrixGridColumn> Columns { get; }

        Dictionary<int, Dictionary<int, MVCViewMatrixGridRowItemTemplate>> MatrixConfiguration { get; }

        bool HideHeader { get; set; }
        bool ReadOnlyMode { get; set; }
    }
}
