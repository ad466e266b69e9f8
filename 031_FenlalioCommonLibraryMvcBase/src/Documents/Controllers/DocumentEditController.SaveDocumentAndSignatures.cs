/*
 * Handles saving, signature removal, grid refresh, file download and user lookup for the document
 * edit controller. SaveDocument copies the classification and description into the edited
 * document, adds access owners from the selected users, user groups and business units unless all
 * users have access, then sends one create or update request to the documents service and copies
 * the returned entity back into the model. DeleteSignaturesInternal removes the selected
 * signatures from the grid list and from the document, then calls RefreshSignaturesGridInternal,
 * which writes the grid's HTML straight into the response. DownloadInternal either writes a
 * redirect to the file URL or posts a message to the panel.
 */
using Newtonsoft.Json;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Messages;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : DocumentEditControllerGenerated
    {
        /// <summary>
        /// Saves the edited document through the documents service.
        /// </summary>
        private void SaveDocument()
        {
            // An empty classification description blanks the classification value that is copied
            // into the model just below.
            if (string.IsNullOrEmpty(SaveDocClassifDesc))
            {
                this.SaveDocClassifUI = string.Empty;
            }

            base.Model.DocumentToEdit.Value.DocClassificationUI.Value = this.SaveDocClassifUI;
            base.Model.DocumentToEdit.Value.Description.Value = this.SaveFileDescription;
            // This runs before the owner nodes are added, so the owners added afterwards come only
            // from the current user, group and business unit entries.
            base.Model.DocumentToEdit.Value.ClearDocAccessData();
            if (!base.Model.AllUsersHaveAccess.Value.Value)
            {
                // Users contribute their Code, while groups and business units below contribute
                // their UniqueIdentifier; each owner's OwnerType records which of the three lists
                // it came from.
                foreach (var entry in base.Model.UserEntries.Value)
                {
                    OwnerModelValueNode node = new OwnerModelValueNode();
                    node.Value = new OwnerModel();
                    node.Value.Code.Value = entry.Value.Code.Value;
                    node.Value.OwnerType.Value = "DocAccessUser";
                    base.Model.DocumentToEdit.Value.Owners.Value.AddChildNode(node);
                }
                foreach (var entry in base.Model.UsersGroupEntries.Value)
                {
                    OwnerModelValueNode node = new OwnerModelValueNode();
                    node.Value = new OwnerModel();
                    node.Value.Code.Value = entry.Value.UniqueIdentifier.Value;
                    node.Value.OwnerType.Value = "DocAccessUsersGroup";
                    base.Model.DocumentToEdit.Value.Owners.Value.AddChildNode(node);
                }
                foreach (var entry in base.Model.BusinessUnitEntries.Value)
                {
                    OwnerModelValueNode node = new OwnerModelValueNode();
                    node.Value = new OwnerModel();
                    node.Value.Code.Value = entry.Value.UniqueIdentifier.Value;
                    node.Value.OwnerType.Value = "DocAccessBusinessUnit";
                    base.Model.DocumentToEdit.Value.Owners.Value.AddChildNode(node);
                }
            }

            // Inside a community the client targets the address in the
            // CommunityDocumentsEndpointURL app setting; otherwise the parameterless constructor's
            // default endpoint is used.
            var client = this.Model.InCommunity.Value.Value ?
                new DocumentsServiceClient(
                new EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])) :
                new DocumentsServiceClient();

            // The using block disposes the client once the request and the copy back into the
            // model are done.
            using (client)
            {
                //populate request message.
                var cUDDocumentHumanTaskDataRequestMessage =
                        new CUDDocumentRequestMessage(this.CurrentUserContext);

                // IsNew picks the request list: a new document fills only EntitiesToCreate and an
                // existing one only EntitiesToUpdate, each with exactly one item.
                if (base.Model.DocumentToEdit.Value.IsNew)
                {
                    cUDDocumentHumanTaskDataRequestMessage.EntitiesToCreate = new CustomListDataContract<DocumentCreateDataContract>();
                    cUDDocumentHumanTaskDataRequestMessage.EntitiesToCreate.Items = new CustomList<DocumentCreateDataContract>()
                    {
                        DocumentsModelsAdapter.TransformToCreate(base.Model.DocumentToEdit.Value)
                    };
                }
                else
                {
                    cUDDocumentHumanTaskDataRequestMessage.EntitiesToUpdate = new CustomListDataContract<DocumentUpdateDataContract>();
                    cUDDocumentHumanTaskDataRequestMessage.EntitiesToUpdate.Items = new CustomList<DocumentUpdateDataContract>()
                    {
                        DocumentsModelsAdapter.TransformToUpdate(base.Model.DocumentToEdit.Value)
                    };
                }

                // Use Service
                var response = client.CUDDocument(cUDDocumentHumanTaskDataRequestMessage);

                //Transform response and set to the UI data context
                if (base.Model.DocumentToEdit.Value.IsNew)
                {
                    // The first returned entity is written back into the edited document, so a
                    // newly created document takes on the values the service returns; First()
                    // throws if the returned list is empty.
                    DocumentsModelsAdapter.Transform(base.Model.DocumentToEdit.Value, response.CreatedEntities.Items.First());
                }
                else
                {
                    DocumentsModelsAdapter.Transform(base.Model.DocumentToEdit.Value, response.UpdatedEntities.Items.First());     
                }
            }
        }

        /// <summary>
        /// Returns the re-rendered grid when a selection existed, otherwise an EmptyResult with
        /// nothing written.
        /// </summary>
        protected override ActionResult DeleteSignaturesInternal()
        {
            ActionResult result = null;
            bool toRefresh = false;
            if (base.Model.SelectedSignatures.HasValue)
            {
                toRefresh = true;
                foreach (var item in base.Model.SelectedSignatures.Value)
                {
                    // Each selected Id removes the matching node from both the grid's signature
                    // list and the document's own signatures; because both lookups use First(), an
                    // Id missing from either list throws InvalidOperationException.
                    base.Model.DocumentSignatures.Value.RemoveChildNode(base.Model.DocumentSignatures.Value.Where(c => c.Value.Id.Value.Value.Equals(item.Value.Value)).First());
                    base.Model.DocumentToEdit.Value.Signatures.Value.RemoveChildNode(base.Model.DocumentToEdit.Value.Signatures.Value.Where(c => c.Value.Id.Value.Value.Equals(item.Value.Value)).First());
                }
            }
            // The signed flag is cleared whenever the document has no signatures left, even when
            // nothing was selected in this call.
            if ((base.Model.DocumentToEdit.Value.Signatures == null) || (!base.Model.DocumentToEdit.Value.Signatures.HasValue) || (base.Model.DocumentToEdit.Value.Signatures.Value.ChildNodesCount == 0))
            {
                base.Model.DocumentToEdit.Value.IsSigned.Value = false;
            }

            if (toRefresh)
            {
                result = this.RefreshSignaturesGridInternal();
            }
            else
            {
                result = new EmptyResult();
            }
            return result;
        }

        protected override ActionResult RefreshSignaturesGridInternal()
        {
            //Update GRID
            this.InitializeSignaturesGridElement();
            // The grid HTML goes directly into the response output, which is why the action
            // returns an EmptyResult rather than a view.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdSignaturesGrid.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Redirects the response to the document's download URL when the document is available,
        /// otherwise shows the returned message on the panel
        /// </summary>
        /// <returns>An instance of an ActionResult usually an EmptyResult</returns>
        protected override ActionResult DownloadInternal()
        {
            MessageType type = MessageType.Error;
            string message = null;
            
             // The two branches differ only in the final flag, which is true only when InCommunity
             // has a value and that value is true; a missing InCommunity takes the false branch.
             bool isAvailable = base.Model.InCommunity.HasValue && (bool)base.Model.InCommunity.Value ?
                DocHelper.DocumentAvailableWithMessage(base.Model.DocumentToEdit.Value.Id.Value, null, out type, out message, true) :
                DocHelper.DocumentAvailableWithMessage(base.Model.DocumentToEdit.Value.Id.Value, null, out type, out message, false);

            if (isAvailable){
                using (var responseWriter = this.CreateHtmlTextWriter())
                {
                    // The same community flag selects the download URL, so availability is checked
                    // and the file is fetched in the same place.
                    base.WriteRedirectToUrl(responseWriter, ArchiveHelper.GetRetrieveFileURL(base.Model.DocumentToEdit.Value.Id.Value.Value, base.Model.InCommunity.HasValue && (bool)base.Model.InCommunity.Value, false));
                }
            }
            else
            {
                // The type and message shown here are the out values set by the availability
                // check, replacing the Error and null set above.
                base.AddMessageToPanel(type, message);
            }
            return new EmptyResult();
        }

        protected override string GetUser(object parameter0)
        {
            // The parameter's string form is passed to DocHelper.GetUser and its result is
            // returned unchanged; a null parameter throws NullReferenceException here.
            string retVal = parameter0.ToString();
            retVal = DocHelper.GetUser(retVal);
            return retVal;
        }
    }
}
