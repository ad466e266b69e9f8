/*
 * Renders a table element: an optional header row, then the base child elements, then the body
 * rows. Before each row renders, the table pushes its Controller, view mode and restricting flags
 * down to it. It also forwards model-bind updates to rows and child elements, and sets default
 * width and cellspacing attributes.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// descrie o grida
    /// </summary>
    public class MVCViewTable : MVCViewCompositeElement, IMVCViewLabeledElement
    {
        private MVCViewTableHeaderRow _headerRow;
        private MVCViewTableRowCollection _rows;



        public MVCViewLabel AssociatedLabel { get; set; }


        /// <summary>
        /// obtine sau seteaza randurile din tabel
        /// </summary>
        public MVCViewTableRowCollection Rows { get { return _rows; } set { _rows = value; } }

        /// <summary>
        /// obtine sau seteaza randul de antet mentinut de tabel
        /// </summary>
        public MVCViewTableHeaderRow HeaderRow { get { return _headerRow; } set { _headerRow = value; } }

        #region MVCViewElement overrides

        /// <summary>
        /// Adds a width attribute from Width only when Width is non-empty and no width attribute
        /// was set already. Cellspacing defaults to 0 unless the caller set it, so existing entries
        /// always win.
        /// </summary>
        protected override void AddWidthAttribute()
        {
            var unit = Width;
            var actualUnit = Width;

            if (!actualUnit.IsEmpty && !Attributes.ContainsKey("width"))
                Attributes.Add("width", Width.ToString());

            if (!Attributes.ContainsKey("cellspacing"))
                Attributes.Add("cellspacing", "0");


        }

        protected override void WriteAttributes(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }

        protected override string TagName
        {
            get { return "table"; }
        }

        /// <summary>
        /// The order is header row, then generic child elements, then body rows. A header row or
        /// row keeps its own Controller if it already has one, but ViewMode is always overwritten
        /// with the table's.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (HeaderRow != null)
            {
                if (HeaderRow.Controller == null)
                    HeaderRow.Controller = Controller;

                HeaderRow.ViewMode = ViewMode;

                HeaderRow.Render(writer);
            }

            base.WriteChildren(writer);

            if (Rows != null)
            {
                foreach (var row in Rows)
                {
                    if (row.Controller == null)
                        row.Controller = Controller;

                    // UseTeaser, UseTeaserNotEnoughCredits and DisableByResource are only ever
                    // switched on here, never off. A row already flagged therefore stays flagged
                    // even when the table is not.
                    if (UseTeaser)
                    {
                        row.UseTeaser = true;
                    }

                    if (UseTeaserNotEnoughCredits)
                    {
                        row.UseTeaserNotEnoughCredits = true;
                    }

                    if (DisableByResource != null && DisableByResource.Value)
                    {
                        row.DisableByResource = true;
                    }

                    row.ViewMode = ViewMode;

                    row.Render(writer);
                }
            }
        }

        /// <summary>
        /// Visits body rows first, then child elements; the header row is not visited.
        /// </summary>
        public override void UpdateModelBinds()
        {
            if (Rows != null)
            {
                foreach (var row in Rows)
                {
                    row.UpdateModelBinds();
                }
            }

            if (ChildElements != null)
            {
                foreach (var child in ChildElements)
                {
                    child.UpdateModelBinds();
                }
            }
        }
        #endregion

        #region Constructors
        public MVCViewTable(string sentenceCode = null)
            : base(sentenceCode)
        {
        }
        #endregion
    }
}
