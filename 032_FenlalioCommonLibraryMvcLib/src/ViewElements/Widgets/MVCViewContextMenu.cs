/*
 * Builds the item list of a context menu. When the menu is enabled, the base class's rendering
 * calls AddContentToMenu. That method wraps each link in its own table row and cell and appends
 * the table to the menu content div. Most links also get a click trigger that hides the menu. An
 * empty link collection produces a single row with a localized "no options" text instead.
 */
using System.Linq;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewContextMenu : MVCViewContextMenuBase
    {
        #region Properties

        public MVCViewLinkCollection Links
        {
            get { return _links; }
        }

        #endregion Properties

        #region Fields

        /// <summary>
        /// Exposed read-only through Links. Callers add links to this collection before rendering,
        /// because AddContentToMenu reads it during WriteChildren.
        /// </summary>
        private MVCViewLinkCollection _links = new MVCViewLinkCollection();

        #endregion Fields

        #region Constructors

        public MVCViewContextMenu(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        public MVCViewContextMenu(MenuButtonType menuButtonType, string sentenceCode = null)
            : base(menuButtonType,sentenceCode)
        {
        }

        #endregion Constructors

        #region Triggers

        /// <summary>
        /// The base class calls this only when IsEnabled is true, after InitializeMenuContent has
        /// created MenuContent. So MenuContent is non-null here and the hide trigger below can read
        /// its id.
        /// </summary>
        protected override void AddContentToMenu()
        {
            base.AddContentToMenu();
            MVCViewTable contentTable = new MVCViewTable();
            contentTable.CssClass = "ContextMenuItems";
            contentTable.Controller = this.Controller;
            contentTable.Rows = new MVCViewTableRowCollection();

            // add menu items
            if (this.Links.Count > 0)
            {
                foreach (var link in this.Links)
                {
                    // A link that already carries a redirect-to-action trigger is left as it is.
                    // Every other link gets a script that hides the menu by its content id. The
                    // trigger is added to the link's own OnClick collection, so the caller's link
                    // object is changed.
                    if (link.OnClick.FirstOrDefault(o => o is MVCViewElementRedirectToActionTrigger) == null)
                    {
                        if (this.IsEnabled.Value.Value)
                        {
                            link.OnClick.Add(CreateHideContextMenuTrigger());
                        }
                    }
                    
                    // Each link gets its own row with a single cell styled "ContextMenuItem", so
                    // the items stack vertically.
                    MVCViewTableRow row = new MVCViewTableRow();
                    row.Controller = Controller;

                    row.Cells = new MVCViewTableCellCollection();
                    MVCViewTableCell cell = new MVCViewTableCell();
                    cell.Controller = Controller;
                    cell.CssClass = "ContextMenuItem";
                    cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    cell.ChildElements.Add(link);
                    row.Cells.Add(cell);
                    contentTable.Rows.Add(row);
                }
            }
            else
            {
                // With no links, one row is still added. Its cell is styled "ContextMenuNoItem"
                // and shows the sentence looked up under "Global.Widgets.NoOptions", with "No
                // Options" passed as the second argument.
                MVCViewTableRow row = new MVCViewTableRow();
                row.Controller = Controller;
                row.Cells = new MVCViewTableCellCollection();
                MVCViewTableCell cell = new MVCViewTableCell();
                cell.CssClass = "ContextMenuNoItem";
                cell.Controller = Controller;
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewSpan span = new MVCViewSpan();
                span.Controller = Controller;
                span.Text = new StringValueWrapper(Controller.GetGlobalSentenceValue("Global.Widgets.NoOptions", "No Options"));
                cell.ChildElements.Add(span);
                row.Cells.Add(cell);
                contentTable.Rows.Add(row);
            }

            // The table is added in both branches, so an enabled menu of this type always has one
            // child at this point. As a result, CreateButtonCssClass, which runs afterwards, picks
            // MenuButtonCssClass.
            this.MenuContent.ChildElements.Add(contentTable);
        }

        #endregion Triggers
    }
}
