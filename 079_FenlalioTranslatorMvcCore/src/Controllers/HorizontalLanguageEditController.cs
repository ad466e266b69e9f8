using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.Translator.Mvc.Helpers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    /// <summary>
    /// Edit screen for one horizontal language, working in a create or an update perspective;
    /// saving also stores the scope's market, portal and company criteria.
    /// </summary>
    public class HorizontalLanguageEditController : HorizontalLanguageEditControllerGenerated
    {
        /***********************************************************/
        /*********************** Initialization ********************/
        /***********************************************************/

        /// <summary>
        /// A request message to initialize the model.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitHorizontalLanguageEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            // Only the update perspective carries an id; when creating, the request keeps whatever
            // the base class filled in.
            if (this.UpdateId != null)
            {
                req.HorizontalLanguageId = this.UpdateId.Value;
            }
        }

        /// <summary>
        /// A response message to fill in the model.
        /// </summary>
        protected override void FillModel(InitHorizontalLanguageEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            switch (Model.CurrentPerspective)
            {
                // The create perspective replaces whatever the base loaded with a fresh model, so
                // no values from an earlier language leak into a new one.
                case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageCreate:
                    // Start from an empty horizontal language when creating.
                    Model.HorizontalLanguageToEdit.Value = new HorizontalLanguageModel();
                    break;
                case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageUpdate:
                    break;
            }
        }

        /// <summary>
        /// Initializes the elements in the view generated from the model.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            // Toggle between updating/creating language.
            switch (Model.CurrentPerspective)
            {
                // Creating only offers save-and-back, so the user leaves the screen once the new
                // language exists.
                case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageCreate:
                    this._btnTopSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
                    this._btnSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
                    this._btnTopSave.IsVisible = BooleanValueWrapper.FALSE;
                    this._btnSave.IsVisible = BooleanValueWrapper.FALSE;
                    break;

                case HorizontalLanguageEditPerspectiveEnum.HorizontalLanguageUpdate:
                    this._btnTopSaveAndBack.IsVisible = BooleanValueWrapper.FALSE;
                    this._btnSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
                    this._btnTopSave.IsVisible = BooleanValueWrapper.TRUE;
                    this._btnSave.IsVisible = BooleanValueWrapper.TRUE;
                    break;
            }
        }

        public override void InitializeBackToManagementElement()
        {
            base.InitializeBackToManagementElement();

            // Replacing the click triggers so the link goes back in the browser history.
            this._lnkBackToManagement.OnClick.RemoveAll(obj => obj != null);
            this._lnkBackToManagement.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "historyGoBack"
            });
        }

        /***********************************************************/
        /******************* Auxiliary Methods *********************/
        /***********************************************************/

        /**
         * Method to validate the company name of the lookup. If the text box is empty, reset the selected value of the
         * element.
         */
        private void ValidateCompanyLookUp()
        {
            // Clearing the company name in the text box is the only way to drop a company chosen
            // earlier in the pop-up; without this the old code would still be saved.
            if (String.IsNullOrEmpty(this.Model.CompanyName.Value))
            {
                this.Model.SelectedCompany.Value = null;
            }
        }

        /// <summary>
        /// Encapsulated procedure to save a horizontal language.
        /// </summary>
        private void SaveHorizontalLanguage()
        {
            // Outcome of the language save; the criteria save below does not affect it.
            bool horizLangSaveSuccess = false;
            SaveHorizontalLanguageResponseMessage response = null;

            using (CoreServiceClient client = new CoreServiceClient())
            {
                // Save the Horizontal Language.
                SaveHorizontalLanguageRequestMessage req = new SaveHorizontalLanguageRequestMessage(this.CurrentUserContext)
                {
                    HorizontalLanguage = CoreModelsAdapter.Transform(this.Model.HorizontalLanguageToEdit.Value)
                };

                // The response is kept outside the client scope so the updated language can be
                // copied back after the criteria are saved.
                response = client.SaveHorizontalLanguage(req);
                horizLangSaveSuccess = response.Result;
            }

            // Runs before the criteria request is built so an emptied lookup sends a null company
            // code.
            ValidateCompanyLookUp();

            // The criteria are saved only when the language save succeeded, and their result is not
            // checked, so the message below reports the language save only.
            if (horizLangSaveSuccess)
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                SaveSelectedScopeCriteriasRequestMessage selectCriteriasReq = new SaveSelectedScopeCriteriasRequestMessage(this.CurrentUserContext)
                {
                    CurrentScopeCode = this.Model.HorizontalLanguageToEdit.Value.Code.Value,
                    MarketCode = this.Model.SelectedMarket.Value,
                    PortalCode = this.Model.SelectedPortal.Value,
                    CompanyCode = this.Model.SelectedCompany.Value
                };

                client.SaveSelectedScopeCriterias(selectCriteriasReq);
            }

            if (horizLangSaveSuccess)
            {
                // Copies the saved values back into the edit model, so later saves on the same
                // screen work from what the service stored.
                CoreModelsAdapter.Transform(this.Model.HorizontalLanguageToEdit.Value, response.HorizontalLanguageUpdated);

                // Success.
                this.AddMessageToPanel(MessageType.Success, TranslatorSentences.CoreMessages.HorizontalLanguageEditSaveHorizontalSuccess.Value);
            }
            else
            {
                // Error.
                this.AddMessageToPanel(MessageType.Error, TranslatorSentences.CoreMessages.HorizontalLanguageEditSaveHorizontalFailure.Value);
            }
        }

        /***********************************************************/
        /*************** Final Method Implementations **************/
        /***********************************************************/

        /// <summary>
        /// Save the horizontal language entity.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            this.SaveHorizontalLanguage();

            // The response content is produced through the panel messages and writers, so no view
            // is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Save and return function.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.SaveHorizontalLanguage();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The redirect is written after the save whether it succeeded or failed.
                this.WriteRedirectToAction(writer, "Core", "HorizontalLanguageManagement", "Index", null, false);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Refresh companies lookup custom method. Called after a company is selected in the companies modal.
        /// </summary>
        /// <returns></returns>
        public ActionResult RefreshCompaniesLookup()
        {
            // Rebuilds the lookup from the model so it shows the company just handed back by the
            // pop-up.
            this.InitializeLUCompanyElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._lkpLUCompany.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
