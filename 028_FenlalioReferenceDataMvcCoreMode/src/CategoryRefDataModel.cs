/*
 * Wraps the generated category model with calls to the reference data service. Persist builds a
 * create or an update request depending on IsNew, sends it through CoreServiceClient, then writes
 * the returned entity back into this instance through CoreModelsAdapter. Delete sends a delete
 * request, either for this instance's Id or for a given sequence of ids. GetById asks the service
 * for one entity by code, version and norm, and adapts the result into a new model. Every call
 * builds its request with the current user context and disposes the client after a single service
 * call.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CategoryRefDataModel : CategoryRefDataModelGenerated
    {
        #region Persist

        /// <summary>
        /// Stores this instance through the reference data service.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Assigned before the request is built, because the transform calls below read from
            // this instance.
            DefaultLanguage.Value = defaultLanguage;
            CUDCategoryRefDataRequestMessage request =
                new CUDCategoryRefDataRequestMessage(UserContext.CurrentUserContext);
            
            // IsNew picks exactly one list to fill, with a single entry; the other list on the
            // request is left unset.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<Services.Contracts.Core.CategoryRefDataCreateDataContract>();
                request.EntitiesToCreate.Items = new CommonLibrary.Collections.CustomList<Services.Contracts.Core.CategoryRefDataCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<Services.Contracts.Core.CategoryRefDataUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CommonLibrary.Collections.CustomList<Services.Contracts.Core.CategoryRefDataUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so that the response is still readable after the
            // client is disposed.
            CUDCategoryRefDataResponseMessage response = null;
            using (CoreServiceClient client = new CoreServiceClient())
            {
                response = client.CUDCategoryRefData(request);
            }

            // IsNew is checked again here so that the response list read matches the request list
            // filled above; First() throws InvalidOperationException if that list comes back
            // empty.
            if (IsNew)
            {
                // The created entity returned by the call is copied back onto this instance
                // through the adapter.
                CoreModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                // Same write-back for the update case, taken from the updated list instead.
                CoreModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        #endregion Persist

        #region Delete

        /// <summary>
        /// Deletes this instance through the reference data service.
        /// </summary>
        public void Delete()
        {
            CUDCategoryRefDataRequestMessage request =
                new CUDCategoryRefDataRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CommonLibrary.Collections.CustomList<long>();
            // The two Value reads unwrap the Id node down to the long that the delete list holds.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // Disposed in the finally block even when the call throws, which has the same effect
            // as the using blocks in the other methods.
            CoreServiceClient client = new CoreServiceClient();
            try
            {
                // The response is ignored, so nothing about the deleted entity is written back
                // into this instance.
                client.CUDCategoryRefData(request);
            }
            finally
            {
                if(client != null)
                {
                    client.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes the items in the collection.
        /// </summary>
        /// <param name="ids"></param>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            // Batch form: every id goes into one request and one service call. An empty sequence
            // still sends a request, with an empty delete list.
            CUDCategoryRefDataRequestMessage request = 
                new CUDCategoryRefDataRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CoreServiceClient client = new CoreServiceClient())
            {
                client.CUDCategoryRefData(request);
            }
        }

        #endregion Delete

        #region Select

        /// <summary>
        /// The three key parts are passed through as given, with no checks here. A fresh model is
        /// returned, filled by the adapter from the query result.
        /// </summary>
        public static CategoryRefDataModel GetById(string code, string version, string norm)
        {
            CategoryRefDataGetByIdRequestMessage request =
                new CategoryRefDataGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Code = code;
            request.Version = version;
            request.Norm = norm;

            CategoryRefDataGetByIdResponseMessage result;
            using (CoreServiceClient client = new CoreServiceClient())
            {
                result = client.CategoryRefDataGetById(request);
            }

            return CoreModelsAdapter.Transform(new CategoryRefDataModel(), result.QueryResult);
        }
        #endregion Select

        /// <summary>
        /// GetById uses this constructor to create the instance that the adapter fills.
        /// </summary>
        public CategoryRefDataModel()
        {

        }

    }
}
