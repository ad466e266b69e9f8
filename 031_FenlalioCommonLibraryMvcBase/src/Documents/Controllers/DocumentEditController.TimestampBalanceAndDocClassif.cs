/*
 * Checks the document's timestamp balance with the TSA proxy service before signing, and loads,
 * filters and refreshes document classification entries from the support data service.
 * CheckTimestampBalance sends one document to the proxy and reads the result. On OK it calls
 * GetDocumentHash directly. Otherwise it renders a confirmation dialog that posts back to
 * GetDocumentHash, or an error dialog that may carry a link for buying timestamps.
 * InitDocClassificationEntries fills Model.DocClassificationEntries, which
 * DocClassificationAutoCompleteAction then filters. The actions write their HTML through
 * CreateHtmlTextWriter and return EmptyResult.
 */
using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Resources = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : Generated.DocumentEditControllerGenerated
    {
        /// <summary>
        /// Vérifie qu'il y a des timestamps en quantité suffisante dans le balance de timestamps du document indiqué, et si oui, le fait remonter pour signature
        /// </summary>
        private ActionResult CheckTimestampBalance()
        {
            // The request describes a single document, given by its unique identifier and its
            // parent's identifier, so NumberOfDocuments is set to 1 to match the one identifier
            // added.
            DocumentTimestampBalanceObjectDataContract oTimestampBalanceObject = new DocumentTimestampBalanceObjectDataContract();
            oTimestampBalanceObject.UniqueIdentifiers = new CustomListDataContract<string>();
            oTimestampBalanceObject.UniqueIdentifiers.Add(Model.DocumentToEdit.Value.UniqueIdentifier.Value);
            oTimestampBalanceObject.ParentUniqueIdentifier = Model.ParentUniqueIdentifier.Value;
            oTimestampBalanceObject.NumberOfDocuments = 1;

            // oResult stays null when the service returns no response or no Result. The code below
            // then treats this as Unknown with bReturnOk false, which leads to the error dialog.
            TimestampBalanceResultDataContract oResult = null;
            using (TsaproxyServiceClient oTsaProxyServiceClient = new TsaproxyServiceClient())
            {
                GetTimestampBalanceRequestMessage oRequestMessage = new GetTimestampBalanceRequestMessage(CurrentUserContext);
                oRequestMessage.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                oRequestMessage.TimestampBalanceObject = oTimestampBalanceObject;

                // The result is copied into oResult inside the using block, before the client is
                // disposed.
                GetTimestampBalanceResponseMessage oTimestampBalance = oTsaProxyServiceClient.GetTimestampBalance(oRequestMessage);

                if (oTimestampBalance != null && oTimestampBalance.Result != null)
                {
                    oResult = oTimestampBalance.Result;
                }
            }

            bool bReturnOk = false;
            TimestampBalanceResultTypeDataContract eTimestampBalanceResultType = TimestampBalanceResultTypeDataContract.Unknown;
            // ProviderName is cleared first, so it is empty when no result comes back instead of
            // holding an earlier value.
            Model.ProviderName.Value = string.Empty;
            if (oResult != null)
            {
                bReturnOk = oResult.CanExecuteAction;
                Model.ProviderName.Value = oResult.TSAProviderName;
                eTimestampBalanceResultType = oResult.ResultType;
                Model.TimestampBalanceMessage.Value = oResult.Message;
            }

            //S'il remonte l'action, on soumet le formulaire en enregistrant l'id 
            //pour réutiliser le traitement existant (cf BusinessLineDocumentsController)
            string sNextActionName = "GetDocumentHash";
            // Si remonté OK (cf enum wsTimestampBalanceResultType de Community.Interface.Services.Contracts => enum DocumentTimestampBalanceResultType de TSAServiceClient.ws) :
            if (eTimestampBalanceResultType == TimestampBalanceResultTypeDataContract.OK)
            {
                // Only the OK result type skips every dialog and calls the hash action with the
                // model key.
                this.CallAction(AreaName, ControllerName, sNextActionName, ModelKey.Value);
            }
            else
            {
                //Sinon : on remonte la popup d'alerte puis en fonction de la case cochée par l'utilisateur, on soumet ou on renvoie sur la page d'achat de timestamps
                MVCViewElementOpenModalDialogBoxTrigger oOpenModalDialogTrigger = null;
                // The result type is not OK but CanExecuteAction is true, so a warning dialog is
                // shown that still lets the user continue.
                if (bReturnOk)
                {
                    oOpenModalDialogTrigger = new MVCViewElementOpenModalDialogBoxTrigger()
                    {
                        ModalDialogId = "mdboxTimestampBalanceDialog",
                        WrapWithScriptTags = true,
                    };
                    // The dialog elements are initialized before triggers are added to the confirm
                    // button. The postback trigger is added before the close trigger, so a click
                    // first submits the form by Ajax to GetDocumentHash and then closes the
                    // dialog.
                    InitializeTimestampBalanceDialogContentElement();
                    InitializeTimestampBalanceDialogConfirmElement();
                    _btnTimestampBalanceDialogConfirm.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = sNextActionName,
                        UseAjax = true,
                        BlockForm = true
                    });
                    _btnTimestampBalanceDialogConfirm.OnClick.Add(new MVCViewElementCloseModalDialogBoxTrigger()
                    {
                        WrapWithScriptTags = false,
                        NoPopUp = false,
                        ModalDialogId = "mdboxTimestampBalanceDialog"
                    });

                    // The content span and the confirm button are written before the trigger that
                    // opens the dialog.
                    using (HtmlTextWriter oHtmlTextWriter = this.CreateHtmlTextWriter())
                    {
                        _spnTimestampBalanceDialogContent.Render(oHtmlTextWriter);
                        _btnTimestampBalanceDialogConfirm.Render(oHtmlTextWriter);
                        oOpenModalDialogTrigger.Render(oHtmlTextWriter);
                    }
                }
                else //Cas KO : on remonte la popup
                {
                    // CanExecuteAction is false, so the error dialog has no confirm button and
                    // offers no way to go on to the hash action.
                    oOpenModalDialogTrigger = new MVCViewElementOpenModalDialogBoxTrigger()
                    {
                        ModalDialogId = "mdboxTimestampBalanceErrorDialog",
                        WrapWithScriptTags = true,
                    };

                    // Only KO, OutOfService and NotEnoughTimestamps get the purchase link
                    // appended. Unknown, which includes a missing result, and any other type show
                    // only the service message.
                    switch (eTimestampBalanceResultType)
                    {
                        case TimestampBalanceResultTypeDataContract.KO:
                        case TimestampBalanceResultTypeDataContract.OutOfService:
                        case TimestampBalanceResultTypeDataContract.NotEnoughTimestamps:
                            // The href is built from ApplicationPath with "BusinessLine" removed,
                            // followed by the store offer selection URL with single quotes
                            // stripped, because the URL sits inside a single-quoted JavaScript
                            // string in onclick. For example, an ApplicationPath of
                            // "/BusinessLine" becomes "/".
                            string sURLOfferSelection = string.Format("<a href=\"javascript:void(0);\" onclick=\"javascript:window.location.href = '{0}';\">{1}</a>.",
                                this.HttpContext.Request.ApplicationPath.Replace("BusinessLine", "") + MVCHelper.CreateFullUrl("FenlalioStore", null, "Store", "OfferSelection", "Index", null, true, null).Replace("'", ""),
                                Helpers.CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessageHere.Value);
                            // The purchase text and link are appended after the message returned
                            // by the service.
                            Model.TimestampBalanceMessage.Value = Model.TimestampBalanceMessage.Value + Helpers.CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessage.Value + sURLOfferSelection;
                            break;
                        default:
                            break;
                    }

                    InitializeTimestampBalanceErrorDialogContentElement();
                    using (HtmlTextWriter oHtmlTextWriter = this.CreateHtmlTextWriter())
                    {
                        _spnTimestampBalanceErrorDialogContent.Render(oHtmlTextWriter);
                        oOpenModalDialogTrigger.Render(oHtmlTextWriter);
                    }
                }
            }

            // The markup has already been written through the HTML writer, so no view is returned.
            return new EmptyResult();
        }

        private void InitDocClassificationEntries()
        {
            // Entries are loaded only when there is no list yet. Once a list is present, later
            // calls leave it as it is and do not call the service.
            if (Model.DocClassificationEntries == null || !Model.DocClassificationEntries.HasValue)
            {
                // The empty root is set before the query, so an empty or failed query still leaves
                // an empty tree for the autocomplete to iterate.
                Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();

                using (SupportDataServiceClient oClient = new SupportDataServiceClient())
                {
                    DocClassificationsSelectSearchNoPagingRequestMessage oRequestMsg = new DocClassificationsSelectSearchNoPagingRequestMessage(CurrentUserContext);
                    oRequestMsg.QueryParameters = new DocClassificationsSelectSearchNoPagingQueryParametersDataContract();
                    // The query is scoped to the current portal, company and language, returns
                    // only active entries and has no description filter. This gives the full list
                    // that DocClassificationAutoCompleteAction filters locally.
                    oRequestMsg.QueryParameters.OwnerPortalCode = CurrentUserContext.CurrentPortalCode;
                    oRequestMsg.QueryParameters.OwnerCompanyCode = CurrentUserContext.CurrentCompanyCode;
                    oRequestMsg.QueryParameters.Language = CurrentUserContext.CurrentLanguage;
                    oRequestMsg.QueryParameters.OnlyActive = true;
                    oRequestMsg.QueryParameters.DescFilter = null;

                    DocClassificationsSelectSearchNoPagingResponseMessage oResponseMessage = oClient.DocClassificationsSelectSearchNoPaging(oRequestMsg);

                    if (oResponseMessage != null && oResponseMessage.QueryResult != null && oResponseMessage.QueryResult.Items != null && oResponseMessage.QueryResult.Items.Count > 0)
                    {
                        DocClassificationEntryModelValueNode oEntry = null;
                        foreach (DocClassificationsSelectSearchNoPagingQueryResultSetDataContract oItem in oResponseMessage.QueryResult.Items)
                        {
                            // Each result item becomes a child node carrying its Id, Description
                            // and UniqueIdentifier.
                            oEntry = new DocClassificationEntryModelValueNode();
                            oEntry.Value = new DocClassificationEntryModel();
                            oEntry.Value.Ident.Value = oItem.Id;
                            oEntry.Value.Desc.Value = oItem.Description;
                            oEntry.Value.UIdent.Value = oItem.UniqueIdentifier;
                            Model.DocClassificationEntries.Value.AddChildNode(oEntry);
                        }
                    }
                }
            }
        }

        private void UpdateDocClassifDescription()
        {
            // Nothing is done when the document has no classification UI selected.
            if (Model.DocumentToEdit.Value.DocClassificationUI != null && Model.DocumentToEdit.Value.DocClassificationUI.HasValue)
            {
                StringListDataRecord oUIds = new StringListDataRecord();
                oUIds.Add(Model.DocumentToEdit.Value.DocClassificationUI.Value);
                using (SupportDataServiceClient oClient = new SupportDataServiceClient())
                {
                    DocClassificationsByUniqueIDsRequestMessage oRequestMsg = new DocClassificationsByUniqueIDsRequestMessage(CurrentUserContext);
                    oRequestMsg.Language = CurrentUserContext.CurrentLanguage;
                    oRequestMsg.UniqueIDs = oUIds;

                    DocClassificationsByUniqueIDsResponseMessage oResponseMessage = oClient.DocClassificationsByUniqueIDs(oRequestMsg);

                    if (oResponseMessage != null && oResponseMessage.QueryResult != null && oResponseMessage.QueryResult.Items != null && oResponseMessage.QueryResult.Items.Count > 0)
                    {
                        string sDescription = null;
                        // Among the returned items, only the one whose UniqueIdentifier equals the
                        // selected UI exactly, compared with string ==, supplies the description.
                        // If none matches, DocClassificationDesc keeps its current value.
                        foreach (DocClassificationsByUniqueIDsQueryResultSetDataContract oItem in oResponseMessage.QueryResult.Items)
                        {
                            if (Model.DocumentToEdit.Value.DocClassificationUI.Value == oItem.UniqueIdentifier)
                            {
                                sDescription = oItem.Description;
                                break;
                            }
                        }

                        if (sDescription != null)
                        {
                            Model.DocumentToEdit.Value.DocClassificationDesc.Value = sDescription;
                        }
                    }
                }
            }
        }

        public ActionResult DocClassificationAutoCompleteAction(string inputString)
        {
            // A new filtered tree is built on each call, so matches from earlier inputs do not
            // pile up.
            Model.FilteredDocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();

            foreach (DocClassificationEntryModelValueNode oEntry in Model.DocClassificationEntries.Value)
            {
                // The match is a case-insensitive substring test, done by calling ToUpper on both
                // sides. For example, the input "fact" matches "Facture". An empty input matches
                // every entry, since Contains("") is true. Matches keep the order of the full
                // list.
                if (oEntry.Value.Desc.Value.ToUpper().Contains(inputString.ToUpper()))
                    Model.FilteredDocClassificationEntries.Value.AddChildNode(oEntry);
            }

            // The lookup element is initialized after the filtered list is built.
            InitializeDocClassifLookupElement();

            using (HtmlTextWriter oHtmlTextWriter = this.CreateHtmlTextWriter())
            {
                // Only the autocomplete part of the lookup is rendered, not the whole control.
                _lkpDocClassifLookup.AutoComplete.Render(oHtmlTextWriter);
            }

            return new EmptyResult();
        }

        public ActionResult RefreshDocClassifLookup(String docClassifDesc, String docClassifUI)
        {
            // The description and UI from the client are stored as given, with no check that they
            // belong to the same loaded entry. The full lookup is then re-rendered with these
            // values.
            Model.DocumentToEdit.Value.DocClassificationDesc.Value = docClassifDesc;
            Model.DocumentToEdit.Value.DocClassificationUI.Value = docClassifUI;

            InitializeDocClassifLookupElement();

            using (HtmlTextWriter oHtmlTextWriter = this.CreateHtmlTextWriter())
            {
                _lkpDocClassifLookup.Render(oHtmlTextWriter);
            }

            return new EmptyResult();
        }
    }
}
