/*
 * Read-only settings of one matrix grid column: keys and identifiers, header text, width,
 * coordinates, column type, default value, read-only and total flags, decimal formatting and
 * optional bounds.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewMatrixGridColumn
    {
        string ContextVarIdentifier { get; }
        string Identifier { get; }
        bool DisplayOrderBy { get; }
        string ColumnKey { get; }
        StringValueWrapper ColumnHeaderText { get; }
        Unit ColumnWidth { get; }
        MVCViewMatrixGridColumnCoordinates ColumnCoordinates { get; }
        bool ColumnIsReadOnly { get; }
        MVCViewMatrixGridColumnType MatrixColumnType { get; }
        StringValueWrapper DefaultValue { get; }
        bool FixedDecimalDigits { get; }
        short DecimalPlaces { get; }
        bool IsTotal { get; }
        /// <summary>
        /// Both bounds are nullable, so a column may leave either side unset.
        /// </summary>
        Decimal? MaxValue { get; }
        Decimal? MinValue { get; }
    }
}
