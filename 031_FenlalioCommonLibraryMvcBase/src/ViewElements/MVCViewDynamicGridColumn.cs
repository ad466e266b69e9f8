/*
 * Renders one table cell (a td element) in a dynamic grid row. The cell holds any number of child
 * view elements, and they are written inside it after whatever the base element writes as its own
 * children.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    public class MVCViewDynamicGridColumn : MVCViewElement
    {
        private MVCViewDynamicGridRow _row;
        private MVCViewElementCollection _elements = new MVCViewElementCollection();

        public MVCViewDynamicGridColumn(MVCViewDynamicGridRow row, string sentenceCode = null)
            : base(sentenceCode)
        {
            // A column must belong to a row, so a null row throws ArgumentNullException rather
            // than leaving _row unset.
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }
            this._row = row;
        }

        /// <summary>
        /// Subelements 
        /// </summary>
        public MVCViewElementCollection Elements
        {
            get { return _elements; }
        }

        protected override string TagName
        {
            get { return "td"; }
        }

        /// <summary>
        /// Id of element that is table header for this column
        /// </summary>
        public string HeaderId { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Base output comes first. The column's Elements then render in collection order, so
            // the cell reads as base children followed by each sub-element.
            base.WriteChildren(writer);

            foreach (MVCViewElement child in _elements)
            {
                child.Render(writer);
            }
        }
    }
}
