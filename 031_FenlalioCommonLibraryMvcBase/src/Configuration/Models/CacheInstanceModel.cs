/*
 * Adds persistence to the cache instance model through the configuration service's
 * create-update-delete call and its get-by-id query. Each method builds a request from the current
 * user context and opens a ConfigurationServiceClient in a using block for a single call. Where a
 * result comes back, ConfigurationModelsAdapter maps it onto a model. Persist picks create or
 * update from IsNew, Delete removes one or many entities by Id, and GetById loads a fresh model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    [Serializable]
    public class CacheInstanceModel : CacheInstanceModelGenerated
    {
        public void Persist()
        {
            CUDCacheInstanceRequestMessage request = new CUDCacheInstanceRequestMessage(UserContext.CurrentUserContext);
            // A new model goes into EntitiesToCreate and an existing one into EntitiesToUpdate, so
            // each request fills only one of the two lists.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CacheInstanceCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CacheInstanceCreateDataContract>();
                request.EntitiesToCreate.Items.Add(ConfigurationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CacheInstanceUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CacheInstanceUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(ConfigurationModelsAdapter.TransformToUpdate(this));
            }
            CUDCacheInstanceResponseMessage response = null;
            using (ConfigurationServiceClient client = new ConfigurationServiceClient())
            {
                response = client.CUDCacheInstance(request);
            }
            // IsNew is checked again so the result is read from the same list the request used.
            // The first returned entity is copied back onto this model, and First throws if that
            // list is empty.
            if (this.IsNew)
            {
                ConfigurationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                ConfigurationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDCacheInstanceRequestMessage request = new CUDCacheInstanceRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            // The only entity listed is this model's Id, so the call deletes just this instance;
            // the response is not read.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (ConfigurationServiceClient client = new ConfigurationServiceClient())
            {
                client.CUDCacheInstance(request);
            }
        }

        /// <summary>
        /// Sends all the given ids in one request. They are added exactly as given, so duplicates
        /// or an empty sequence reach the service unchanged.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDCacheInstanceRequestMessage request = new CUDCacheInstanceRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (ConfigurationServiceClient client = new ConfigurationServiceClient())
            {
                client.CUDCacheInstance(request);
            }
        }

        public static CacheInstanceModel GetById(Int64 id)
        {
            CacheInstanceGetByIdRequestMessage request = new CacheInstanceGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Id = id;
            CacheInstanceGetByIdResponseMessage response;
            using (ConfigurationServiceClient client = new ConfigurationServiceClient())
            {
                response = client.CacheInstanceGetById(request);
            }
            // The result is mapped onto a newly constructed CacheInstanceModel, which starts from
            // the constructor's defaults before the adapter fills it.
            return ConfigurationModelsAdapter.Transform(new CacheInstanceModel(), response.QueryResult);
        }
    }
}
