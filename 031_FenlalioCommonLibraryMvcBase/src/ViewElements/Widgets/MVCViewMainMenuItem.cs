/*
 * Renders one menu entry as a div. Its class list is built from position, cell type, hover and
 * selection flags, and it can carry raw mouse-over and mouse-out handler attributes. For left,
 * center and right positions other than notification cells, its child elements are wrapped in an
 * inner cell div with optional inline padding and width. A selected item is also wrapped in an
 * arrow div. Reading DefaultCssClass can clear IsSelected, so the order in which the class and the
 * children are produced matters.
 */
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    public class MVCViewMainMenuItem : MVCViewElement
    {
        /// <summary>
        /// Holds the skin image URL last built by WriteSeparator.
        /// </summary>
        private string separator;
        /// <summary>
        /// Child elements rendered in list order inside the item; this must be non-null before
        /// rendering.
        /// </summary>
        public List<MVCViewElement> elements;
        public MVCViewWidget widget;
        public bool IsHoverable;
        public MenuItemPosition MenuPosition;

        public MenuItemCellType MenuCellType;
        public string ScreenCode;
        public bool IsSelected;
        public StringValueWrapper OnMouseOver;
        public StringValueWrapper OnMouseOut;
        public bool IsPublicApplication;

        public MVCViewMainMenuItem(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        /// <summary>
        /// True for the Left, Center and Right positions unless the cell is a notification. It
        /// decides whether WriteChildren adds the inner cell div.
        /// </summary>
        private bool IsMenuItemCell
        {
            get
            {
                return ((MenuPosition == MenuItemPosition.Left ||
                        MenuPosition == MenuItemPosition.Center ||
                        MenuPosition == MenuItemPosition.Right)
                        && (MenuCellType != MenuItemCellType.Notification));
            }
        }

        protected override string TagName
        {
            get { return "div"; }
        }

        protected override string DefaultCssClass
        {
            get
            {
                // The trailing space after each class name lets the next name be appended without
                // a separator check.
                StringBuilder cssClassBuilder = new StringBuilder("MenuItem ");

                // Special case
                if (MenuCellType == MenuItemCellType.Edge &&
                    MenuPosition == MenuItemPosition.Left &&
                    IsSelected)
                {
                    // A selected left edge gets only this class, and IsSelected is reset, so any
                    // later read of IsSelected, including one in WriteChildren, sees false.
                    cssClassBuilder.Append("SelectedLeftEdge ");
                    IsSelected = false;
                    return cssClassBuilder.ToString();
                }

                if (MenuCellType == MenuItemCellType.Notification &&
                    MenuPosition == MenuItemPosition.Left && IsSelected)
                {
                    // As with the edge case, a selected left notification consumes its selection
                    // flag here and skips the hover and extra-item classes.
                    cssClassBuilder.Append("MenuBackground Selected ");
                    IsSelected = false;
                    return cssClassBuilder.ToString();
                }

                switch (MenuPosition)
                {
                    case MenuItemPosition.Left:
                    case MenuItemPosition.Center:
                    case MenuItemPosition.Right:
                        cssClassBuilder.Append("MenuBackground ");
                        break;
                }

                // Example: Center, hoverable, not selected, ExtraItems gives "MenuItem
                // MenuBackground Hoverable ExtraItems ". A selected hoverable Right item gives
                // "MenuItem MenuBackground Selected ".
                if (IsHoverable && !IsSelected) cssClassBuilder.Append("Hoverable ");
                if (MenuCellType == MenuItemCellType.ExtraItems) cssClassBuilder.Append("ExtraItems ");
                if (IsSelected) cssClassBuilder.Append("Selected ");

                return cssClassBuilder.ToString();
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            // The computed default classes come first, followed by any class set by the caller.
            if (string.IsNullOrEmpty(CssClass))
                CssClass = DefaultCssClass;
            else
                CssClass = DefaultCssClass + " " + CssClass;

            base.WriteAttributes(writer);

            // Each handler is written as a raw attribute after the base attributes, and only when
            // its wrapper is non-null and holds a value.
            if (OnMouseOut != null && OnMouseOut.HasValue)
                writer.Write(" onMouseOut=\"" + OnMouseOut.Value + " \"");
            if (OnMouseOver != null && OnMouseOver.HasValue)
                writer.Write(" onMouseOver=\"" + OnMouseOver.Value + " \"");
        }

        private void WriteSeparator(HtmlTextWriter writer)
        {
            // The cast requires the item's controller to derive from FenlalioControllerBase;
            // otherwise it throws InvalidCastException.
            separator = ((FenlalioControllerBase)this.Controller).GenerateSkinUrl(@"Images\white_separator.png");
            //Render Separator
            writer.Write(@"<img style=""float:left"" class=""MenuSeparator "" src=" + separator + " />");
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // IsSelected and IsMenuItemCell are read once so that the closing divs below match the
            // opening ones.
            bool itemIsSelected = IsSelected;
            bool itemIsInBottomMenu = IsMenuItemCell;

            //Write arrow if item is selected
            if (itemIsSelected) writer.Write(@"<div class=""SelectedArrow"">");
            //Write divs elements
            if (itemIsInBottomMenu)
            {
                StringBuilder inlineStyle = new StringBuilder();
                // GlobalSearch and ExtraItems are mutually exclusive here, so at most one padding
                // rule is added.
                if (MenuCellType == MenuItemCellType.GlobalSearch) inlineStyle.Append(@"padding-top:4px; ");
                else if (MenuCellType == MenuItemCellType.ExtraItems) inlineStyle.Append(@"padding:7px; ");

                if (!Width.IsEmpty)
                {
                    inlineStyle.Append(@"text-align:left;width:");
                    inlineStyle.Append(Width);
                    inlineStyle.Append("; ");
                }

                // Example: ExtraItems with a Width of 100px produces style="padding:7px;
                // text-align:left;width:100px; " before the class attribute; with no rules, no
                // style attribute is written.
                if (inlineStyle.Length > 0)
                {
                    inlineStyle.Insert(0, @"style=""");
                    inlineStyle.Append(@""" ");
                }

                string itemClasses = itemIsSelected ? "Selected " : string.Empty;
                if (IsPublicApplication)
                {
                    writer.Write(string.Format(@"<div {0}class=""MenuItemCellPublic {1}"">", inlineStyle.ToString(), itemClasses));
                }
            else
            {
                writer.Write(string.Format(@"<div {0}class=""MenuItemCell {1}"">", inlineStyle.ToString(), itemClasses));
            }
            }

            foreach (MVCViewElement element in elements)
            {
                element.Render(writer);
            }

            // The inner cell div is closed before the arrow div, which reverses the order in which
            // they were opened.
            if (itemIsInBottomMenu) writer.Write("</div>");
            if (itemIsSelected) writer.Write("</div>");
        }
    }
}
