/*
 * Reads, saves and deletes custom mail messages by sending requests to a communications service
 * client, using the adapter to convert between service contracts and this model. Every request is
 * built from the current user context. Persist picks create or update from IsNew and copies the
 * entity the service returns back onto the model. Delete sends ids, and GetById builds a fresh
 * model from a query result. Each call opens its own client in a using block, so the client is
 * disposed after that single request. The other classes here add nothing to their generated bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CustomMailMessageModel : CustomMailMessageModelGenerated
    {
        /// <summary>
        /// Persists the current model through the communications service.
        /// </summary>
        public void Persist()
        {
            CUDCustomMailMessageRequestMessage request = new CUDCustomMailMessageRequestMessage(UserContext.CurrentUserContext);

            // A new model fills only EntitiesToCreate and an existing one fills only
            // EntitiesToUpdate, each with exactly one item converted by the adapter, so one
            // request never mixes create and update.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CustomMailMessageCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CustomMailMessageCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CommunicationsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CustomMailMessageUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CustomMailMessageUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(this));
            }

            CUDCustomMailMessageResponseMessage response = null;

            using (CommunicationsServiceClient client = new CommunicationsServiceClient())
            {
                response = client.CUDCustomMailMessage(request);
            }

            // IsNew is read again to choose the response list that matches the list filled before
            // the call. The returned entity is then transformed onto this instance. First() throws
            // InvalidOperationException if the service returns an empty list.
            if (this.IsNew)
            {
                CommunicationsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommunicationsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDCustomMailMessageRequestMessage request = new CUDCustomMailMessageRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value unwraps the id to a long, so the model must already carry an id. The
            // service response is not read.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (CommunicationsServiceClient client = new CommunicationsServiceClient())
            {
                client.CUDCustomMailMessage(request);
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDCustomMailMessageRequestMessage request = new CUDCustomMailMessageRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go into one request. An empty sequence still sends a request, with an empty
            // delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CommunicationsServiceClient client = new CommunicationsServiceClient())
            {
                client.CUDCustomMailMessage(request);
            }
        }

        public static CustomMailMessageModel GetById(long id)
        {
            CustomMailMessageGetByIdRequestMessage request = new CustomMailMessageGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            CustomMailMessageGetByIdResponseMessage response;

            using (CommunicationsServiceClient client = new CommunicationsServiceClient())
            {
                response = client.CustomMailMessageGetById(request);
            }

            // The query result is transformed onto a new model, and the adapter's return value is
            // handed back as the result.
            return CommunicationsModelsAdapter.Transform(new CustomMailMessageModel(), response.QueryResult);
        }
    }

    [Serializable]
    public class CustomMailMessageModelValueNode : CustomMailMessageModelValueNodeGenerated
    {
        public CustomMailMessageModelValueNode()
        {
        }

        public CustomMailMessageModelValueNode(CustomMailMessageModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class CustomMailMessageModelCollection : CustomMailMessageModelCollectionGenerated
    {}

    [Serializable]
    public class CustomMailMessageModelValueNodeCollectionValueNode : CustomMailMessageModelValueNodeCollectionValueNodeGenerated
    {}

    [Serializable]
    public class CustomMailMessageModelValidator : CustomMailMessageModelValidatorGenerated
    {}
}
