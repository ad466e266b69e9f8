/*
 * Drives the procedure-documents confidentiality screen in administrative mode. Applying a
 * selection reads the included selector's model through the stored key, copies its company code
 * and procedure reference, loads the documents and tags from DocumentsServiceClient and renders
 * the grid. Saving sends the current documents and tags to CommonServiceClient and, on success,
 * reloads them and renders the grid again. Paging records the requested range and page in the
 * BiddersGrid fields and re-renders the grid on that page.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class ProcedureDocumentsConfidentialityManagementController : ProcedureDocumentsConfidentialityManagementControllerGenerated
    {
        protected override ActionResult AdministrativeModeApplySelectionInternal()
        {
            // The selector model is fetched while the key is still known, before the reset calls
            // below run.
            InAdminModeSelectorModel selectorModel = this.GetModelInstance<InAdminModeSelectorModel>(Model.InAdminModeSelectorModelKey.Value);
            // The key is kept here and written back after the reset, so the model still points at
            // the same selector whatever the reset does.
            string ownerId = Model.InAdminModeSelectorModelKey.Value;

            this.InitializeModelAttributes();
            this.SetModelDefaultValues();
            Model.AdministrativeModeSelectedCompanyCode.Value = selectorModel.SelectedCompanyCode;

            Model.ProcedureReference.Value = selectorModel.ProcedureReference;
            // SelectedCompanyName holds the company code. GetProcedureDocumentsConfidentiality
            // sends it as the request's CompanyCode.
            Model.SelectedCompanyName.Value = selectorModel.SelectedCompanyCode;

            GetProcedureDocumentsConfidentiality();

            Model.InAdminModeSelectorModelKey.Value = ownerId;

            RefreshDocumentsGrid();

            // Shows an info message when there is no document list or the list is empty. This
            // includes the case where the service returned nothing.
            if (!Model.ProcedureDocuments.HasValue || Model.ProcedureDocuments.Value.Count() == 0)
            {
                AddMessageToPanel(MessageType.Info, CommonLibrarySentences.DocumentsMessages.NoDataFound.Value);
            }

            return new EmptyResult();
        }
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The base save runs first. The service update is sent only when at least one document
            // is present.
            base.SaveInternal(frmData);

            if (Model.ProcedureDocuments.HasValue && Model.ProcedureDocuments.Value.Count() > 0)
            {
                using (CommonServiceClient client = new CommonServiceClient())
                {
                    UpdateProcedureDocumentsConfidentialityRequestMessage req = new UpdateProcedureDocumentsConfidentialityRequestMessage(this.CurrentUserContext);
                     // Documents go out as a simple view. Tags are converted separately and sent
                     // alongside them.
                     req.ProcedureDocuments = DocumentsModelsAdapter.TransformToSimpleView( Model.ProcedureDocuments.Value);

                    req.ListTags = DocumentsModelsAdapter.Transform(Model.ProcedureDocumentsTags.Value);

                    UpdateProcedureDocumentsConfidentialityResponseMessage resp = client.UpdateProcedureDocumentsConfidentiality(req);

                    // A null response produces no message at all.
                    if (resp != null)
                    {
                        if (resp.Success)
                        {
                            // Reloading from the service before re-rendering makes the grid show
                            // the stored state rather than the posted one.
                            GetProcedureDocumentsConfidentiality();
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
        /// Rebuilds the grid element from the current model and renders it straight to a new HTML
        /// writer.
        /// </summary>
        private void RefreshDocumentsGrid()
        {
            this.InitializeProcedureDocumentsGridGenElement();
            _grdProcedureDocumentsGridGen.Render(this.CreateHtmlTextWriter());
        }
        private void GetProcedureDocumentsConfidentiality()
        {
            GetProcedureDocumentsConfidentialityResponseMessage resp = null;
            using (DocumentsServiceClient clt = new DocumentsServiceClient())
            {
                GetProcedureDocumentsConfidentialityRequestMessage req = new GetProcedureDocumentsConfidentialityRequestMessage(this.CurrentUserContext);
                req.RequestReference = Model.ProcedureReference.Value;
                req.CompanyCode = Model.SelectedCompanyName.Value;

                resp = clt.GetProcedureDocumentsConfidentiality(req);
                // If the response or its document list is null, both model values stay as they
                // were. Tags are only updated together with documents.
                if (resp != null && resp.ProcedureDocuments != null)
                {
                    Model.ProcedureDocuments.Value = DocumentsModelsAdapter.Transform(null, resp.ProcedureDocuments);
                    Model.ProcedureDocumentsTags.Value = DocumentsModelsAdapter.Transform(null, resp.ListTags);
                 }
            }
        }

        /// <summary>
        /// The zero-based indices become one-based. For example, startIdx 0 and endIdx 9 are stored
        /// as 1 and 10.
        /// </summary>
        protected override ActionResult ProcedureDocumentsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            int gridEndIndex = Model.BiddersGridListEndIndex.Value.Value;

            Model.BiddersGridListStartIndex.Value = startIdx + 1;
            Model.BiddersGridListEndIndex.Value = endIdx + 1;
            Model.BiddersGridListPageNumber.Value = pageNumber;

            RefreshAssignationHistoryGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Same as RefreshDocumentsGrid, but it sets the paginator's current page before rendering
        /// when the grid has one.
        /// </summary>
        private void RefreshAssignationHistoryGrid(int pageNumber)
        {
            this.InitializeProcedureDocumentsGridGenElement();
            if (_grdProcedureDocumentsGridGen.ActivePaginator != null)
                _grdProcedureDocumentsGridGen.ActivePaginator.CurrentPage = pageNumber;
            _grdProcedureDocumentsGridGen.Render(this.CreateHtmlTextWriter());
        }

    }
}
