/*
 * Drives a document management page on top of a generated base controller, adding document
 * classification lookups, download links and user-scoped search. After the base search or model
 * fill puts rows into Model.MatchingResult, the rows get an image type derived from their Type and
 * a classification description fetched in one batch from the support data service. Classification
 * entries are loaded into the model only when the model has none, and ajax autocomplete filters
 * that stored list rather than calling the service again. Several actions write HTML fragments or
 * redirect markup straight to the response and return an EmptyResult. Search parameters are
 * limited to the current user, company, user groups and business units.
 */
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    ///<summary>Class generating all elements for Document Management page
    ///</summary>
    public class DocumentManagementController : DocumentManagementControllerGenerated
    {
        /// <summary>
        /// Calls base.FillModel first, so the added steps see what it has filled in. The two Update
        /// steps rewrite fields on each row of Model.MatchingResult. The Init step only queries the
        /// service when the model holds no classification entries yet.
        /// </summary>
        protected override void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementModelResponseMessage resp)
        {
            ///<summary>
            /// Method to Fill Model Elements for page
            ///</summary>
            base.FillModel(resp);
            UpdateImageTypes();
            InitDocClassificationEntries();
            UpdateDocClassifDescriptions();
        }

        /// <summary>
        /// Asks the users service for the user with this code. If the response, its result or its
        /// DisplayName is null or empty, the code itself is returned. For example, "jdoe" with no
        /// display name gives "jdoe".
        /// </summary>
        private String GetDisplayName(String usercode)
        {
            ///<summary>
            /// Method to GetDisplayName for particular usercode
            ///</summary>
            String displayName = "";
            // The using block disposes the service client even when the call throws.
            using (UsersServiceClient usersClient = new UsersServiceClient())
            {
                GetUserByUserCodeRequestMessage requestMsg = new GetUserByUserCodeRequestMessage(CurrentUserContext) { UserCode = usercode };
                GetUserByUserCodeResponseMessage resp = usersClient.GetUserByUserCode(requestMsg);
                if (resp != null && resp.QueryResult != null &&
                    !String.IsNullOrEmpty(resp.QueryResult.DisplayName))
                {
                    displayName = resp.QueryResult.DisplayName;
                }
                else
                {
                    displayName = usercode;
                }
            }
            return displayName;
        }

        /// <summary>
        /// Ajax paging: renders only the result grid into the response instead of the whole page.
        /// Image types are set again before rendering. The page number is stored before
        /// InitializeFieldsPartial and SetGridState run, so both see the requested page.
        /// </summary>
        public override void RefreshMatchingResultsGrid(int pageNumber)
        {
            ///<summary>
            /// Method to Refresh MatchingResultsGrid
            ///</message>
            ///<param name="pageNumber">
            /// Page number of grid.
            ///</param>
            UpdateImageTypes();
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            // The writer wraps Response.Output directly, so the grid markup becomes the body of
            // the ajax response.
            using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(wr);
            }
        }
        /// <summary>
        /// Builds the download link for one grid row. The row index is appended to the id so each
        /// row's link is distinct; for example, row 3 gets an id ending in "_lnkDownloadLink_3".
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDownloadColDownloadLinkElement(MVCViewElement downloadColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            ///<summary>
            /// Method to initialize DownloadLinkElement.
            ///</message>
            ///<param name="downloadColColumn">
            /// Parent(DownloadColColumn element).
            ///</param>
            ///<param name="item">
            /// QueryResult item.
            ///</param>
            ///<param name="rowIdxResultList">
            /// Index of the grid row.
            ///</param>
            MVCViewLink lnk = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDownloadCol_lnkDownloadLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDownloadCol_lnkDownloadLink_{0}", rowIdxResultList),
                ParentElement = downloadColColumn,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                Text = new StringValueWrapper("Download"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Clicking calls the DownloadFile action of the Documents area by ajax GET with the
            // form blocked. The action receives the row's document Id as "documentId".
            lnk.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = "Documents",
                ControllerName = "DocumentManagement",
                ActionName = "DownloadFile",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){Name = "documentId", Value = item.Value.Id}
})
            });
            return lnk;
        }
        /// <summary>
        /// Checks the document with DocHelper before sending anything. When the document is
        /// available, the browser gets redirect markup pointing at the archive retrieval URL.
        /// Otherwise the message text and message type set by the helper go to the message panel.
        /// Both paths return an EmptyResult because the output is written directly.
        /// </summary>
        protected override ActionResult DownloadFileInternal()
        {
            ///<summary>
            /// Method to DownloadFileInternal.
            ///</message>
            string mesg = null;
            // These starting values are replaced by the out parameters of the availability check.
            MessageType msgType = MessageType.Info;
            if (DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId, null, out msgType, out mesg, false, false))
            {
                using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                {
                    // DownloadFileDocumentId.Value is read only on this branch, after the
                    // availability check has succeeded.
                    WriteRedirectToUrl(htmlWriter, ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value, false, false, null));
                }
            }
            else
            {
                AddMessageToPanel(msgType, mesg);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// When this controller is rendered inside another page, the folder back link is hidden
        /// after the base has built it.
        /// </summary>
        public override void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            ///<summary>
            /// Method to initialize PerpectiveFolder Link back element
            ///</message>
            base.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
            if (IsIncludedController)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.IsVisible = BooleanValueWrapper.FALSE;
            }
        }
        #region Overriden Methods
        /// <summary>
        /// Creates the advanced search link only once. Later calls leave the existing instance and
        /// its triggers unchanged.
        /// </summary>
        public override void InitializeAdvancedSearchElement()
        {
            ///<summary>
            /// Method to Initialize Advanced Search element
            ///</message>
            if (_lnkAdvancedSearch == null)
            {
                _lnkAdvancedSearch = new MVCViewLink("Marketplace.Users.UserManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Text = new StringValueWrapper("(Advanced search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Calls the client-side ChangeAdvancedSearchVisibility with three literal ids: the
                // search widget container, the quick search parameter row and the advanced search
                // parameter row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "ChangeAdvancedSearchVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                        new MVCViewArgument 
                        { Value = new MVCViewLiteralArgumentValue("stpCompanyDocs_incDocumentManagementIncludetblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget") 
                        }, 
                        new MVCViewArgument 
                        { Value = new MVCViewLiteralArgumentValue("trQuickSearchParams") 
                        }, 
                        new MVCViewArgument 
                        { Value = new MVCViewLiteralArgumentValue("trAdvancedSearchParams") 
                        } 
                    }) 
                });
                // Passes the "toggleadvancedsearch" key together with the link to the shared
                // service action configuration.
                GetServiceActionConfiguration(new List<string>(new string[] { "toggleadvancedsearch" }), _lnkAdvancedSearch);
            }
        }
         /// <summary>
         /// Mirrors the advanced search link: same JavaScript function, same three ids and same
         /// configuration key, so both links toggle the same pair of rows. This link is also stored
         /// in ViewData under "lnkCollapseFields" so the view can reach it.
         /// </summary>
         public override void InitializeCollapseFieldsElement()
        {
            ///<summary>
            /// Method to Initialize CollapseFields element
            ///</message>
            if (_lnkCollapseFields == null)
            {
                _lnkCollapseFields = new MVCViewLink("Marketplace.Users.UserManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Text = new StringValueWrapper("(Back to simple search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "ChangeAdvancedSearchVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("stpCompanyDocs_incDocumentManagementIncludetblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget")
                        },
                        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("trQuickSearchParams")
                        },
                        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("trAdvancedSearchParams")
                        }
                    })
                });
                GetServiceActionConfiguration(new List<string>(new string[] { "toggleadvancedsearch" }), _lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        #endregion Overriden Methods       
        #region DocClassifUI
        /// <summary>
        /// Loads every doc classification for the current portal, company and language, including
        /// inactive ones and with no description filter. This runs only when the model has no
        /// entries yet; afterwards autocomplete works from the stored list. If the service returns
        /// nothing, the empty node created first stays in place.
        /// </summary>
        private void InitDocClassificationEntries()
        {
            ///<summary>
            /// Method to Init DocClassificationEntries
            ///</message>
            if (Model.DocClassificationEntries == null || !Model.DocClassificationEntries.HasValue)
            {
                // The container is created before the service call, so entries are added into a
                // fresh node.
                Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
                using (SupportDataServiceClient supportClient = new SupportDataServiceClient())
                {
                    var messageRequest = new DocClassificationsSelectSearchNoPagingRequestMessage(CurrentUserContext);
                    messageRequest.QueryParameters = new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract();
                    messageRequest.QueryParameters.OwnerPortalCode = CurrentUserContext.CurrentPortalCode;
                    messageRequest.QueryParameters.OwnerCompanyCode = CurrentUserContext.CurrentCompanyCode;
                    messageRequest.QueryParameters.Language = CurrentUserContext.CurrentLanguage;
                    messageRequest.QueryParameters.OnlyActive = false;
                    messageRequest.QueryParameters.DescFilter = null;
                    var reqResult = supportClient.DocClassificationsSelectSearchNoPaging(messageRequest);
                    if (reqResult != null && reqResult.QueryResult != null && reqResult.QueryResult.Items != null &&
                    reqResult.QueryResult.Items.Count > 0)
                    {
                        foreach (AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract item in reqResult.QueryResult.Items)
                        {
                            // Each entry keeps the Id, description and unique identifier. The
                            // unique identifier is later used as the lookup key, and the
                            // description as the text shown.
                            var docClassif = new DocClassificationEntryModelValueNode();
                            docClassif.Value = new DocClassificationEntryModel();
                            docClassif.Value.Ident.Value = item.Id;
                            docClassif.Value.Desc.Value = item.Description;
                            docClassif.Value.UIdent.Value = item.UniqueIdentifier;
                            Model.DocClassificationEntries.Value.AddChildNode(docClassif);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to respond to ajax autocomplete
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
        public ActionResult DocClassificationUIAutoCompleteAction(String inputString)
        {
            ///<summary>
            /// Method to response for DocClassificationUI AutoCompleteAction
            ///</message>
            ///<param name="inputString">
            /// Input Value.
            ///</param>
            List<DocClassificationEntryModelValueNode> autoCompleteNodes = new List<DocClassificationEntryModelValueNode>();

            // Case-insensitive substring match against the description. Both sides are uppercased,
            // so the input "inv" matches "Invoice" and "Pro-Invoice".
            foreach (DocClassificationEntryModelValueNode docClassifEntry in Model.DocClassificationEntries.Value)
            {
                if (docClassifEntry.Value.Desc.Value.ToUpper().Contains(inputString.ToUpper()))
                {
                    autoCompleteNodes.Add(docClassifEntry);
                }
            }

            // Each match becomes a key/value pair. The key is the unique identifier that ends up
            // in the hidden field; the value is the description shown in the suggestions.
            KeyValuePairModelValueNodeCollectionValueNode dataSource = new KeyValuePairModelValueNodeCollectionValueNode(new Dictionary<string, string>());
            foreach (DocClassificationEntryModelValueNode docClassifEntry in autoCompleteNodes)
            {
                KeyValuePairModelValueNode s = new KeyValuePairModelValueNode(new KeyValuePairModel());
                s.Value.Key.Value = docClassifEntry.Value.UIdent.Value;
                s.Value.Value.Value = docClassifEntry.Value.Desc.Value;
                dataSource.Value.AddChildNode(s);
            }

            // The data source is stored in the model before the lookup element is initialized and
            // its AutoComplete part rendered, so the suggestions come from this request's matches.
            Model.DocClassificationUIAutoCompleteDatasource.Value = dataSource.Value;
            InitializeDocClassificationUIElement();
            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                _lkpDocClassificationUI.AutoComplete.Render(wr);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Method to return doc classification selected in the modal
        /// </summary>
        /// <param name="docClassifDesc"></param>
        /// <param name="docClassifUI"></param>
        /// <returns></returns>
        public ActionResult RefreshDocClassifLookup(string docClassifDesc, string docClassifUI)
        {
            ///<summary>
            /// Method to Refresh DocClassif lookup
            ///</message>
            ///<param name="docClassifDesc">
            /// DocClassif Description.
            ///</param>
            ///<param name="docClassifUI">
            /// DocClassif UIdentifier.
            ///</param>
            Model.DocClassificationUIText.Value = docClassifDesc;
            // The hidden field is set after initialization, on the element that was just built, so
            // the rendered lookup carries the selected unique identifier next to the description
            // text.
            InitializeDocClassificationUIElement();
            _lkpDocClassificationUI.HiddenField.Value.Value = docClassifUI;

            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                _lkpDocClassificationUI.Render(wr);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Method that treats the DocClassification modal call back
        /// </summary>
        /// <param name="popupModelKey"></param>
        /// <returns></returns>
        public ActionResult RefreshDocClassifLookupModal(string popupModelKey)
        {
            String docClassifDesc = "";
            String docClassifUI = null;

            if (popupModelKey != null)
            {
                var modalModel = GetModelInstance<SelectDocClassificationModel>(popupModelKey);
                if (modalModel != null)
                {
                    docClassifDesc = modalModel.SelectedDocClassificationDesc.Value;
                    docClassifUI = modalModel.SelectedDocClassificationUniqueIdentifier.Value;
                }
            }
            return RefreshDocClassifLookup(docClassifDesc, docClassifUI);
        }

        /// <summary>
        /// Resets the search.
        /// </summary>
        /// <returns>The fully rendered HTML.</returns>
        protected override ActionResult ResetSearchAjaxInternal()
        {
            ///<summary>
            /// Method to ResetSearchAjax
            ///</message>
            Model.DocClassificationUIText.Value = "";
            return base.ResetSearchAjaxInternal();
        }

        /// <summary>
        /// Clears the classification text before moving to a folder, for the same reason as the
        /// reset.
        /// </summary>
        protected override ActionResult FolderInternal()
        {
            ///<summary>
            /// Method to call FolderInternal
            ///</message>
            Model.DocClassificationUIText.Value = "";
            return base.FolderInternal();
        }
        #endregion DocClassifUI

        #region Perform Search

        /// <summary>
        /// The base search replaces Model.MatchingResult. Image types and classification
        /// descriptions are then recomputed for the new rows.
        /// </summary>
        public override void PerformSearch(bool maintainPreviousValues)
        {
            ///<summary>
            /// Method to PerformSearch
            ///</message>
            ///<param name="maintainPreviousValues">
            /// Indicates if previously values should be maintained.
            ///</param>
            base.PerformSearch(maintainPreviousValues);
            UpdateImageTypes();
            UpdateDocClassifDescriptions();
        }
        /// <summary>
        /// Collects the distinct classification identifiers of the result rows and resolves them in
        /// one service call. Each row is then matched by a linear scan of the response. For
        /// example, rows with identifiers A, B, A send [A, B]; if only A comes back, rows 1 and 3
        /// get A's description and row 2 keeps its current value.
        /// </summary>
        private void UpdateDocClassifDescriptions()
        {
            StringListDataRecord docClassifUniqueIdents = new StringListDataRecord();
            if (Model.MatchingResult != null && Model.MatchingResult.HasValue)
            {
                foreach (DocumentIndexedSearchQueryResultSetModelValueNode item in Model.MatchingResult.Value)
                {
                    // The Contains check keeps duplicates out of the request list.
                    if (item != null && item.HasValue && item.Value.DocClassificationUI != null && item.Value.DocClassificationUI.HasValue && !docClassifUniqueIdents.Contains(item.Value.DocClassificationUI.Value))
                    {
                        docClassifUniqueIdents.Add(item.Value.DocClassificationUI.Value);
                    }
                }
            }

            // When no row has an identifier, no service call is made.
            if (docClassifUniqueIdents.Count > 0)
            {
                string docClassifDesc;
                using (SupportDataServiceClient supportClient = new SupportDataServiceClient())
                {
                    var messageRequest = new DocClassificationsByUniqueIDsRequestMessage(CurrentUserContext);
                    messageRequest.Language = CurrentUserContext.CurrentLanguage;
                    messageRequest.UniqueIDs = docClassifUniqueIdents;
                    var respnonse = supportClient.DocClassificationsByUniqueIDs(messageRequest);
                    if (respnonse != null && respnonse.QueryResult != null && respnonse.QueryResult.Items != null
                         && respnonse.QueryResult.Items.Count > 0)
                    {
                        foreach (DocumentIndexedSearchQueryResultSetModelValueNode item in Model.MatchingResult.Value)
                        {
                            if (item != null && item.HasValue && item.Value.DocClassificationUI != null && item.Value.DocClassificationUI.HasValue)
                            {
                                // Reset for each row so a description found for one row is never
                                // applied to the next.
                                docClassifDesc = null;
                                foreach (var itm in respnonse.QueryResult.Items)
                                {
                                    if (item.Value.DocClassificationUI.Value == itm.UniqueIdentifier)
                                    {
                                        docClassifDesc = itm.Description;
                                        break;
                                    }
                                }
                                if (docClassifDesc != null)
                                {
                                    item.Value.DocClassificationDesc.Value = docClassifDesc;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets each row's ImageType from its Type through GetMineTypeImage. Nothing is done when
        /// MatchingResult has no child nodes.
        /// </summary>
        private void UpdateImageTypes()
        {
            ///<summary>
            /// Method update image types
            ///</message>
            if (Model.MatchingResult != null && Model.MatchingResult.ChildNodesCount > 0)
            {
                foreach (DocumentIndexedSearchQueryResultSetModelValueNode item in Model.MatchingResult.Value)
                {
                    item.Value.ImageType.Value = GetMineTypeImage(item.Value.Type.Value);
                }
            }
        }

        /// <summary>
        /// After the base parameters are filled, the search is limited to the current user's code
        /// and current company. It also gets the unique ids of the user groups and business units
        /// the user belongs to in that company. Both lists start empty, so they are non-null even
        /// when a service returns no items.
        /// </summary>
        protected override void FillQueryParameters(DocumentIndexedSearchQueryParametersDataContract queryPrms)
        {
            ///<summary>
            /// Method to fill query params
            ///</message>
            ///<param name="queryPrms">
            /// Reference to the QueryParameters
            ///</param>
            base.FillQueryParameters(queryPrms);
            queryPrms.UserCodes = new StringListDataRecord(new String[] { CurrentUserContext.UserCode });
            queryPrms.UsersGroupUniqueIDs = new StringListDataRecord();
            queryPrms.BusinessUnitUniqueIDs = new StringListDataRecord();
            queryPrms.Code = CurrentUserContext.CurrentCompanyCode;
            // The procedure teams service supplies the user's groups in the current company. Each
            // group's UniqueIdentifier is added.
            using (ProcedureTeamsServiceClient procCl = new ProcedureTeamsServiceClient())
            {
                UsersGroupGetUsersGroupsByCompanyAndUserRequestMessage reqMessage = new UsersGroupGetUsersGroupsByCompanyAndUserRequestMessage(CurrentUserContext);
                reqMessage.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                reqMessage.UserCode = CurrentUserContext.UserCode;
                UsersGroupGetUsersGroupsByCompanyAndUserResponseMessage respMessage = procCl.UsersGroupGetUsersGroupsByCompanyAndUser(reqMessage);
                if (respMessage != null &&
    respMessage.QueryResult != null &&
    respMessage.QueryResult.Items != null && respMessage.QueryResult.Items.Count > 0)
                {
                    foreach (AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupGetUsersGroupsByCompanyAndUserQueryResultSetDataContract itm in respMessage.QueryResult.Items)
                    {
                        queryPrms.UsersGroupUniqueIDs.Add(itm.UniqueIdentifier);
                    }
                }
            }
           
            {
                // The business units service supplies the user's units. Note that the field used
                // is BusinessUnitUniqueIdentifier, not UniqueIdentifier.
                using (BusinessunitsServiceClient procCl = new BusinessunitsServiceClient())
                {
                    BusinessUnitGetBusinessUnitsByCompanyAndUserRequestMessage reqMessage = new BusinessUnitGetBusinessUnitsByCompanyAndUserRequestMessage(CurrentUserContext);
                    reqMessage.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                    reqMessage.UserCode = CurrentUserContext.UserCode;
                    BusinessUnitGetBusinessUnitsByCompanyAndUserResponseMessage respMessage = procCl.BusinessUnitGetBusinessUnitsByCompanyAndUser(reqMessage);
                    if (respMessage != null &&
        respMessage.QueryResult != null &&
        respMessage.QueryResult.Items != null && respMessage.QueryResult.Items.Count > 0)
                    {
                        foreach (AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessUnitGetBusinessUnitsByCompanyAndUserQueryResultSetDataContract itm in respMessage.QueryResult.Items)
                        {
                            queryPrms.BusinessUnitUniqueIDs.Add(itm.BusinessUnitUniqueIdentifier);
                        }
                    }
                }
            }
        }
        #endregion Perform Search

        #region Overriden Methods

        /// <summary>
        /// Points the modal's callback at RefreshDocClassifLookupModal and includes the model key,
        /// which arrives there as popupModelKey. The cast expects the first OnClick trigger of the
        /// base button to be a modal dialog trigger; any other type throws InvalidCastException.
        /// </summary>
        public override void InitializeDocClassificationUIButtonElement()
        {
            ///<summary>
            /// Method to Initialize DocClassificationButton element
            ///</message>
            base.InitializeDocClassificationUIButtonElement();
            MVCViewElementOpenPageInModalDialogBoxTrigger trigger = (MVCViewElementOpenPageInModalDialogBoxTrigger)_btnDocClassificationUIButton.OnClick.First();
            trigger.CallBackUrl = MVCHelper.CreateUrl(null, "Documents", "DocumentManagement", "RefreshDocClassifLookupModal", false);
            trigger.IncludeModelKeyInCallBackUrl = true;
        }
        #endregion OverridenMethods

        #region Uploadbox related Methods
        /// <summary>
        /// Method to InitializeUploadBoxLinkElement
        /// </summary>
        public override void InitializeUploadBoxLinkElement()
        {
            base.InitializeUploadBoxLinkElement();
            // Same pattern for the upload popup: its first trigger must be a popup view trigger,
            // and it is pointed at UploadCompanyDocsClose with the model key included.
            MVCViewElementOpenPopupViewTrigger trigger = (MVCViewElementOpenPopupViewTrigger)_lnkUploadBoxLink.OnClick.First();
            trigger.CallBackUrl = MVCHelper.CreateUrl(null, "Documents", "DocumentManagement", "UploadCompanyDocsClose", false);
            trigger.IncludeModelKeyInCallBackUrl = true;
        }

        /// <summary>
        /// Method to UploadCompanyDocsClose
        /// </summary>
        /// <param name="popupKey"></param>
        /// <returns></returns>
        public ActionResult UploadCompanyDocsClose(string popupKey)
        {
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                WriteRedirectToUrl(htmlWriter, Model.CurrentUrl.Value);
            }
            return new EmptyResult();
        }
        
        #endregion Uploadbox related Methods

    }
}
