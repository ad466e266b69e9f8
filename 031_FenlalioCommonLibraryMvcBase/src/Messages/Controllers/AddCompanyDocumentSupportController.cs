/*
 * Runs a modal dialog that lets a user search their company's documents and attach the selected
 * ones to a message. A search fetches a window of results from the documents service, filtered by
 * text, the current company, the user's groups and business units, and an optional document
 * classification, and appends later windows as the grid pages forward. Confirming validates the
 * selection, copies each new document with the message as its only owner, and sends them in one
 * request. The results replace the model's attachment list before the modal closes and the opener
 * refreshes. Classification lookups are served from a list loaded once per model.
 */
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Messages;
using System.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers {
    /// <summary>
    ///     
    ///     <para>
    ///         Controller class for action AddCompanyDocumentSupport.        
    ///     </para>
    ///     
    /// </summary>
    public class AddCompanyDocumentSupportController : AddCompanyDocumentSupportControllerGenerated {
        #region Methods

        #region Action Methods


        /// <summary>
        /// The selection is created if missing and otherwise emptied, so picks from an earlier
        /// opening of the dialog never carry into a new confirm.
        /// </summary>
        protected override ActionResult IndexInternal() {
            if (Model.AddDocumentsFileSelection.HasValue == false) {
                Model.AddDocumentsFileSelection.Value = new NodeBase<Int64ValueNode>();
            } else {
                Model.AddDocumentsFileSelection.Value.ClearChildNodes();
            }

            // Unlike the selection, existing attachments are kept. The confirm step reads them to
            // skip documents that are already attached.
            if (Model.MessageAttachments.HasValue == false) { //RFC_SPI_00009
                Model.MessageAttachments.Value = new NodeBase<DocumentModelValueNode>();
            }

            InitDocClassificationEntries();

            return base.IndexInternal();
        }

        public override void InitializeInputTextElement() {
            base.InitializeInputTextElement();
            // Prefills the search box with the last stored search text, so the text survives each
            // re-render of the element.
            _txtInputText.Value = Model.CompanyDocumentsInputText;
        }

        /// <summary>
        /// Returns an empty result without closing when validation fails or the service reports an
        /// error. In both cases the selection stays as it was. If the message is already sent, no
        /// service call is made, but the selection is still cleared and the modal still closes.
        /// </summary>
        protected override ActionResult ConfirmAddDocumentsInternal() {
            if (CheckDocuments()) {

                if (!Model.Message.Value.isSent.Value.GetValueOrDefault(false)) {
                    using (MessagesServiceClient service = new MessagesServiceClient()) {
                        AddMessageAttachmentsRequestMessage request = new AddMessageAttachmentsRequestMessage(CurrentUserContext);
                        request.Message = Model.Message.Value.Id.Value.Value;
                        request.Attachments = new CustomListDataContract<DocumentDataContract>();
                        request.NeedToCheckMessageState = true;
                        foreach (var item in Model.AddDocumentsFileSelection.Value.ChildNodes) {
                            // SingleOrDefault throws if two loaded company documents share an id,
                            // so the loaded list is expected to hold each id at most once.
                            // Selected ids not found among the loaded documents are silently
                            // skipped.
                            var select = Model.CompanyDocuments.Value.ChildNodes.SingleOrDefault(o => o.Value.Id.Value.Value == item.Value.Value);
                            // The attachment check stops a document already on the message from
                            // being added a second time.
                            if (select != null && Model.MessageAttachments.Value.ChildNodes.SingleOrDefault(o => o.Value.Id.Value.Value == select.Value.Id.Value.Value) == null) {
                                var doc = select.Value.Clone(true);
                                // The copy's owners are replaced by a single owner of type
                                // "Message", keyed by the message's unique identifier. This ties
                                // the new attachment to the message rather than to the company
                                // that owned the original.
                                doc.Owners.Value = new NodeBase<OwnerModelValueNode>();
                                var own = new OwnerModel();
                                own.Code.Value = Model.Message.Value.UniqueIdentifier.Value.Value.ToString();
                                own.OwnerType.Value = "Message";
                                doc.Owners.Value.AddChildNode(new OwnerModelValueNode(own));
                                request.Attachments.Add(DocumentsModelsAdapter.Transform(doc));
                            }
                        }

                        var response = service.AddMessageAttachments(request);
                        if (response.Success == false) {
                            AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                            return new EmptyResult();
                        }

                        // The service's full attachment list replaces the model's list. Later
                        // confirms therefore compare against what the service returned, not only
                        // against what was sent.
                        Model.MessageAttachments.Value = DocumentsModelsAdapter.Transform((NodeBase<DocumentModelValueNode>)null, response.MessageAttachments);

                        Model.IsSaved.Value = true;
                    }
                }

                Model.AddDocumentsFileSelection.Value.ClearChildNodes();
                // Asks the opener page to run its RefreshAttachments action on
                // Messages/MessageEdit after the modal closes.
                return CloseModalAndCallOpenerAction("Messages", "MessageEdit", "RefreshAttachments");

            }
            return new EmptyResult();
        }

        protected override ActionResult SearchInternal() {
            // An empty classification description in the request clears the classification filter.
            if (String.IsNullOrEmpty(SearchDocClassifDesc)) {
                Model.SelectedDocClassificationUI.Value = null;
            }

            Model.CompanyDocumentsInputText.Value = SearchInputText;

            // A new search always resets the result window to its first block and replaces the
            // loaded documents, then renders grid page 0.
            PerformSearch(false);
            RefreshGridAddCompanyDocuments(0);

            return new EmptyResult();
        }

        /// <summary>
        /// The grid holds only a window of results. When the requested end index goes past the
        /// loaded rows, the window moves forward and the next block is appended. For example, with
        /// DefaultGridDatasourceSize 50 and rows 1–50 loaded, a request ending at 60 sets start to
        /// 51 and end to max(60, 100) = 100, then fetches rows 51–100.
        /// </summary>
        protected override ActionResult GridAddCompanyDocumentsGoToPageInternal(int startIdx, int endIdx, int pageNumber) {
            if (endIdx > Model.CompanyDocuments.ChildNodesCount) {
                int prevEndIdx = Model.CompanyDocumentsEndIndex.Value.Value;

                Model.CompanyDocumentsStartIndex.Value = Model.CompanyDocumentsEndIndex.Value + 1;
                // DefaultGridDatasourceSize must be an integer app setting, or Int32.Parse throws
                // here.
                Model.CompanyDocumentsEndIndex.Value = Math.Max(endIdx, (int)(Model.CompanyDocumentsEndIndex.Value + Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])));
                // The search runs only if the window actually grew, so a repeated request for the
                // same range does not fetch again.
                if (prevEndIdx < Model.CompanyDocumentsEndIndex.Value.Value) {
                    PerformSearch(true);
                }
            }

            RefreshGridAddCompanyDocuments(pageNumber);
            return new EmptyResult();
        }

        /// <summary>
        /// Starts with an error and the generic selection-validation sentence, which is shown when
        /// nothing is selected. Otherwise DocHelper's out parameters supply the message type and
        /// text shown when availability fails.
        /// </summary>
        private bool CheckDocuments() {
            MessageType type = MessageType.Error;
            String message = CommonLibrarySentences.MessagesMessages.AddCompanyDocumentSupportConfirmSelectionValidation.Value;

            if (Model.AddDocumentsFileSelection.Value.ChildNodesCount > 0) {
                CustomListDataContract<long> documentIds = new CustomListDataContract<long>();
                foreach (var doc in Model.AddDocumentsFileSelection.Value.ChildNodes) {
                    documentIds.Add(doc.Value.Value);
                }
                if (DocHelper.DocumentsAvailableWithMessage(documentIds, out type, out message, false, false)) {
                    return true;
                }
            }

            AddMessageToPanel(type, message);
            return false;
        }

        /// <summary>
        /// The page number is stored before the grid is initialized, so that SetGridState can apply
        /// it to the paginator before rendering.
        /// </summary>
        private void RefreshGridAddCompanyDocuments(int pageNumber) {
            UpdateCurrentContextUrl(); //RFC_SPI_00009

            Model.CompanyDocumentsPageNumber.Value = pageNumber;

            InitializeGridAddCompanyDocumentsElement();
            SetGridState();

            _grdGridAddCompanyDocuments.Render(CreateHtmlTextWriter());
        }

        private void SetGridState() {
            // Page state is applied only when a page number is stored and the grid has an active
            // paginator. The page size comes from the DefaultGridPageSize app setting.
            if (Model.CompanyDocumentsPageNumber.HasValue && _grdGridAddCompanyDocuments.ActivePaginator != null) {
                _grdGridAddCompanyDocuments.ActivePaginator.CurrentPage = Model.CompanyDocumentsPageNumber.Value.Value;
                _grdGridAddCompanyDocuments.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Passing false starts a new search over rows 1 to DefaultGridDatasourceSize. Passing true
        /// keeps the window already set by paging, only filling in indices that are null.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues) {
            using (DocumentsServiceClient docsService = new DocumentsServiceClient()) {
                if (Model.CompanyDocumentsStartIndex.Value == null || !maintainPreviousValues) {
                    Model.CompanyDocumentsStartIndex.Value = 1;
                }

                if (Model.CompanyDocumentsEndIndex.Value == null || !maintainPreviousValues) {
                    Model.CompanyDocumentsEndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }

                // The search text is wrapped in % on both sides. When no text is stored, no search
                // string is sent. Results are limited to documents owned by the current company.
                SearchDocumentsRequestMessage request = new SearchDocumentsRequestMessage(CurrentUserContext) {
                    QueryParameters = new SearchDocumentsQueryParametersDataContract {
                        SearchString = Model.CompanyDocumentsInputText.HasValue ? ("%" + Model.CompanyDocumentsInputText.Value + "%") : null,
                        OwnerCode = CurrentUserContext.CurrentCompanyCode,
                        OwnerType = "Company",
                        StartIdx = (long?)Model.CompanyDocumentsStartIndex.Value,
                        EndIdx = (long?)Model.CompanyDocumentsEndIndex.Value,
                        //RFC_SPI_00009
                        DocClassificationUI = Model.SelectedDocClassificationUI != null && Model.SelectedDocClassificationUI.HasValue ? Model.SelectedDocClassificationUI.Value : null
                        //RFC_SPI_00009
                    },
                };

                FillExtraQueryParameters(request.QueryParameters);
                var response = docsService.SearchDocuments(request);

                // When paging, results are added into the existing document node. For a new
                // search, they fill a fresh node that replaces the old one.
                if (maintainPreviousValues) {
                    DocumentsModelsAdapter.Transform(Model.CompanyDocuments.Value, response.QueryResult);
                } else {
                    Model.CompanyDocuments.Value = DocumentsModelsAdapter.Transform(new NodeBase<DocumentModelValueNode>(), response.QueryResult);
                }
            }

            //RFC_SPI_00009
            UpdateDocClassifDescriptions();
            //RFC_SPI_00009
        }

        /// <summary>
        /// Loads the classification list only when the model has none, so repeated Index calls on
        /// the same model reuse it. Inactive classifications are included because OnlyActive is
        /// false.
        /// </summary>
        private void InitDocClassificationEntries() {
            if (Model.DocClassificationEntries == null || !Model.DocClassificationEntries.HasValue) {
                //Preencher a lista com todas as classificacoes
                Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
                using (SupportDataServiceClient supportDataService = new SupportDataServiceClient()) {
                    var request = new DocClassificationsSelectSearchNoPagingRequestMessage(CurrentUserContext);
                    request.QueryParameters = new DocClassificationsSelectSearchNoPagingQueryParametersDataContract();
                    request.QueryParameters.OwnerPortalCode = CurrentUserContext.CurrentPortalCode;
                    request.QueryParameters.OwnerCompanyCode = CurrentUserContext.CurrentCompanyCode;
                    request.QueryParameters.Language = CurrentUserContext.CurrentLanguage;
                    request.QueryParameters.OnlyActive = false;
                    request.QueryParameters.DescFilter = null;

                    var response = supportDataService.DocClassificationsSelectSearchNoPaging(request);
                    // An empty or null response leaves an empty entry list. Later autocomplete
                    // calls then simply match nothing.
                    if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0) {
                        foreach (var item in response.QueryResult.Items) {
                            DocClassificationEntryModelValueNode entry = new DocClassificationEntryModelValueNode();
                            entry.Value = new DocClassificationEntryModel();
                            entry.Value.Ident.Value = item.Id;
                            entry.Value.Desc.Value = item.Description;
                            // UIdent is the value later sent as the classification filter in
                            // PerformSearch. Desc is used only for matching and display.
                            entry.Value.UIdent.Value = item.UniqueIdentifier;//RFC_SPI_00009

                            Model.DocClassificationEntries.Value.AddChildNode(entry);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matching is a case-insensitive substring test done by upper-casing both sides. An empty
        /// input matches every entry. Only the autocomplete part of the lookup is rendered, not the
        /// whole control.
        /// </summary>
        public ActionResult DocClassificationAutoCompleteAction(string inputString) {
            Model.FilteredDocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            foreach (var item in Model.DocClassificationEntries.Value) {
                if (item.Value.Desc.Value.ToUpper().Contains(inputString.ToUpper())) {
                    Model.FilteredDocClassificationEntries.Value.AddChildNode(item);
                }
            }

            InitializeDocClassifLookupElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
                _lkpDocClassifLookup.AutoComplete.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the description and unique identifier chosen on the client as the classification
        /// filter for the next search, then re-renders the lookup.
        /// </summary>
        public ActionResult RefreshDocClassifLookup(string docClassifDesc, string docClassifUI) {
            Model.SelectedDocClassificationDesc.Value = docClassifDesc;
            Model.SelectedDocClassificationUI.Value = docClassifUI;

            InitializeDocClassifLookupElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
                _lkpDocClassifLookup.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The selection is cleared first. A null key, or a key that finds no popup model,
        /// therefore leaves the filter empty rather than stale.
        /// </summary>
        public ActionResult RefreshDocClassifLookupModal(string popupModelKey) {
            Model.SelectedDocClassificationDesc.Value = "";
            Model.SelectedDocClassificationUI.Value = null;

            if (popupModelKey != null) {
                SelectDocClassificationModel model = GetModelInstance<SelectDocClassificationModel>(popupModelKey);
                if (model != null) {
                    Model.SelectedDocClassificationDesc.Value = model.SelectedDocClassificationDesc.Value;
                    Model.SelectedDocClassificationUI.Value = model.SelectedDocClassificationUniqueIdentifier.Value;
                }
            }

            InitializeDocClassifLookupElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
                _lkpDocClassifLookup.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Every document's classification text is first set to "-". Documents without a
        /// classification, or whose classification the service does not return, keep that
        /// placeholder. The distinct identifiers are then resolved in one batch call. For example,
        /// documents classified A, A and B send [A, B].
        /// </summary>
        private void UpdateDocClassifDescriptions() {
            var uiList = new StringListDataRecord();

            //RFC_SPI_00009
            if (Model.CompanyDocuments != null && Model.CompanyDocuments.HasValue) {
                // Runs over all loaded documents, including rows appended by earlier pages. Each
                // search therefore refreshes descriptions for the whole list.
                foreach (var item in Model.CompanyDocuments.Value) {
                    if (item != null && item.HasValue) {
                        item.Value.DocClassificationDesc.Value = "-";
                        if (item.Value.DocClassificationUI != null && item.Value.DocClassificationUI.HasValue && !uiList.Contains(item.Value.DocClassificationUI.Value)) {
                            uiList.Add(item.Value.DocClassificationUI.Value);
                        }
                    }
                }
            }

            if (uiList.Count > 0) {
                using (SupportDataServiceClient supportDataService = new SupportDataServiceClient()) {
                    var request = new DocClassificationsByUniqueIDsRequestMessage(CurrentUserContext);
                    request.Language = CurrentUserContext.CurrentLanguage;
                    request.UniqueIDs = uiList;
                    var response = supportDataService.DocClassificationsByUniqueIDs(request);
                    // If the batch response is empty, the second pass is skipped and every
                    // document shows "-".
                    if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0) {
                        foreach (var item in Model.CompanyDocuments.Value) {
                            if (item != null && item.HasValue && item.Value.DocClassificationUI != null && item.Value.DocClassificationUI.HasValue) {
                                string desc = null;
                                // A linear scan per document, taking the first result whose unique
                                // identifier matches.
                                foreach (var resItem in response.QueryResult.Items) {
                                    if (item.Value.DocClassificationUI.Value == resItem.UniqueIdentifier) {
                                        desc = resItem.Description;
                                        break;
                                    }
                                }
                                if (desc != null) {
                                    item.Value.DocClassificationDesc.Value = desc;
                                }
                            }
                        }
                    }
                }
            }
            //RFC_SPI_00009
        }

        /// <summary>
        /// Adds the current user's code, group identifiers and business unit identifiers to the
        /// search parameters. The group and business unit lists are always set, and stay empty when
        /// the services return no items.
        /// </summary>
        private void FillExtraQueryParameters(SearchDocumentsQueryParametersDataContract queryPrms) {
            queryPrms.UserCodes = new StringListDataRecord(new[] { CurrentUserContext.UserCode });
            queryPrms.UsersGroupUniqueIDs = new StringListDataRecord();
            queryPrms.BusinessUnitUniqueIDs = new StringListDataRecord();

            using (ProcedureTeamsServiceClient procTeamsService = new ProcedureTeamsServiceClient()) {
                var request = new UsersGroupGetUsersGroupsByCompanyAndUserRequestMessage(CurrentUserContext);
                request.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.UserCode = CurrentUserContext.UserCode;

                var response = procTeamsService.UsersGroupGetUsersGroupsByCompanyAndUser(request);

                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0) {
                    foreach (var item in response.QueryResult.Items) {
                        queryPrms.UsersGroupUniqueIDs.Add(item.UniqueIdentifier);
                    }
                }
            }

            using (var businessunitsService = new BusinessunitsServiceClient()) {
                var request = new BusinessUnitGetBusinessUnitsByCompanyAndUserRequestMessage(CurrentUserContext);
                request.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.UserCode = CurrentUserContext.UserCode;

                var response = businessunitsService.BusinessUnitGetBusinessUnitsByCompanyAndUser(request);

                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0) {
                    foreach (var item in response.QueryResult.Items) {
                        queryPrms.BusinessUnitUniqueIDs.Add(item.BusinessUnitUniqueIdentifier);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
