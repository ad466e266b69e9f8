/*
 * Renders a table's header row as tr, writing the base children and then each header cell with the
 * row's view mode. The row keeps a reference to its table, set either through the constructor or
 * when a table is assigned as its parent element.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// descrie rindul de antet dintr-un tabel
    /// </summary>
    public class MVCViewTableHeaderRow : MVCViewElement
    {
        #region Private Members
        private MVCViewTableHeaderCellCollection _cells = new MVCViewTableHeaderCellCollection();
        private MVCViewTable _table; 
        #endregion

        /// <summary>
        /// obtine sau seteaza celulele din acest rand
        /// </summary>
        public MVCViewTableHeaderCellCollection Cells { get { return _cells; } set { _cells = value; } }

        /// <summary>
        /// obtine tabelul ce contine aceasta valoare
        /// </summary>
        public new MVCViewTable Table
        {
            // Hides the base Table member. It stays null when the row was built without a table
            // and never given a table as parent; MVCViewTable.WriteChildren does not assign one.
            get
            {
                return _table;
            }
        }

        #region MVCViewElement overrides

        public override MVCViewElement ParentElement
        {
            get
            {
                return base.ParentElement;
            }

            // A parent that is not a table still becomes the parent but leaves the stored table
            // unchanged.
            set
            {
                if (value is MVCViewTable)
                {
                    _table = (MVCViewTable)value;
                }

                base.ParentElement = value;
            }
        }

        protected override string TagName
        {
            get { return "tr"; }
        }

        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // Each cell takes the row's ViewMode immediately before it renders.
            foreach (var cell in _cells)
            {
                cell.ViewMode = ViewMode;
                cell.Render(writer);
            }
        }
        #endregion

        #region Constructors
        public MVCViewTableHeaderRow(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        public MVCViewTableHeaderRow(MVCViewTable table, string sentenceCode = null)
            : base(sentenceCode)
        {
            // A table is required here; null throws ArgumentNullException.
            if (table == null)
                throw new ArgumentNullException("table");
            _table = table;
        }
        #endregion
    }
}
