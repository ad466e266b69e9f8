/*
 * Gives the document entity its persistence and access-owner operations. Persist, both Delete
 * overloads and GetById each build a request carrying the current user context. Each one makes a
 * single call through a DocumentsServiceClient that is disposed right after that call. Persist and
 * GetById then map the reply back through DocumentsModelsAdapter. The GetDocAccess methods filter
 * the Owners tree by OwnerType, and ClearDocAccessData uses them to pick the owner nodes it
 * detaches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary> 
    /// The Document domain entity. 
    /// </summary>
    [Serializable]
    public class DocumentModel : DocumentModelGenerated 
    {
        /// <summary>
        /// IsNew decides whether the request carries a create or an update. The stored entity from
        /// the reply is then copied onto this same instance, so values set by the service show up
        /// on the caller's object.
        /// </summary>
        public void Persist()
        {
            CUDDocumentRequestMessage request = new CUDDocumentRequestMessage(UserContext.CurrentUserContext);

            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<DocumentCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<DocumentCreateDataContract>();
                request.EntitiesToCreate.Items.Add(DocumentsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<DocumentUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<DocumentUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(DocumentsModelsAdapter.TransformToUpdate(this));
            }

            CUDDocumentResponseMessage response = null;
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                response = client.CUDDocument(request);
            }

            // Update back domain information
            if (IsNew)
            {
                // IsNew is read again to pick the response list that matches the request branch
                // above. First() throws if that list holds no entity.
                DocumentsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                DocumentsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this document by sending its id as a one-item delete list. The id must be
        /// present, since it is read through two Value levels.
        /// </summary>
        public void Delete()
        {
            CUDDocumentRequestMessage request = new CUDDocumentRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                client.CUDDocument(request);
            }
        }
        /// <summary>Delete list of Document</summary>
        /// <param name="ids">Ids of the Document to delete</param>
        public static void Delete(IEnumerable<long> ids)
        {
            // All ids go in one request, so a single service call covers the whole sequence.
            CUDDocumentRequestMessage request = new CUDDocumentRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                client.CUDDocument(request);
            }
        }

        /// <summary>
        /// Maps the query result onto a newly constructed DocumentModel and returns that instance.
        /// </summary>
        public static DocumentModel GetById(long id)
        {
            DocumentGetByIdRequestMessage request = new DocumentGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            DocumentGetByIdResponseMessage response = null;
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                response = client.DocumentGetById(request);
            }

            return DocumentsModelsAdapter.Transform(new DocumentModel(), response.QueryResult);
        }

        /// <summary>
        /// The == test is an exact, case-sensitive string match. ToArray takes a snapshot, so
        /// callers can remove the returned nodes from Owners without altering a sequence that is
        /// still being read.
        /// </summary>
        public OwnerModelValueNode[] GetDocAccessUsers()
        {
            return (from OwnerModelValueNode owner in this.Owners.Value where owner.Value.OwnerType.Value == "DocAccessUser" select owner).ToArray();
        }

        public OwnerModelValueNode[] GetDocAccessUsersGroups()
        {
            // Same filter as GetDocAccessUsers, applied to group owners.
            return (from OwnerModelValueNode owner in this.Owners.Value where owner.Value.OwnerType.Value == "DocAccessUsersGroup" select owner).ToArray();
        }

        public OwnerModelValueNode[] GetDocAccessBusinessUnits()
        {
            return (from OwnerModelValueNode owner in this.Owners.Value where owner.Value.OwnerType.Value == "DocAccessBusinessUnit" select owner).ToArray();
        }

        /// <summary>
        /// Removes user, group and business-unit access owners and leaves owners of any other type
        /// in place.
        /// </summary>
        public void ClearDocAccessData()
        {
            OwnerModelValueNode[] docUsERStest = null;
            OwnerModelValueNode[] docUsersGroupsTest = null;
            OwnerModelValueNode[] docBusinessUnitsTest = null;
            // HasValue is checked first because the three filters read Owners.Value without
            // checking it. With no owners, nothing is removed.
            if (this.Owners.HasValue && this.Owners.Value.Count() > 0)
            {
                docUsERStest = GetDocAccessUsers();
                docUsersGroupsTest = GetDocAccessUsersGroups();
                docBusinessUnitsTest = GetDocAccessBusinessUnits();

                // The arrays were filled before any removal, so detaching nodes here does not
                // disturb the filtering.
                foreach (OwnerModelValueNode owner in docUsERStest)
                {
                    this.Owners.Value.RemoveChildNode(owner);
                }
                foreach (OwnerModelValueNode owner in docUsersGroupsTest)
                {
                    this.Owners.Value.RemoveChildNode(owner);
                }
                foreach (OwnerModelValueNode owner in docBusinessUnitsTest)
                {
                    this.Owners.Value.RemoveChildNode(owner);
                }
            }
        }
    }
}
