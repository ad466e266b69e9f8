/*
 * Connects a file entity model to the documents service. Each operation builds a request message
 * carrying the current user context and sends it through a DocumentsServiceClient that is disposed
 * after its single call. Results are mapped back with DocumentsModelsAdapter. Persist chooses
 * create or update from IsNew, then overwrites this instance with the entity the service returns,
 * so values set by the service reach the model. The instance Delete and the static Delete send
 * only identifiers, and GetById builds a fresh FileModel from the query result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class FileModel : FileModelGenerated
    {
        /// <summary>
        /// Sends this model as a create when IsNew is true and as an update otherwise, then copies
        /// the first returned entity of the matching kind back onto this instance.
        /// </summary>
        public void Persist()
        {
            CUDFileRequestMessage request = new CUDFileRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<FileCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FileCreateDataContract>();
                request.EntitiesToCreate.Items.Add(DocumentsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<FileUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FileUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(DocumentsModelsAdapter.TransformToUpdate(this));
            }
            CUDFileResponseMessage response = null;
            using (DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient())
            {
                response = documentsServiceClient.CUDFile(request);
            }
            // IsNew is read again before the result is applied, and nothing in this method changes
            // it between the two checks, so the list read here is the one filled in the request.
            // An empty result list makes First throw InvalidOperationException.
            if (IsNew)
            {
                DocumentsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                DocumentsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        /// <summary>
        /// Deletes the entity named by this model's Id, which must hold a value; the model's own
        /// fields are not changed.
        /// </summary>
        public void Delete()
        {
            CUDFileRequestMessage request = new CUDFileRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient();
            try
            {
                documentsServiceClient.CUDFile(request);
            }
            finally
            {
                if (documentsServiceClient != null)
                {
                    documentsServiceClient.Dispose();
                }
            }
        }
        /// <summary>
        /// Deletes every id in the sequence with one service call; an empty sequence sends a
        /// request with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDFileRequestMessage request = new CUDFileRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient())
            {
                documentsServiceClient.CUDFile(request);
            }
        }
        /// <summary>
        /// Fetches one file by id and maps the query result into a newly constructed FileModel.
        /// </summary>
        public static FileModel GetById(long id)
        {
            FileGetByIdRequestMessage request = new FileGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            FileGetByIdResponseMessage response = null;
            using (DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient())
            {
                response = documentsServiceClient.FileGetById(request);
            }
            return DocumentsModelsAdapter.Transform(new FileModel(), response.QueryResult);
        }
    }
}
