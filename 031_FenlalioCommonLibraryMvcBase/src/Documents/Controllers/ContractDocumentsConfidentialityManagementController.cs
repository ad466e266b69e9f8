/*
 * Backs the screen where an administrator picks a company and contract and then views and changes
 * the confidentiality of that contract's documents. Applying a selection copies the selector's
 * company and contract into this model, loads documents and tags from the documents service, and
 * re-renders the grid. Saving sends the edited documents and tags through the common service and
 * reloads from the documents service only on success. Paging re-initializes the same grid and
 * renders the requested page.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Contract Documents Confidentiality Management controller class entry point
    /// </summary>
    public class ContractDocumentsConfidentialityManagementController : ContractDocumentsConfidentialityManagementControllerGenerated
    {
        /// <summary>
        /// Administrative returns method to apply selection action 
        /// </summary>   
        protected override ActionResult AdministrativeModeApplySelectionInternal()
        {
            // The selector model is found by the key this model holds, and the key is saved before
            // initialization so it can be written back afterwards.
            InAdminModeSelectorModel selectorModel = GetModelInstance<InAdminModeSelectorModel>(Model.InAdminModeSelectorModelKey.Value);
            string selectorInstanceKey = Model.InAdminModeSelectorModelKey.Value;

            // Reset and defaults run before the selector values are copied in, so the copied
            // values are not overwritten.
            InitializeModelAttributes();
            SetModelDefaultValues();

            // Admin parameters
            Model.AdministrativeModeSelectedCompanyCode.Value = selectorModel.SelectedCompanyCode;
            Model.ContractReference.Value = selectorModel.ContractReference;
            // SelectedCompanyName is given the company code here, and
            // GetContractDocumentsConfidentiality sends it to the service as CompanyCode.
            Model.SelectedCompanyName.Value = selectorModel.SelectedCompanyCode;

            // This needs ContractReference and SelectedCompanyName set, so it must follow the
            // copies above.
            GetContractDocumentsConfidentiality();

            // Restores the saved key after initialization and loading, so the model still points
            // at the same included selector instance.
            Model.InAdminModeSelectorModelKey.Value = selectorInstanceKey;

            RefreshDocumentsGrid();

            // Covers both a load that never set the documents (null response or null list) and a
            // load that returned an empty list.
            if (!Model.ContractDocuments.HasValue || Model.ContractDocuments.Value.Count() == 0)
            {
                AddMessageToPanel(MessageType.Info, CommonLibrarySentences.DocumentsMessages.NoDataFound.Value);
            }

            // The grid is written through CreateHtmlTextWriter and messages go to the panel, so no
            // view is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Save method, executes <see cref="ContractDocumentsConfidentialityManagementControllerGenerated.SaveInternal"/>, sends the
        /// contract documents confidentiality changes to the service and refreshes the documents grid on success.
        /// </summary>
        /// <param name="frmData">Form data received on the POST request.</param>
        /// <returns>Empty action result.</returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The base save runs first, and the document list is read only after it.
            base.SaveInternal(frmData);

            // With no documents the service is not called and no message is shown.
            if (Model.ContractDocuments.HasValue &&
                Model.ContractDocuments.Value.Count() > 0)
            {
                using (CommonServiceClient commonMessageAdvanced = new CommonServiceClient())
                {
                    UpdateContractDocumentsConfidentialityRequestMessage updateContractDocumentsConfidentialityRequestMessage = new UpdateContractDocumentsConfidentialityRequestMessage(CurrentUserContext);

                    // Documents are sent in their simple view form, together with the current tag
                    // list.
                    updateContractDocumentsConfidentialityRequestMessage.ContractDocuments = DocumentsModelsAdapter.TransformToSimpleView(Model.ContractDocuments.Value);

                    updateContractDocumentsConfidentialityRequestMessage.ListTags = DocumentsModelsAdapter.Transform(Model.ContractDocumentsTags.Value);

                    UpdateContractDocumentsConfidentialityResponseMessage updateContractDocumentsConfidentialityResponseMessage = commonMessageAdvanced.UpdateContractDocumentsConfidentiality(updateContractDocumentsConfidentialityRequestMessage);

                    // A null response adds no message and leaves the grid as it was.
                    if (updateContractDocumentsConfidentialityResponseMessage != null)
                    {
                        if (updateContractDocumentsConfidentialityResponseMessage.Success)
                        {
                            // On success the data is reloaded from the documents service before
                            // rendering, so the grid shows the stored state instead of the posted
                            // form values.
                            GetContractDocumentsConfidentiality();
                            RefreshDocumentsGrid();

                            AddMessageToPanel(MessageType.Success, CommonLibrarySentences.DocumentsMessages.ChangeDocumentsConfidentiality_Success.Value);
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.ChangeDocumentsConfidentiality_Fail.Value);
                        }
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Refresh the documents grid 
        /// </summary>
        private void RefreshDocumentsGrid()
        {
            InitializeContractDocumentsGridGenElement();
            _grdContractDocumentsGridGen.Render(CreateHtmlTextWriter());
        }

        /// <summary>
        /// Get Contract Documents Confidentiality
        /// </summary>
        private void GetContractDocumentsConfidentiality()
        {
            // Loads documents and tags for the contract and company held in the model.
            GetContractDocumentsConfidentialityResponseMessage getContractDocumentsConfidentialityResponseMessage = null;
            using (DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient())
            {
                GetContractDocumentsConfidentialityRequestMessage getContractDocumentsConfidentialityRequestMessage = new GetContractDocumentsConfidentialityRequestMessage(CurrentUserContext);

                getContractDocumentsConfidentialityRequestMessage.ProcurementContractReference = Model.ContractReference.Value;
                getContractDocumentsConfidentialityRequestMessage.CompanyCode = Model.SelectedCompanyName.Value;

                getContractDocumentsConfidentialityResponseMessage = documentsServiceClient.GetContractDocumentsConfidentiality(getContractDocumentsConfidentialityRequestMessage);

                // When the response or its document list is null, the model keeps its previous
                // documents and tags; ListTags itself is not checked before it is transformed.
                if (getContractDocumentsConfidentialityResponseMessage != null &&
                    getContractDocumentsConfidentialityResponseMessage.ContractDocuments != null)
                {
                    Model.ContractDocuments.Value = DocumentsModelsAdapter.Transform(null, getContractDocumentsConfidentialityResponseMessage.ContractDocuments);
                    Model.ContractDocumentsTags.Value = DocumentsModelsAdapter.Transform(null, getContractDocumentsConfidentialityResponseMessage.ListTags);
                }
            }
        }

        /// <summary>
        /// Implementation for the contract documents grid go to page method
        /// </summary>
        /// <param name="startIdx">Start index of the values page</param>
        /// <param name="endIdx">End index of the values page</param>
        /// <param name="pageNumber">Page number</param>
        protected override ActionResult ContractDocumentsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Indices are stored one higher than received; for example startIdx 0 and endIdx 9 are
            // stored as 1 and 10.
            Model.BiddersGridListStartIndex.Value = startIdx + 1;
            Model.BiddersGridListEndIndex.Value = endIdx + 1;
            Model.BiddersGridListPageNumber.Value = pageNumber;

            // Despite its name, this renders the contract documents grid at the requested page.
            RefreshAssignationHistoryGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Init and render contract documents grid
        /// </summary>
        /// <param name="pageNumber">Current page number</param>
        private void RefreshAssignationHistoryGrid(int pageNumber)
        {
            // The grid element is rebuilt from the current model before the page is set.
            InitializeContractDocumentsGridGenElement();

            // When the grid has no paginator, the page number is ignored and the grid renders
            // without paging.
            if (_grdContractDocumentsGridGen.ActivePaginator != null)
            {
                _grdContractDocumentsGridGen.ActivePaginator.CurrentPage = pageNumber;
            }
            _grdContractDocumentsGridGen.Render(CreateHtmlTextWriter());
        }
    }
}
