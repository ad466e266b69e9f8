/*
 * Renders one td cell of the session bar around a single content element. The cell's CSS class is
 * computed from its position (CellType) and text style (TextType). WriteAttributes overwrites
 * CssClass with the computed value before the base writes attributes, so any class set by a caller
 * is replaced. ContentElement must be set before rendering.
 */
using System;
using System.Web.UI;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets {
    ///<summary>
    /// This class represents one item of the SessionBar.
    ///</summary>
    public class MVCViewSessionBarItem : MVCViewElement {
        #region Fields

        public MVCViewElement ContentElement;
        /// <summary>
        /// Defaults to Center. TextType left unset takes the enum's default value.
        /// </summary>
        public SessionBarItemCellType CellType = SessionBarItemCellType.Center;
        public SessionBarTextType TextType;

        #endregion
        #region Protected Properties

        protected override string TagName {
            get { return "td"; }
        }

        protected override string DefaultCssClass {
            get {
                // The classes are assembled in two parts. For example, Right with TextB yields
                // "SessionBarItem RightEdge TextRules3 TextDecoration3 SessionBarTextTypeB". A
                // value matching no case adds nothing for that part.
                var css = new StringBuilder("SessionBarItem ");

                switch (this.CellType) {
                    case SessionBarItemCellType.Center:
                        css.Append("Center ");
                        break;
                    case SessionBarItemCellType.Left:
                        css.Append("LeftEdge ");
                        break;
                    case SessionBarItemCellType.Right:
                        css.Append("RightEdge ");
                        break;
                    case SessionBarItemCellType.Separator:
                        css.Append("Center Separator ");
                        break;
                }
                switch (this.TextType) {
                    case SessionBarTextType.TextA:
                        css.Append("TextRules3 TextDecoration2 SessionBarTextTypeA");
                        break;
                    case SessionBarTextType.TextB:
                        css.Append("TextRules3 TextDecoration3 SessionBarTextTypeB");
                        break;
                    case SessionBarTextType.TextC:
                        css.Append("TextRules3 TextDecoration2 SessionBarTextTypeC");
                        break;
                }

                return css.ToString();
            }
        }

        #endregion
        #region Constructors

        public MVCViewSessionBarItem(String sentenceCode = null)
            : base( sentenceCode ) { }

        #endregion
        #region Overridden Methods

        protected override void WriteAttributes(HtmlTextWriter writer) {
            // This assignment must come before the base call, because the base writes CssClass
            // into the class attribute.
            CssClass = DefaultCssClass;

            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            // The cell's only child is ContentElement. A null value throws here.
            this.ContentElement.Render(writer);
        }

        #endregion
    }
}
