/*
 * Extends a generated controller for a bulk document management page. After the model is filled
 * and after each search, it tags every result row with an image picked from its type and replaces
 * classification identifiers with readable descriptions. It can delete the selected documents or
 * bundle them into a ZIP through the documents service. Classification entries are loaded into the
 * model when it has none yet and are then reused for autocomplete filtering. Search parameters are
 * widened with the current user's code plus the user group and business unit identifiers fetched
 * from two services. The classification button opens a modal picker whose callback re-renders the
 * lookup from the popup's model.
 */
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Product specific features for the Controller class for DocumentManagementBulkAction
    /// </summary>
    public class  DocumentManagementBulkActionController:DocumentManagementBulkActionControllerGenerated
    {

        /// <summary>
        /// Runs the base fill first so Model.MatchingResult is populated, then decorates the rows,
        /// loads classification entries if absent and resolves classification descriptions.
        /// </summary>
        protected override void FillModel(InitDocumentManagementBulkActionModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Rows are only touched when a result set exists and has at least one child node.
            if (Model.MatchingResult != null && Model.MatchingResult.ChildNodesCount > 0)
            {
                foreach (var item in Model.MatchingResult.Value)
                {
                    item.Value.ImageType.Value = GetMineTypeImage(item.Value.Type.Value);
                }
            }

            //init lkpDocClassif
            InitDocClassificationEntries();
            // Descriptions come from a separate service lookup keyed by the rows' classification
            // identifiers, not from the entries loaded just above.
            UpdateDocClassifDescriptions();
        }

        /// <summary>
        /// Same row decoration as FillModel after the base search runs, but the classification
        /// entries are not reloaded here.
        /// </summary>
        protected override void PerformSearch(bool mantainPreviousValues)
        {
            base.PerformSearch(mantainPreviousValues);
            if (Model.MatchingResult != null && Model.MatchingResult.ChildNodesCount > 0)
            {
                foreach (var item in Model.MatchingResult.Value)
                {
                    item.Value.ImageType.Value = GetMineTypeImage(item.Value.Type.Value);
                }
            }
            
            //update doc description
            UpdateDocClassifDescriptions();
        }


        /// <summary>
        /// Works in two phases. It first checks every selected document: for each one it fetches
        /// the file and that file's owners. If any owner has type "ProcedureReply", the whole
        /// operation stops with a warning and nothing is deleted, not even documents already
        /// checked. Otherwise every selected id goes to the service in a single DeleteDocuments
        /// call.
        /// </summary>
        protected override ActionResult DeleteDocumentsInternal()
        {
            if (Model.DocumentsSelected.Value.ChildNodesCount > 0)
            {
                using (var documentServiceClient = new DocumentsServiceClient()) 
	            {
                    foreach (var itemId in Model.DocumentsSelected.Value)
                    {
                        var dqMgs = new DocumentGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                        dqMgs.Id = itemId.Value.Value;
                        var dResp = documentServiceClient.DocumentGetById(dqMgs);
                        // Documents that return no result or no file id skip the owner check and
                        // are still included in the delete request.
                        if (dResp.QueryResult != null && dResp.QueryResult.FileId != null)
                        {
                            var reqOwners = new GetOwnersByFileHashNameRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                            reqOwners.FileId = dResp.QueryResult.FileId;
                            var respOwners = documentServiceClient.GetOwnersByFileHashName(reqOwners);
                            if (respOwners.QueryResult != null && respOwners.QueryResult.Items != null)
                            {
                                foreach (GetOwnersByFileHashNameQueryResultSetDataContract item1 in respOwners.QueryResult.Items)
                                {
                                    if (item1.OwnerType != null && item1.OwnerType == "ProcedureReply")
                                    {
                                        AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.DocumentsMessages.DocumentDeleteNoPermission.Value);
                                        // Returning from inside the using block still disposes the
                                        // service client.
                                        return new EmptyResult();
                                    }
                                }
                            }

                        }
                    }
                    var request = new DeleteDocumentsRequestMessage(this.CurrentUserContext);
                    request.Ids = new CustomListDataContract<long>();
                    request.Ids.Items = new CustomList<long>();
                    foreach (var item in Model.DocumentsSelected.Value)
                    {
                        request.Ids.Items.Add(item.Value.Value);
                    }
                    // The parent pair carries an empty key and names this page as the context of
                    // the deletion.
                    request.Parent = new KeyValuePairDataContract { Key = string.Empty, Value = "Document Management" };
                    DeleteDocumentsResponseMessage resp = documentServiceClient.DeleteDocuments(request);
                    // A failed delete adds no panel message. Only success resets the search and
                    // reports.
                    if (resp.Success)
                    {
                        // The reset also clears the classification text (see
                        // ResetSearchAjaxInternal), so the deleted rows drop out of the view.
                        ResetSearchAjaxInternal();
                        AddMessageToPanel(MessageType.Success, CommonLibrarySentences.DocumentsMessages.DocumentManagementBulkActionValidateCertificateSuccess.Value);

                        
                    }
	            }

            }
            else
            {
                // With an empty selection a warning is shown and the service is never called.
                AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.DocumentsMessages.DocumentManagementBulkActionValidateCertificateDelete.Value);
            }
            return new EmptyResult();
        }


        /// <summary>
        /// Builds one ZIP request from the selected documents and their signature files. It checks
        /// that the documents are available, then writes a redirect to the URL where the generated
        /// archive can be retrieved.
        /// </summary>
        protected override ActionResult DownloadMultipleDocumentsDocumentsInternal()
        {
            if (Model.DocumentsSelected.HasValue)
            {
                var documentDownloadList = new CustomListDataContract<long>();
                CustomList<long> idDocList;
                NodeBase<DocumentIndexedSearchQueryResultSetModelValueNode> DocList;
                GetSelectedDocuments(out idDocList, out DocList);
                GetDocumentsZIPResponseMessage respMsg = null;

                MessageType messageType = MessageType.Success;
                string message = null;

                using (var documentsClient = new DocumentsServiceClient())
                {
                    //send request to the service to get the zip
                    var request = new GetDocumentsZIPRequestMessage(this.CurrentUserContext);
                    // The file id, storage location and original name lists are parallel. They are
                    // always appended together so index i describes the same file in all three.
                    request.FileIdList = new CustomListDataContract<string>();
                    request.FileIdList.Items = new CustomList<string>();
                    request.KeyLocationsList = new CustomListDataContract<string>();
                    request.KeyLocationsList.Items = new CustomList<string>();
                    request.OriginalFileNameList = new CustomListDataContract<string>();
                    request.OriginalFileNameList.Items = new CustomList<string>();
                    // The name carries a UTC timestamp to the second, e.g.
                    // "FenlalioDocs-20240131235959.zip".
                    request.ZIPFileName = "FenlalioDocs-" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";
                    // The company code of the current user is passed as the document unique
                    // identifier.
                    request.DocUniqueIdentifier = this.CurrentUserContext.CurrentCompanyCode;

                    DocumentGetByIdRequestMessage docGetByIdRequestMessage = null;
                    DocumentGetByIdResponseMessage docGetByIdResponseMessage = null;
                    foreach (var id in idDocList)
                    {
                        docGetByIdRequestMessage = new DocumentGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                        docGetByIdRequestMessage.Id = id;
                        docGetByIdResponseMessage = documentsClient.DocumentGetById(docGetByIdRequestMessage);
                        if (docGetByIdResponseMessage.QueryResult == null)
                        {
                            // A document that is not found adds neither files nor an id to the
                            // availability check.
                            continue;
                        }
                        // Files are deduplicated by id. For example, two documents sharing file
                        // "A" put "A" into the archive once.
                        if (FileDoesNotExist(request.FileIdList.Items, docGetByIdResponseMessage.QueryResult.File.FileId))
                        {
                            request.FileIdList.Items.Add(docGetByIdResponseMessage.QueryResult.File.FileId);
                            request.KeyLocationsList.Items.Add(docGetByIdResponseMessage.QueryResult.File.Storage);
                            request.OriginalFileNameList.Items.Add(docGetByIdResponseMessage.QueryResult.File.Name);
                        }

                        if (docGetByIdResponseMessage.QueryResult != null)
                        {
                            // This list holds document ids, not file ids, and it is what the
                            // availability check below examines.
                            documentDownloadList.Add(docGetByIdResponseMessage.QueryResult.Id);
                        }

                        if (docGetByIdResponseMessage.QueryResult.Signatures != null)
                        {
                            // Signature files go into the same archive under the same
                            // deduplication, so a signature already added through another document
                            // is skipped.
                            foreach (var signature in docGetByIdResponseMessage.QueryResult.Signatures.ExistingEntities.Items)
                            {
                                if (FileDoesNotExist(request.FileIdList.Items, signature.FileId))
                                {
                                    request.FileIdList.Items.Add(signature.FileId);
                                    request.KeyLocationsList.Items.Add(signature.Storage);
                                    request.OriginalFileNameList.Items.Add(signature.Name);
                                }
                            }

                        }
                    }
     
                    // When the helper reports a problem, its message type and text are shown and
                    // no ZIP is requested, which leaves respMsg null.
                    if (DocHelper.DocumentsAvailableWithMessage(documentDownloadList, out messageType, out message, false, false))
                    {
             
                        respMsg = documentsClient.GetDocumentsZIP(request);
                        
                    }
                    else
                    {
                        
                        this.AddMessageToPanel(messageType, message);
                    }

                }

                // No redirect is written when the ZIP was not requested.
                if (respMsg != null)
                {

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // The retrieval URL is built from the DocumentID returned for the new
                        // archive and the company code. The redirect is written straight to the
                        // response.
                        WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(respMsg.DocumentID, false, false, this.CurrentUserContext.CurrentCompanyCode), true, false, false);
                    }
                }
            }
            else
            {
                // Reached when the selection node has no value at all.
                AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.DocumentsMessages.DocumentManagementBulkActionValidateCertificateSelectionValidation.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Linear scan that returns false as soon as an item compares equal to fileId. An empty
        /// list returns true. string.CompareTo uses culture-sensitive comparison, not ordinal.
        /// Because it is called for each added file, building a list of n files costs about n
        /// squared comparisons.
        /// </summary>
        private bool FileDoesNotExist(CustomList<string> list, string fileId)
        {
            bool ret = true;
            foreach (string item in list)
            {
                if (item.CompareTo(fileId) == 0)
                {
                    ret = false;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Loads every classification for the user's portal, company and language, one model node
        /// per item holding its Id, Description and UniqueIdentifier. It does nothing when the
        /// entries already have a value.
        /// </summary>
        private void InitDocClassificationEntries()
        {
            if (Model.DocClassificationEntries == null || !Model.DocClassificationEntries.HasValue)
            {
                Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();


                using (var client = new SupportDataServiceClient()) // WCF service consumption
                {

                    var request = new DocClassificationsSelectSearchNoPagingRequestMessage(this.CurrentUserContext);
                    request.QueryParameters = new DocClassificationsSelectSearchNoPagingQueryParametersDataContract();
                    request.QueryParameters.OwnerPortalCode = this.CurrentUserContext.CurrentPortalCode;
                    request.QueryParameters.OwnerCompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                    request.QueryParameters.Language = this.CurrentUserContext.CurrentLanguage;
                    // Inactive classifications are requested too, and no description filter is
                    // applied, so the full set is available to the autocomplete.
                    request.QueryParameters.OnlyActive = false;
                    request.QueryParameters.DescFilter = null;


                    DocClassificationsSelectSearchNoPagingResponseMessage resp = client.DocClassificationsSelectSearchNoPaging(request);

                    //check if the request processed weel
                    if (resp != null && resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0)
                    {
                        //create the query result model
                        DocClassificationEntryModelValueNode modelNode;
                        // Each service item becomes a fresh node, so duplicates in the response
                        // would appear twice in the lookup.
                        foreach (var item in resp.QueryResult.Items)
                        {
                            modelNode = new DocClassificationEntryModelValueNode();
                            modelNode.Value = new DocClassificationEntryModel();
                            modelNode.Value.Ident.Value = item.Id;
                            modelNode.Value.Desc.Value = item.Description;
                            modelNode.Value.UIdent.Value = item.UniqueIdentifier;


                            Model.DocClassificationEntries.Value.AddChildNode(modelNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters the cached classification entries with a case-insensitive substring match on the
        /// description. For example, input "inv" matches "Invoice" because both sides are
        /// upper-cased. Matches become key/value pairs (unique identifier, description), and only
        /// the autocomplete part of the lookup is rendered.
        /// </summary>
        public ActionResult DocClassificationUIAutoCompleteAction(string inputString)
        {
            List<DocClassificationEntryModelValueNode> nodeFilteredCollection = new List<DocClassificationEntryModelValueNode>();
            foreach (var item in Model.DocClassificationEntries.Value)
            {
                // An empty input matches every entry, since every string contains the empty
                // string. ToUpper uses the current culture.
                if (item.Value.Desc.Value.ToUpper().Contains(inputString.ToUpper()))
                {
                    nodeFilteredCollection.Add(item);
                }
            }

            //Create the datasource that contains all matching entries
            var entryCustomNodes = new KeyValuePairModelValueNodeCollectionValueNode(new Dictionary<string, string>());
            KeyValuePairModelValueNode keyValueNode;
            foreach (var item in nodeFilteredCollection)
            {
                keyValueNode = new KeyValuePairModelValueNode(new KeyValuePairModel());
                keyValueNode.Value.Key.Value = item.Value.UIdent.Value;
                keyValueNode.Value.Value.Value = item.Value.Desc.Value;
                entryCustomNodes.Value.AddChildNode(keyValueNode);
            }

            // The datasource is assigned before the lookup element is initialized and rendered.
            Model.DocClassificationUIAutoCompleteDatasource.Value = entryCustomNodes.Value;

            InitializeDocClassificationUIElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _lkpDocClassificationUI.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Renders the whole classification lookup with the given description as visible text and
        /// the unique identifier in its hidden field.
        /// </summary>
        public ActionResult RefreshDocClassifLookup(string docClassifDesc, string docClassifUI)
        {
            Model.DocClassificationUIText.Value = docClassifDesc;
            InitializeDocClassificationUIElement();
            // The hidden field is set on the lookup element, so this must come after
            // InitializeDocClassificationUIElement.
            _lkpDocClassificationUI.HiddenField.Value.Value = docClassifUI;
            using (var writer = CreateHtmlTextWriter())
            {
                _lkpDocClassificationUI.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Callback target of the modal picker. It reads the selected classification from the
        /// popup's model, found by the key appended to the callback URL.
        /// </summary>
        public ActionResult RefreshDocClassifLookupModal(string popupModelKey)
        {
            string classifDesc = "";
            string classifUniqueIdentifier = null;
            if (popupModelKey != null)
            {
                var model = GetModelInstance<SelectDocClassificationModel>(popupModelKey);
                if (model != null)
                {
                    classifDesc = model.SelectedDocClassificationDesc.Value;
                    classifUniqueIdentifier = model.SelectedDocClassificationUniqueIdentifier.Value;
                }

            }
            // A null key or a missing popup model renders an empty description and a null
            // identifier, which clears the lookup.
            return RefreshDocClassifLookup(classifDesc, classifUniqueIdentifier);
        }

        protected override ActionResult ResetSearchAjaxInternal()
        {
            // The classification text is cleared before the base reset runs, so the reset result
            // reflects the empty lookup.
            Model.DocClassificationUIText.Value = "";
            return base.ResetSearchAjaxInternal();
        }

        /// <summary>
        /// Collects the distinct classification identifiers found on the result rows. It asks for
        /// their descriptions in the user's language in one batch and writes each matching
        /// description onto its row. For example, rows with "X", "X", "Y" send ["X","Y"].
        /// </summary>
        private void UpdateDocClassifDescriptions()
        {
            StringListDataRecord docClassifIdent = new StringListDataRecord();
            if (Model.MatchingResult != null && Model.MatchingResult.HasValue)
            {
                foreach (var item in Model.MatchingResult.Value)
                {
                    if (item != null && item.HasValue && item.Value.DocClassificationUI != null && item.Value.DocClassificationUI.HasValue && !docClassifIdent.Contains(item.Value.DocClassificationUI.Value))
                    {
                        docClassifIdent.Add(item.Value.DocClassificationUI.Value);
                    }
                }
            }


            // No service call is made when no row carries a classification identifier.
            if (docClassifIdent.Count > 0)
            {
                using (var client = new SupportDataServiceClient())
                {
 
                    var request = new DocClassificationsByUniqueIDsRequestMessage(this.CurrentUserContext);
                    request.Language = this.CurrentUserContext.CurrentLanguage;
                    request.UniqueIDs = docClassifIdent;

                    var response = client.DocClassificationsByUniqueIDs(request);

                    if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                    {
                        // Each row searches the returned items linearly. A row whose identifier is
                        // not returned keeps its existing description.
                        foreach (var item in Model.MatchingResult.Value)
                        {
                            if (item != null && item.HasValue && item.Value.DocClassificationUI != null && item.Value.DocClassificationUI.HasValue)
                            {
                                string descr = null;
                                foreach (var item1 in response.QueryResult.Items)
                                {
                                    if (item.Value.DocClassificationUI.Value == item1.UniqueIdentifier)
                                    {
                                        descr = item1.Description;
                                        break;
                                    }
                                }
                                if (descr != null)
                                {
                                    item.Value.DocClassificationDesc.Value = descr;
                                }
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// After the base fills the parameters, the search is limited to the current user's code
        /// and widened with the ids of the groups and business units that user belongs to in the
        /// current company.
        /// </summary>
        protected override void FillQueryParameters(DocumentIndexedSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);

            //Set the UserCodes
            queryPrms.UserCodes = new StringListDataRecord(new string[] { this.CurrentUserContext.UserCode });
            // Both lists start empty, so a failed or empty service response leaves them empty
            // instead of null.
            queryPrms.UsersGroupUniqueIDs = new StringListDataRecord();
            queryPrms.BusinessUnitUniqueIDs = new StringListDataRecord();
            using (var documentServiceClient = new ProcedureTeamsServiceClient())
            {
                var procTeamRequest = new UsersGroupGetUsersGroupsByCompanyAndUserRequestMessage(this.CurrentUserContext);
                procTeamRequest.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                procTeamRequest.UserCode = this.CurrentUserContext.UserCode;
                var procTeamResp = documentServiceClient.UsersGroupGetUsersGroupsByCompanyAndUser(procTeamRequest);
                if (procTeamResp != null && procTeamResp.QueryResult != null && procTeamResp.QueryResult.Items != null && procTeamResp.QueryResult.Items.Count > 0)
                {
                    foreach (var procTeamResult in procTeamResp.QueryResult.Items)
                    {
                        // Each returned group contributes its unique identifier, and no
                        // deduplication is done.
                        queryPrms.UsersGroupUniqueIDs.Add(procTeamResult.UniqueIdentifier);
                    }
                }
            }

            using (var documentServiceClient = new BusinessunitsServiceClient())
            {
                var buRequest = new BusinessUnitGetBusinessUnitsByCompanyAndUserRequestMessage(this.CurrentUserContext);
                buRequest.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                buRequest.UserCode = this.CurrentUserContext.UserCode;
                var buResp = documentServiceClient.BusinessUnitGetBusinessUnitsByCompanyAndUser(buRequest);
                if (buResp != null && buResp.QueryResult != null && buResp.QueryResult.Items != null && buResp.QueryResult.Items.Count > 0)
                {
                    foreach (var buResult in buResp.QueryResult.Items)
                    {
                        // Business units contribute their BusinessUnitUniqueIdentifier, and again
                        // no deduplication is done.
                        queryPrms.BusinessUnitUniqueIDs.Add(buResult.BusinessUnitUniqueIdentifier);
                    }
                }
            }
        }
      
        /// <summary>
        /// Redirects the classification button's modal dialog back to this controller once a choice
        /// is made.
        /// </summary>
        public override void InitializeDocClassificationUIButtonElement()
        {
            base.InitializeDocClassificationUIButtonElement();

            // Relies on the base initialization having put a modal-dialog trigger first in
            // OnClick. First throws on an empty list and the cast throws on any other trigger
            // type.
            MVCViewElementOpenPageInModalDialogBoxTrigger trigger = (MVCViewElementOpenPageInModalDialogBoxTrigger)_btnDocClassificationUIButton.OnClick.First();

            trigger.CallBackUrl = MVCHelper.CreateUrl(null, "Documents", "DocumentManagementBulkAction", "RefreshDocClassifLookupModal", false);
            // The model key is appended to the callback so RefreshDocClassifLookupModal can find
            // the popup's SelectDocClassificationModel.
            trigger.IncludeModelKeyInCallBackUrl = true;
        }
    }
}
