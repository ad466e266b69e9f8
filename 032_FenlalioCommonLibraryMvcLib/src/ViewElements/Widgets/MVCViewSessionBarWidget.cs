/*
 * Renders the session bar as a single-row table with the fixed id "SessionBarWidget". The row
 * holds a left edge cell, then each SessionBarItems entry in order, then a right edge cell. The
 * edge cells are rebuilt on every WriteChildren call, so they always carry the widget's current
 * Controller. SessionBarItems must be assigned before rendering, since it is iterated without a
 * null check.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets {
    /// <summary>
    /// This class represents the SessionBar widget.
    /// </summary>
    public class MVCViewSessionBarWidget : MVCViewWidget {
        #region Private Fields

        /// <summary>
        /// Built by the initialise methods rather than by callers; the edges are recreated on each
        /// render.
        /// </summary>
        private MVCViewSessionBarItem _leftEdge;
        private MVCViewSessionBarItem _privateArea;
        private MVCViewSessionBarItem _rightEdge;

        #endregion
        #region Public Properties

        public MVCViewElementCollection<MVCViewSessionBarItem> SessionBarItems { get; set; }

        #endregion
        #region Constructors

        public MVCViewSessionBarWidget()
            : base(null) {
            Id = "SessionBarWidget";
        }

        #endregion
        #region Overridden Methods

        protected override string TagName {
            get { return "table"; }
        }

        protected override string DefaultCssClass {
            // The trailing space keeps this class separate from any class appended after it.
            get { return "SessionBarContainer "; }
        }

        #endregion
        #region Local Methods

        private void InitializeElements() {
            InitializeEdges();
        }

        private void InitializeEdges() {
            // Each edge cell holds a span containing a non-breaking space, so the cell is never
            // empty. The span gets its edge styling from CellType.
            _leftEdge = new MVCViewSessionBarItem(null) {
                CellType = SessionBarItemCellType.Left,
                Controller = this.Controller,
                ContentElement = new MVCViewSpan(null) {
                    Text = new StringValueWrapper("&nbsp;")
                }
            };
            _rightEdge = new MVCViewSessionBarItem(null) {
                CellType = SessionBarItemCellType.Right,
                Controller = this.Controller,
                ContentElement = new MVCViewSpan(null) {
                    Text = new StringValueWrapper("&nbsp;")
                }
            };
        }

        private void InitializePrivateAreaSection() {
            // A center cell linking to a fixed private-area path. Its text is the
            // "Global.Actions.PrivateArea" sentence, falling back to "Private Area". Controller
            // must be non-null here.
            _privateArea = new MVCViewSessionBarItem(null) {
                CellType = SessionBarItemCellType.Center,
                Controller = this.Controller,
                ContentElement = new MVCViewLink(null) {
                    Id = "privateArea",
                    Controller = this.Controller,
                    Href = new StringValueWrapper("/AlneDexMarketPlace/Common/PrivateArea/Index"),
                    Text = new StringValueWrapper(this.Controller.GetGlobalSentenceValue("Global.Actions.PrivateArea", "Private Area"))
                },
                TextType = SessionBarTextType.TextA
            };
        }

        #endregion
        #region Overridden Methods

        protected override void WriteAttributes(HtmlTextWriter writer) {
            base.WriteAttributes(writer);

            // Written after the base attributes. It zeroes the table spacing so the cells sit
            // flush.
            WriteAttribute("cellpadding", "0", writer);
            WriteAttribute("cellspacing", "0", writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            // Recreated on every render, so a Controller assigned after construction is still
            // passed to the edge cells.
            InitializeEdges();

            writer.Write("<tr>");

            _leftEdge.Render(writer);

            // Items render in collection order between the two edges.
            foreach (var sessionBarItem in this.SessionBarItems) {
                sessionBarItem.Render(writer);
            }

            _rightEdge.Render(writer);

            writer.Write("</tr>");
        }

        #endregion
    }
}
