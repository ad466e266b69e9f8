/*
 * Concrete controller for horizontal language management. It adds no members of its own: all
 * search, rendering and model handling comes from the abstract generated base. Its role is to be
 * the class that can actually be instantiated.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;

    using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
    using MVCViewTextBox = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox;
    using MVCViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
    using MVCViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
    using MVCViewSelect = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect;
    using MVCViewCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
    using MVCViewImage = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage;
    using MVCViewRadioButton = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox;
    using MVCViewDynamicGrid = Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid;
    using MVCViewSearchWidget = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget;
    using TreeNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase;




namespace Fenlalio.Translator.Mvc.Core.Controllers

{
    public class HorizontalLanguageManagementController : Fenlalio.Translator.Mvc.Core.Controllers.Generated.HorizontalLanguageManagementControllerGenerated
    {
        /// <summary>
        /// Parameterless constructor that only calls the base constructor.
        /// </summary>
        public HorizontalLanguageManagementController()
            : base()
        {

        }
    }
}
