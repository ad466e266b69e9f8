/*
 * Creates, updates, deletes and loads request log records by calling LoggingServiceClient. Each
 * operation builds one request message tagged with UserContext.CurrentUserContext, makes a single
 * service call, and disposes the client afterwards. Persist uses IsNew to put this model in either
 * the create list or the update list, then copies the entity the service returns back onto the
 * model. The instance Delete sends this model's Id, the static Delete removes any number of ids in
 * one call, and GetById builds a fresh model from the service's query result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class MVCRequestLogModel : MVCRequestLogModelGenerated
    {
        public void Persist()
        {
            var request = new CUDMVCRequestLogRequestMessage(UserContext.CurrentUserContext);
            // IsNew decides which single list is filled; the other list stays unset, so one
            // request never creates and updates at once.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<MVCRequestLogCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<MVCRequestLogCreateDataContract>();
                request.EntitiesToCreate.Items.Add(LoggingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<MVCRequestLogUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<MVCRequestLogUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(LoggingModelsAdapter.TransformToUpdate(this));
            }

            CUDMVCRequestLogResponseMessage response = null;
            using (var client = new LoggingServiceClient())
            {
                response = client.CUDMVCRequestLog(request);
            }

            // IsNew is checked again so that the matching response list is read; its first entity
            // is copied onto this model, which brings back values the service set.
            if (this.IsNew)
                LoggingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                LoggingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        public void Delete()
        {
            var request = new CUDMVCRequestLogRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id is unwrapped twice to reach the long key that is sent for deletion.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            var client = new LoggingServiceClient();
            // The finally block disposes the client even when the call throws, as the using blocks
            // in the other methods do.
            try
            {
                client.CUDMVCRequestLog(request);
            }
            finally
            {
                if (client != null)
                {
                    client.Dispose();
                }
            }
        }

        /// <summary>
        /// Every id goes into one request message, so the whole sequence is deleted with a single
        /// service call and no model instances are needed.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDMVCRequestLogRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new LoggingServiceClient())
            {
                client.CUDMVCRequestLog(request);
            }
        }

        public static MVCRequestLogModel GetById(long id)
        {
            var request = new MVCRequestLogGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            MVCRequestLogGetByIdResponseMessage response = null;
            using (var client = new LoggingServiceClient())
            {
                response = client.MVCRequestLogGetById(request);
            }

            // The query result is mapped onto a new, empty model, which is then returned.
            return LoggingModelsAdapter.Transform(new MVCRequestLogModel(), response.QueryResult);
        }
    }
}
