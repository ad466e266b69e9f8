/*
 * Customizes a generated content-item view controller: it fills the init-model request with the
 * controller's ViewId and gives both toolbar back buttons (row 1 and row 3) the LinkBack CSS class
 * after their generated initialization.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CertificateValidator.Client;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using static Fenlalio.CommonLibrary.Entities.Common.ViewModelGenerated;
using static Fenlalio.CommonLibrary.Entities.Common.ViewModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class ContentItemViewController : ContentItemViewControllerGenerated
    {
        #region Protected methods

        /// <summary>
        /// Called with the request used to initialize the view model; only Id is set here, taken
        /// from ViewId.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitContentItemViewModelRequestMessage req)
        {
            req.Id = ViewId;
        }

        #endregion

        #region Public methods
        public override void InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarBackElement()
        {
            base.InitializeMainFormContentTableContentItemDefinitionRow1Cell1ToolBarBackElement();
            // Runs after the base initializer, so this class replaces whatever CssClass the
            // generated code gave the row 1 back button.
            _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnBack.CssClass = "LinkBack";
        }

        public override void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderBackElement()
        {
            base.InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderBackElement();
            // Same override for the row 3 placeholder toolbar's back button, so both back buttons
            // get the same class.
            _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnBack.CssClass = "LinkBack";
        }
        #endregion
    }
}
