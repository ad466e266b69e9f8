/*
 * Renders a header cell as th and otherwise behaves like MVCViewTableCell. It also defines the
 * typed list of header cells that MVCViewTableHeaderRow holds.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// descrie o celula de antet de tabel
    /// </summary>
    public class MVCViewTableHeaderCell : MVCViewTableCell
    {
        /// <summary>
        /// Both spans stay null with this constructor.
        /// </summary>
        public MVCViewTableHeaderCell()
            : base()
        {

        }

        public MVCViewTableHeaderCell(IValueWrapper<int?> columnSpan, IValueWrapper<int?> rowSpan)
            : base(columnSpan, rowSpan)
        {
        }

        protected override string TagName
        {
            get { return "th"; }
        }

        /// <summary>
        /// Only delegates, so an empty header cell still renders a non-breaking space.
        /// </summary>
        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
        }
    }

    /// <summary>
    /// o colectie de celule de antet
    /// </summary>
    public class MVCViewTableHeaderCellCollection : CustomList<MVCViewTableHeaderCell>
    {

    }
}
