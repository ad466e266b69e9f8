/*
 * Renders a table cell as td holding child elements, with optional rowspan, colspan and draggable
 * attributes. An empty cell gets a non-breaking space. MVCViewTableCellCollection is a typed list
 * of these cells.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// descrie o celula intr-un tabel
    /// </summary>
    [Serializable]
    public class MVCViewTableCell : MVCViewCompositeElement, IMVCDraggable
    {
        #region Private Memebers
        private IValueWrapper<int?> _columnSpan;
        private IValueWrapper<int?> _rowSpan;
        #endregion

        /// <summary>
        /// Leaves both spans null, so no rowspan or colspan is written until they are assigned.
        /// </summary>
        public MVCViewTableCell(string sentenceCode = null)
            : base(sentenceCode)
        {

        }

        /// <summary>
        /// Either span may be null; WriteAttributes writes only those that are non-null and hold a
        /// value.
        /// </summary>
        public MVCViewTableCell(IValueWrapper<int?> columnSpan, IValueWrapper<int?> rowSpan, string sentenceCode = null)
            : base(sentenceCode)
        {
            _columnSpan = columnSpan;
            _rowSpan = rowSpan;
        }

        /// <summary>
        /// obtine sau seteaza numarul de coloane reunite in cel celula
        /// </summary>
        public IValueWrapper<int?> ColumnSpan { get { return _columnSpan; } set { _columnSpan = value; } }

        /// <summary>
        /// obtine sau seteaza numarul de linii reunite in cel celula
        /// </summary>
        public IValueWrapper<int?> RowSpan { get { return _rowSpan; } set { _rowSpan = value; } }

        #region IMVCDraggable Members / Properties

        /// <summary>
        /// When true, WriteAttributes writes draggable="True", the bool's ToString text. When
        /// false, no attribute is written.
        /// </summary>
        public bool Draggable
        {
            get;
            set;
        }
        #endregion

        #region MVCViewElement overrides

        protected override string TagName
        {
            get { return "td"; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // A null child list and an empty one are treated alike.
            if (ChildElements != null && ChildElements.Count > 0)
            {
                // do an ordinary write
                base.WriteChildren(writer);
            }
            else
            {
                // write an empty cell
                writer.Write("&nbsp;");
            }
        }

        /// <summary>
        /// Base attributes come first, then rowspan, colspan and draggable in that order. A
        /// ColumnSpan holding 3 yields colspan="3", while a wrapper with no value yields no
        /// attribute.
        /// </summary>
        protected override void WriteAttributes(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            if (RowSpan != null && RowSpan.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Rowspan, RowSpan.Value.ToString(), writer);
            }

            if (ColumnSpan != null && ColumnSpan.HasValue)
            {
                WriteAttribute(HtmlTextWriterAttribute.Colspan, ColumnSpan.Value.ToString(), writer);
            }

            if (Draggable)
            {
                WriteAttribute("draggable", Draggable.ToString(), writer);
            }
        }
        #endregion
    }

    /// <summary>
    /// o colectie de celule
    /// </summary>
    public class MVCViewTableCellCollection : CustomList<MVCViewTableCell>
    {
    }

}
