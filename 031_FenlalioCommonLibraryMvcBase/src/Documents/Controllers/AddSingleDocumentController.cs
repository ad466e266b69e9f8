/*
 * Lets a user search a grid of documents, add newly uploaded ones to it, and pick one, either for
 * a popup's opener callback or, in TinyMCE mode, by sending the file's URL back to the opening
 * window. Index copies request flags into the model, runs a first search and then defers to the
 * base handler. The search, upload and paging handlers refill or extend Model.DocumentsToAdd and
 * then write the grid straight to the response. Paging state (page number, start and end row
 * indexes) and the filters live on the model, so they carry across requests. Selection checks that
 * the document is available before it either closes the popup or shows a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Messages;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
	public class AddSingleDocumentController : Generated.AddSingleDocumentControllerGenerated
	{
	    // Read from the model, so the limit set by Index also holds for the later search and paging
	    // requests, which are served by new controller instances.
	    private StringListDataRecord FinalBUList
	    {
	        // Example: "12,15" becomes a two-item list of "12" and "15", with no trimming of
	        // spaces. An empty or unset value gives null rather than an empty list.
	        get { return string.IsNullOrEmpty(Model.AttachementsFileId.Value) ? null : new StringListDataRecord(Model.AttachementsFileId.Value.Split(',')); }
	    }

        protected override ActionResult IndexInternal()
		{
            // Only the exact lower-case string "true" turns the mode on, so "True" counts as off.
            // Editor mode also forces SaveToCompanyDocs on.
            if (Request["TinyMCEMode"]!=null && "true".Equals(Request["TinyMCEMode"]))
            {
                Model.TinyMCEMode.Value = true;
                Model.SaveToCompanyDocs.Value = true;
            }
            else
            {
                Model.TinyMCEMode.Value = false;
            }

            if (Request["OnlyImages"] != null && "true".Equals(Request["OnlyImages"]))
            {
                Model.OnlyImages.Value = true;
            }
            else
            {
                Model.OnlyImages.Value = false;
            }

            // When the parameter is absent the storage type defaults to "File".
            // SelectDocumentInternal later treats "Public" differently when it builds the returned
            // URL.
            if (Request["StorageType"] != null)
            {
                Model.StorageType.Value = Request["StorageType"];
            }
            else
            {
                Model.StorageType.Value = "File";
            }

            string _fileId = null;
            if (Request["attachementsFileId"] != null)
            {
                _fileId = Request["attachementsFileId"];
            }
            else
            {
                _fileId = null;
            }

            // Only a non-empty id overwrites the model, so a missing or empty parameter leaves any
            // earlier filter value in place.
            if (!string.IsNullOrEmpty(_fileId))
            {
                Model.AttachementsFileId.Value = _fileId;
            }


            // Owner codes and types are likewise only replaced when the request supplies them.
            if (Request["CustomOwnerCodes"] != null)
            {
                Model.CustomOwnerCodes.Value = Request["CustomOwnerCodes"];
            }

            if (Request["CustomOwnerTypes"] != null)
            {
                Model.CustomOwnerTypes.Value = Request["CustomOwnerTypes"];
            }


            Model.DocumentsToAdd.Value = null;

             // The first search runs before base.IndexInternal, so the document list is already
             // filled when the base index handling runs.
             RefreshSearch(false);



            ActionResult indexResult = base.IndexInternal();

            // The caller id is joined with a leading '&', which assumes CallBackUrl already has a
            // query string. For example, id 42 appends "&CallerDocumentId=42".
            if(!string.IsNullOrEmpty(Request.QueryString["CallerDocumentId"]))
                 Model.CallBackUrl.Value += '&' + "CallerDocumentId" +'='+ Request.QueryString["CallerDocumentId"];

            return indexResult;
		}



        /// <summary>
        /// With false, paging is reset to page 0 and rows 1 to twice the page size, and the result
        /// list is replaced. With true, the current indexes are kept and the fetched rows are
        /// passed along with the existing list. Example: if DefaultGridPageSize is 10, the first
        /// search asks for rows 1 to 20, which is two pages ahead.
        /// </summary>
        private void RefreshSearch(bool mantainPreviousValues)
        {
            if (!mantainPreviousValues)
            {
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                // int.Parse throws if the DefaultGridPageSize setting is missing or not numeric;
                // the same setting is read again for paging and rendering.
                Model.EndIndex.Value = 2 * int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                DocumentSearchByExtRequestMessage request =
                    new DocumentSearchByExtRequestMessage(CurrentUserContext);


                request.QueryParameters = new DocumentSearchByExtQueryParametersDataContract();

                if (!string.IsNullOrEmpty(Model.SearchCriteria.Value))
                {
                    // The criteria is wrapped in percent signs on both sides, so "tax" is sent as
                    // "%tax%". An empty criteria leaves AllWords2Search unset.
                    request.QueryParameters.AllWords2Search ="%"+Model.SearchCriteria.Value+"%";
                }
                request.QueryParameters.OnlyImages = Model.OnlyImages.Value;
                request.QueryParameters.Code = UserContext.CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.AttachementIds = FinalBUList;
                request.QueryParameters.StorageType = Model.StorageType.Value;
                request.QueryParameters.StartIdx = (Model.StartIndex.Value == null) ? new long?() : Model.StartIndex.Value;
                request.QueryParameters.EndIdx = (Model.EndIndex.Value == null) ? new long?() : Model.EndIndex.Value;
                DocumentSearchByExtResponseMessage response = client.DocumentSearchByExt(request);

                // When previous values are kept, Transform receives the existing list and its
                // return value is not assigned, so the new rows have to end up in that existing
                // list.
                if (!mantainPreviousValues)
                {
                    Model.DocumentsToAdd.Value =
                        DocumentsModelsAdapter.Transform(new NodeBase<DocumentSearchByExtQueryResultSetModelValueNode>(),
                            response.QueryResult);
                }
                else
                {
                    DocumentsModelsAdapter.Transform(Model.DocumentsToAdd.Value, response.QueryResult);
                }

                // The list is never left null after a search, which lets the upload and paging
                // handlers call AddRange, AddChildNode and ChildNodesCount without checking.
                if (Model.DocumentsToAdd.Value == null)
                {
                    Model.DocumentsToAdd.Value = new NodeBase<DocumentSearchByExtQueryResultSetModelValueNode>();
                }
            }
        }




        protected override ActionResult SearchDocumentsInternal(FormCollection frmData)
        {
            RefreshSearch(false);

            // PageNumber is 0 at this point because RefreshSearch(false) has just reset it.
            return RefreshDocuments(Model.PageNumber.Value.Value);
        }

		/// <summary>
		/// The uploaded documents are appended to the current list without a new search. A
		/// DocumentUploaderModel contributes its whole DocumentList. Any other model goes to the
		/// alternate branch, which expects a DocumentAlternateUploadModel holding at least one
		/// document and takes only the first.
		/// </summary>
		protected override ActionResult OnDocumentsUploadedInternal()
		{
            DocumentUploaderModel _singleDocUploaderModel = null;
            DocumentAlternateUploadModel _alternativeDocUploaderModel = null;
            MVCInstanceModelBase _singleDocUploadModel = GetModelInstance<MVCInstanceModelBase>(OnDocumentsUploadedPopupModelKey);
            bool _isSignedDocUpload = false;
            string successMessage = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;
            if (_singleDocUploadModel is DocumentUploaderModel)
            {
                _singleDocUploaderModel = (DocumentUploaderModel)_singleDocUploadModel;
                DocHelper.GetDocumentSignAndUploadMessage(_singleDocUploaderModel, out _isSignedDocUpload);
            }
            if (_singleDocUploadModel is DocumentAlternateUploadModel)
            {
                _alternativeDocUploaderModel = (DocumentAlternateUploadModel)_singleDocUploadModel;
            }

            if (_singleDocUploaderModel != null)
            {

                Model.DocumentsToAdd.Value.AddRange(TransformModelUpload(_singleDocUploaderModel.DocumentList.Value));
            }
            else
            {
                Model.DocumentsToAdd.Value.AddChildNode(
                    TransformItem(_alternativeDocUploaderModel.Documents.Value.First()));
            }
            return RefreshDocuments(Model.PageNumber.Value.Value);



        }

        private List<DocumentSearchByExtQueryResultSetModelValueNode> TransformModelUpload(NodeBase<DocumentModelValueNode> nodeBase)
        {
            List<DocumentSearchByExtQueryResultSetModelValueNode> node = new List<DocumentSearchByExtQueryResultSetModelValueNode>();
            foreach (DocumentModelValueNode item in nodeBase)
            {
                node.Add(TransformItem(item));
            }
            return node;
        }

        /// <summary>
        /// Only these seven fields are copied into the grid row type; every other field of the new
        /// row keeps its default.
        /// </summary>
        private DocumentSearchByExtQueryResultSetModelValueNode TransformItem(
            DocumentModelValueNode item)
        {
            DocumentSearchByExtQueryResultSetModelValueNode doc = new DocumentSearchByExtQueryResultSetModelValueNode();
            doc.Value=new DocumentSearchByExtQueryResultSetModel();
           
            doc.Value.FileId.Value = item.Value.FileId.Value;
            doc.Value.Description.Value = item.Value.Description.Value;
            doc.Value.Name.Value = item.Value.Name.Value;
            doc.Value.UploadedDateTime.Value = item.Value.UploadedDateTime.Value;
            doc.Value.IsSigned.Value = item.Value.IsSigned.Value;
            doc.Value.Type.Value = item.Value.Type.Value;
            doc.Value.Id.Value = item.Value.Id.Value;

            return doc;
        }

        /// <summary>
        /// The grid is rendered directly into the response output. EmptyResult is returned because
        /// the markup has already been written. PageNumber must be set before
        /// InitializeGridAddDocumentElement, and the paginator is adjusted after it.
        /// </summary>
        public ActionResult RefreshDocuments(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeGridAddDocumentElement();



            // If the grid has no active paginator, it renders without the page number and page
            // size being applied.
            if (Model.PageNumber.Value.HasValue && this._grdGridAddDocument.ActivePaginator != null)
            {
                this._grdGridAddDocument.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                this._grdGridAddDocument.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            using (HtmlTextWriter textWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._grdGridAddDocument.Render(textWriter);
            }
            return new EmptyResult();
        }




		protected override ActionResult SelectDocumentInternal()
		{
            
            // The mode flag is always set by Index, so the nested Value is expected to be non-null
            // here.
            if (Model.TinyMCEMode.Value.Value)
            {
                MessageType messageType = default(MessageType);
                string content = null;

                if (DocHelper.DocumentAvailableWithMessage(SelectDocumentDocumentId, null, out messageType, out content))
                {

                    string fileId = SelectDocumentFileId;
                    string urlPublic = string.Empty;
                    // Public storage takes its URL from the archive client using the file id and
                    // name. Every other storage type builds a retrieve URL from the document id.
                    if (Model.StorageType.Value.Equals("Public"))
                    {
                        AlneDex.Archive.Client.ClientArchive archive = new AlneDex.Archive.Client.ClientArchive();
                        urlPublic = archive.RetrievePublicFileURI(fileId, SelectDocumentName);
                    }
                    else
                    {
                        urlPublic =  Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(SelectDocumentDocumentId.Value);
                    }

                    using (HtmlTextWriter scriptResponseOutput = CreateHtmlTextWriter())
                    {
                        
                        // Both values are JavaScript-string encoded, so quotes in a file name
                        // cannot end the '{0}' literal early.
                        WriteScript(string.Format("window.opener.addArquiveValue('{0}','{1}', true);self.close()", HttpUtility.JavaScriptStringEncode(SelectDocumentName), HttpUtility.JavaScriptStringEncode(urlPublic)), scriptResponseOutput);

                    }
                }
                else
                {
                    AddMessageToPanel(messageType, content);
                }
            }
            else
            {
                // Only documents already in the loaded list can be selected; First throws when the
                // id is not found.
                var item = Model.DocumentsToAdd.Value.Where(doc => doc.Value.Id.Value == SelectDocumentDocumentId.Value);
                
                DocumentSearchByExtQueryResultSetModel model = item.First().Value;

                MessageType messageType = default(MessageType);
                string content = null;

                if (DocHelper.DocumentAvailableWithMessage(model.Id.Value, null, out messageType, out content))
                {
					Model.DocumentSelectedId.Value = SelectDocumentDocumentId.Value;
					Model.DocumentSelectedName.Value = SelectDocumentName;
					Model.DocumentSelectedDescription.Value = model.Description.Value;
                    Model.DocumentFileId.Value = model.FileId.Value;

                  // The way the popup closes depends on whether the referrer page was opened as a
                  // modal. When there is no referrer, the non-modal close is used.
                  if (HttpContext.Request.UrlReferrer != null && HttpContext.Request.UrlReferrer.OriginalString.Contains("isModal=true") )
                        return CloseModalAndCallOpenerCallBackAction();
                    else
                       return base.CloseAndCallOpenerCallBackAction();
                }
                else
                {
                    AddMessageToPanel(messageType, content);
                }
            }
			// This is reached after the editor script has been written or after an availability
			// message has been queued.
			return new EmptyResult();
		}





        /// <summary>
        /// More rows are fetched only when the requested end index goes past the rows already
        /// loaded. Example: with page size 10 and 20 rows loaded (EndIndex 20), a request for
        /// endIdx 30 gives StartIndex 21 and EndIndex max(30, 30) = 30. Because 20 &lt; 30, rows 21
        /// to 30 are fetched and added to the list.
        /// </summary>
        protected override ActionResult GridAddDocumentGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.DocumentsToAdd.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;

                int len = Model.EndIndex.Value.Value;
                // EndIndex grows by at least one page size, or up to endIdx when that is further,
                // so a jump across several pages loads everything up to the target page.
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                if (len < Model.EndIndex.Value.Value)
                {
                    RefreshSearch(true);
                }

            }

             // The grid is rendered even when no fetch was needed, and RefreshDocuments has
             // already written the output, so its result is discarded.
             RefreshDocuments(pageNumber);
            return new EmptyResult();
        }


        private class PlainInstanceModel : MVCInstanceModelBase
        {
        }
    }
}
