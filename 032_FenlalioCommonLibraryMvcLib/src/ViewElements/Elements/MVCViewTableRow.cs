/*
 * Renders a table row whose content is its own base children, then each cell, then each extra
 * child element, in that order. Before rendering, every cell and child element takes over the
 * row's state: the Controller when it has none, the teaser flags and DisableByResource only when
 * the row's are set, and ViewMode always. Model binding updates run down the same two collections
 * in the same order.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTableRow : MVCViewElement
    {
        private MVCViewTableCellCollection _cells = new MVCViewTableCellCollection();
        private MVCViewElementCollection<MVCViewElement> _childElements = new MVCViewElementCollection<MVCViewElement>();

        public MVCViewTableCellCollection Cells
        {
            get { return _cells; }
            set { _cells = value; }
        }

        protected override string TagName
        {
            get { return "tr"; }
        }

        public MVCViewElementCollection<MVCViewElement> ChildElements
        {
            get { return _childElements; }
            set { _childElements = value; }
        }

        public MVCViewTableRow(string sentenceCode = null)
            : base(sentenceCode) 
        {
        }

        public override string GetFormValueId()
        {
            // Appends a fixed suffix to Id, so a row with Id "orders" gives "orders_tr"; with a
            // null Id the result is just "_tr".
            return Id + "_tr";
        }

        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            foreach (MVCViewTableCell cell in _cells)
            {
                if (cell.Controller == null)
                    cell.Controller = Controller;

                // Flags are only switched on here, never off, so a cell that set UseTeaser itself
                // keeps it even when the row's flag is false.
                if (UseTeaser)
                {
                    cell.UseTeaser = true;
                }

                if(UseTeaserNotEnoughCredits)
                {
                    cell.UseTeaserNotEnoughCredits = true;    
                }

                // DisableByResource is nullable; null counts as false, so only an explicit true is
                // passed down.
                if (this.DisableByResource.GetValueOrDefault(false))
                {
                    cell.DisableByResource = true;
                }

                // ViewMode is overwritten unconditionally, unlike the settings above.
                cell.ViewMode = this.ViewMode;

                cell.Render(writer);
            }
            foreach (MVCViewElement element in _childElements)
            {
                if (element.Controller == null)
                    element.Controller = Controller;

                if (UseTeaser)
                    element.UseTeaser = true;

                if (UseTeaserNotEnoughCredits)
                    element.UseTeaserNotEnoughCredits = true;    

                if(DisableByResource.GetValueOrDefault(false))
                    element.DisableByResource = true;

                element.ViewMode = this.ViewMode;

                element.Render(writer);
            }
        }

        public override void UpdateModelBinds()
        {
            // Cells are updated before child elements, matching the render order.
            foreach (MVCViewTableCell cell in _cells)
            {
                cell.UpdateModelBinds();
            }
            foreach (MVCViewElement element in _childElements)
            {
                element.UpdateModelBinds();
            }
        }
    }
}
