using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class SelectCompanyDocsController : SelectCompanyDocsControllerGenerated
    {
        /// <summary>
        /// Ações efectuadas, quando o utilizador selecciona o botão "Confirmar" no menu principal de nivel 1.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ConfirmInternal()
        {
            // The dialog closes and calls back its opener only when the chosen documents pass the
            // availability check; otherwise the message is shown and the dialog stays open.
            if (CheckDocuments())
                return base.CloseModalAndCallOpenerCallBackAction();

            return new EmptyResult();
        }

        /// <summary>
        /// Ações efectuadas, quando o utilizador prime o botão "Pesquisar".
        /// </summary>
        /// <returns></returns>
        protected override ActionResult SearchInternal()
        {
            // A new search always restarts paging: the first block of rows, from index 1 to the
            // configured block size, and page 0.
            Model.StartIdx.Value = 1;
            // Throws if the DefaultGridDatasourceSize setting is missing or not a whole number.
            Model.EndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            Model.PageNumber.Value = 0;

            Model.SearchInputText.Value = this.SearchInputText;

            // Clearing the type description also clears the chosen type, so a text emptied by the
            // user no longer filters by a stale type.
            if (string.IsNullOrEmpty(SearchDocClassifDesc))
                Model.SelectedDocClassificationUI.Value = null;

            PerformSearch(false);

            RefreshGrid();

            return new EmptyResult();
        }

        /// <summary>
        /// Refresca só a Grid.
        /// </summary>
        private void RefreshGrid()
        {
            InitializeGridAddCompanyDocumentsElement();

            // The paginator is set to the page kept in the model so the grid shows the same page
            // after rerendering.
            if (_grdGridAddCompanyDocuments.ActivePaginator != null)
                _grdGridAddCompanyDocuments.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;

            using (var response = base.CreateHtmlTextWriter())
            {
                _grdGridAddCompanyDocuments.Render(response);
            }
        }

        /// <summary>
        /// Realiza a pesquisa.
        /// </summary>
        /// <param name="maintainPreviousValues">Flag que diz se se mantém os valores na lista do modelo, previamente apresentados</param>
        /// <returns></returns>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using (var client = new DocumentsServiceClient())
            {
                var searchDocumentsMessage = new SearchDocumentsRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                searchDocumentsMessage.QueryParameters = new SearchDocumentsQueryParametersDataContract();
                // The text is wrapped in "%" so the service matches it anywhere in the document
                // text; an empty input sends null, which leaves the text unfiltered.
                searchDocumentsMessage.QueryParameters.SearchString = (Model.SearchInputText != null && Model.SearchInputText.HasValue) ? "%" + Model.SearchInputText.Value + "%" : null;
                searchDocumentsMessage.QueryParameters.OwnerCode = CurrentUserContext.CurrentCompanyCode;
                searchDocumentsMessage.QueryParameters.OwnerType = "Company";
                searchDocumentsMessage.QueryParameters.StartIdx = Model.StartIdx.Value;
                searchDocumentsMessage.QueryParameters.EndIdx = Model.EndIdx.Value;
                searchDocumentsMessage.QueryParameters.DocClassificationUI = (Model.SelectedDocClassificationUI != null && Model.SelectedDocClassificationUI.HasValue) ? Model.SelectedDocClassificationUI.Value : null;
                // Documents whose ids are already held in the model are sent so the search can
                // leave them out; with no ids an empty list is sent rather than null.
                searchDocumentsMessage.QueryParameters.DocIds = ((Model.DocsIds.ChildNodesCount > 0) ? GetIds() : new StringListDataRecord());
                // Adds the user, their teams and their business units so only documents visible to
                // them are returned; this must run before the call below.
                FillExtraQueryParameters(searchDocumentsMessage.QueryParameters);
                var searchDocumentsResponseMessage = client.SearchDocuments(searchDocumentsMessage);

                if (maintainPreviousValues)
                    DocumentsModelsAdapter.Transform(Model.CompanyDocuments.Value, searchDocumentsResponseMessage.QueryResult);
                else
                    Model.CompanyDocuments.Value = DocumentsModelsAdapter.Transform((NodeBase<DocumentModelValueNode>)null, searchDocumentsResponseMessage.QueryResult);
            }

            // Runs after every search because the returned rows can lack a type description.
            UpdateDocClassifDescriptions();
        }

        /// <summary>
        /// Constrói uma lista com os Ids dos docs preenchidos no modelo, para que na pesquisa seja possível ignorá-los.
        /// </summary>
        /// <returns></returns>
        private StringListDataRecord GetIds()
        {
            var idsList = new StringListDataRecord();

            string childNode;
            foreach (var docId in Model.DocsIds.Value.ChildNodes)
            {
                childNode = docId;
                idsList.Add(childNode);
            }

            return idsList;
        }

        /// <summary>
        /// Ações efectuadas quando o utilizador seleciona o parginador da grid para avançar paar uma nova página.
        /// </summary>
        /// <param name="startIdx">Indice a partir do qual os documentos são carregados em memória</param>
        /// <param name="endIdx">Indice até onde os documentos são carregados em memória</param>
        /// <param name="pageNumber">Número da página actual</param>
        /// <returns></returns>
        protected override ActionResult GridAddCompanyDocumentsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;

            // A fetch happens only when the requested page ends beyond the rows already held in
            // the model; pages inside the loaded range are served from memory with no service
            // call.
            if (endIdx > Model.CompanyDocuments.Value.ChildNodesCount)
            {
                // Fetch the next block: the new window starts one past the last loaded row and
                // ends at the requested endIdx or one configured block further, whichever is
                // larger. With a block of 50 and rows 1-50 loaded, asking for page 2 (endIdx 100)
                // loads rows 51-100.
                Model.StartIdx.Value = Model.EndIdx.Value + 1;

                int prevEndIndex = Model.EndIdx.Value.Value;

                Model.EndIdx.Value = Math.Max(endIdx, (Model.EndIdx.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);

                // If the new end does not move past the old one, no search is made, so the same
                // range is never fetched twice.
                if (prevEndIndex < Model.EndIdx.Value.Value)
                    PerformSearch(true);
            }

            RefreshGrid();

            return new EmptyResult();
        }

        #region Regras de negócio

        /// <summary>
        /// Método que verifica se existem documentos do tipo "Publicado" seleccionados.
        /// </summary>
        /// <returns></returns>
        private bool CheckDocuments()
        {
            MessageType messageType = Fenlalio.CommonLibrary.Messages.MessageType.Success;
            string messageText = CommonLibrarySentences.MessagesMessages.AddCompanyDocumentSupportConfirmSelectionValidation.Value;

            // With nothing selected, no service check is made and the default validation message
            // from above is shown.
            if (Model.SelectedDocs.Value.ChildNodesCount > 0)
            {
                var docIds = new CustomListDataContract<long>();

                foreach (var docIdNode in Model.SelectedDocs.Value.ChildNodes)
                    docIds.Add(docIdNode.Value.Value);

                // When the check fails, messageType and messageText now hold what the helper
                // returned, and that message is shown below.
                if (DocHelper.DocumentsAvailableWithMessage(docIds, out messageType, out messageText, false, false))
                    return true;
            }

            AddMessageToPanel(messageType, messageText);

            return false;
        }

        #endregion

        /// <summary>
        /// Ações efectuadas ao adicionar documentos.
        /// </summary>
        /// <returns></returns>
        public ActionResult OnAddDocuments(string popupModelKey)
        {
            DocumentEditModel model = null;
            MVCInstanceModelBase modelBase = GetModelInstance<MVCInstanceModelBase>(popupModelKey);

            if (modelBase is DocumentEditModel)
                model = (DocumentEditModel)modelBase;

            // Makes sure the list exists even when no search is made below.
            if (!Model.CompanyDocuments.HasValue)
                Model.CompanyDocuments.Value = new NodeBase<DocumentModelValueNode>();

            // A search is made only when the popup returned a document edit model; any other
            // model, or none, leaves the grid unchanged.
            if (model != null)
            {
                PerformSearch(false);
                RefreshGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Método que preenche o AutoComplete de "DocClassification".
        /// </summary>
        /// <param name="inputString">Texto introduzido no AutoComplete.</param>
        /// <returns></returns>
        public ActionResult DocClassificationAutoCompleteAction(string inputString)
        {
            Model.FilteredDocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();

            // Matching ignores case and finds the typed text anywhere in the description; an empty
            // input keeps every entry, and a null input throws.
            foreach (var docClassifEntry in Model.DocClassificationEntries.Value)
                if (docClassifEntry.Value.Desc.Value.ToUpper().Contains(inputString.ToUpper()))
                    Model.FilteredDocClassificationEntries.Value.AddChildNode(docClassifEntry);

            InitializeDocClassifLookupElement();

            using (var response = base.CreateHtmlTextWriter())
            {
                _lkpDocClassifLookup.AutoComplete.Render(response);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Método que refresca o Lookup da DocClassification.
        /// </summary>
        /// <param name="docClassifDesc">Descrição do tipo de documento.</param>
        /// <param name="docClassifUI">UI do tipo de documento.</param>
        /// <returns></returns>
        public ActionResult RefreshDocClassifLookup(string docClassifDesc, string docClassifUI)
        {
            //Ao fazer refresh, vamos colocar directamente o UI de volta ao modelo, devido a limitações de pós backs.
            Model.SelectedDocClassificationDesc.Value = docClassifDesc;
            Model.SelectedDocClassificationUI.Value = docClassifUI;

            InitializeDocClassifLookupElement();

            using (var response = base.CreateHtmlTextWriter())
            {
                //Renderiza apenas o lookup
                _lkpDocClassifLookup.Render(response);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Método que refresca o Lookup da DocClassification, dentro de uma Modal Popup.
        /// </summary>
        /// <param name="popupModelKey">Key do modelo da popup do lookup. Este parâmetro é utilizado quando a página onde está o lookup é aberta dentro de uma popup para saber qual a instância do modelo pai.</param>
        /// <returns></returns>
        public ActionResult RefreshDocClassifLookupModal(string popupModelKey)
        {
            //Caso retorne da popup, não havendo resultado seleccionado, os campos de "DocClassification" devem ficar vazios.
            Model.SelectedDocClassificationDesc.Value = "";
            // Cleared first so that closing the popup without a choice leaves both fields empty.
            Model.SelectedDocClassificationUI.Value = null;

            if (popupModelKey != null)
            {
                SelectDocClassificationModel popModelInst = GetModelInstance<SelectDocClassificationModel>(popupModelKey);
                if (popModelInst != null)
                {
                    Model.SelectedDocClassificationDesc.Value = popModelInst.SelectedDocClassificationDesc.Value;
                    Model.SelectedDocClassificationUI.Value = popModelInst.SelectedDocClassificationUniqueIdentifier.Value;
                }
            }

            InitializeDocClassifLookupElement();

            using (var response = base.CreateHtmlTextWriter())
            {
                //Renderiza apenas o lookup
                _lkpDocClassifLookup.Render(response);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Método que actualiza as descrições do tipo de documento, utilizando a "UI", sendo esta percorrida para restruições por unique identifier.
        /// Há lacunas por vezes na descrição do tipo de documento. Este método resolve esta lacuna.
        /// </summary>
        private void UpdateDocClassifDescriptions()
        {
            StringListDataRecord uiList = new StringListDataRecord();

            if (Model.CompanyDocuments != null && Model.CompanyDocuments.HasValue)
            {
                foreach (var doc in Model.CompanyDocuments.Value)
                {
                    if (doc != null && doc.HasValue)
                    {
                        // Every row first gets "-" so a type unknown to the support data still
                        // shows a placeholder rather than an old description.
                        doc.Value.DocClassificationDesc.Value = "-";

                        //Guarda todos os "UI"'s para actualizar corectamente as descrições.
                        if (doc.Value.DocClassificationUI != null && doc.Value.DocClassificationUI.HasValue && !uiList.Contains(doc.Value.DocClassificationUI.Value))
                            uiList.Add(doc.Value.DocClassificationUI.Value);
                    }
                }
            }

            string desc;

            // With no type ids the support data service is not called at all.
            if (uiList.Count > 0)
            {
                using (var client = new SupportDataServiceClient())
                {
                    var msg = new DocClassificationsByUniqueIDsRequestMessage(CurrentUserContext);
                    msg.Language = CurrentUserContext.CurrentLanguage;
                    msg.UniqueIDs = uiList;

                    var response = client.DocClassificationsByUniqueIDs(msg);

                    if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                    {
                        foreach (var doc in Model.CompanyDocuments.Value)
                        {
                            if (doc != null && doc.HasValue && doc.Value.DocClassificationUI != null && doc.Value.DocClassificationUI.HasValue)
                            {
                                desc = null;

                                foreach (var classif in response.QueryResult.Items)
                                {
                                    if (doc.Value.DocClassificationUI.Value == classif.UniqueIdentifier)
                                    {
                                        desc = classif.Description;
                                        break;
                                    }
                                }
                                // Rows whose type was not returned keep the "-" placeholder.
                                if (desc != null)
                                    doc.Value.DocClassificationDesc.Value = desc;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the visibility filters of the search: the current user, the user's teams and the
        /// user's business units within the current company. An empty or failed lookup leaves the
        /// matching list empty rather than null.
        /// </summary>
        private void FillExtraQueryParameters(SearchDocumentsQueryParametersDataContract queryPrms)
        {
            /*Passar o utilizador na busca*/
            queryPrms.UserCodes = new StringListDataRecord() { CurrentUserContext.UserCode };

            /*Preenche o grupo de utilizadores do utilizador para fazer restrição na pesquisa*/
            queryPrms.UsersGroupUniqueIDs = new StringListDataRecord();
            queryPrms.BusinessUnitUniqueIDs = new StringListDataRecord();
            using (var usersGroupClient = new ProcedureTeamsServiceClient())
            {
                var usersGroupMsg = new UsersGroupGetUsersGroupsByCompanyAndUserRequestMessage(CurrentUserContext);
                usersGroupMsg.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                usersGroupMsg.UserCode = CurrentUserContext.UserCode;
                var usersGroupResp = usersGroupClient.UsersGroupGetUsersGroupsByCompanyAndUser(usersGroupMsg);

                if (usersGroupResp != null && usersGroupResp.QueryResult != null && usersGroupResp.QueryResult.Items != null && usersGroupResp.QueryResult.Items.Count > 0)
                {
                    foreach (var usersGroup in usersGroupResp.QueryResult.Items)
                    {
                        queryPrms.UsersGroupUniqueIDs.Add(usersGroup.UniqueIdentifier);
                    }
                }
            }

            /*Preenche a unidade a que o utilizador pertence*/
            using (var busUnitClient = new BusinessunitsServiceClient())
            {
                var busUnitMsg = new BusinessUnitGetBusinessUnitsByCompanyAndUserRequestMessage(CurrentUserContext);
                busUnitMsg.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                busUnitMsg.UserCode = CurrentUserContext.UserCode;
                var busUnitResp = busUnitClient.BusinessUnitGetBusinessUnitsByCompanyAndUser(busUnitMsg);

                if (busUnitResp != null && busUnitResp.QueryResult != null && busUnitResp.QueryResult.Items != null && busUnitResp.QueryResult.Items.Count > 0)
                {
                    foreach (var busUnit in busUnitResp.QueryResult.Items)
                    {
                        queryPrms.BusinessUnitUniqueIDs.Add(busUnit.BusinessUnitUniqueIdentifier);
                    }
                }
            }
        }
    }
}
