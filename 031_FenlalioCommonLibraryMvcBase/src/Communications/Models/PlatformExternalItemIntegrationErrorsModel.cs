/*
 * Wraps one integration-error record in a serializable model that saves, deletes and loads itself
 * through the communications service. Each operation builds a request stamped with the current
 * user context and opens a service client for a single call, then disposes it. The adapter maps
 * the model to the service's data contracts and back. Saving sends either a create or an update
 * depending on IsNew, then copies the entity the service returns back into the model. The
 * value-node, collection and validator types below add only constructors to their base types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class PlatformExternalItemIntegrationErrorsModel : PlatformExternalItemIntegrationErrorsModelGenerated
    {
        public void Persist()
        {
            // One CUD request message can carry creates, updates and deletes. Only the list that
            // matches the model's state is filled, so the service receives a single-item batch.
            CUDPlatformExternalItemIntegrationErrorsRequestMessage request = new CUDPlatformExternalItemIntegrationErrorsRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
				// Both the wrapper and its Items list are assigned here before Add, so the item
				// has a list to go into.
				request.EntitiesToCreate = new CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<PlatformExternalItemIntegrationErrorsCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CommunicationsModelsAdapter.TransformToCreate(this));
            }
            else
            {
				request.EntitiesToUpdate = new CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<PlatformExternalItemIntegrationErrorsUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(this));
            }
            CUDPlatformExternalItemIntegrationErrorsResponseMessage response;
            using (CommunicationsServiceClient proxy = new CommunicationsServiceClient())
            {
                response = proxy.CUDPlatformExternalItemIntegrationErrors(request);
            }
            // IsNew is read again rather than cached. Nothing between the two checks changes the
            // model, so this branch matches the list filled above.
            if (IsNew)
            {
                // Transforming the service's returned entity into this model keeps the model in
                // step with what was stored. First() throws if the response holds no entity.
                CommunicationsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommunicationsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDPlatformExternalItemIntegrationErrorsRequestMessage request = new CUDPlatformExternalItemIntegrationErrorsRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Deletion goes by the model's stored id alone, and no other field is sent.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            var proxy = new CommunicationsServiceClient();
            try  
            {
                // The response is not read, so the model itself is left unchanged after the
                // delete.
                var response = proxy.CUDPlatformExternalItemIntegrationErrors(request);

            }  
            finally  
            {
				// Disposal sits in finally so the client is released even when the service call
				// throws.
				if(proxy != null)
				{
                	((IDisposable)proxy).Dispose();
				}
            }
        }
		
        /// <summary>
        /// Sends every given id in one request and one service call. An empty sequence still makes
        /// the call, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDPlatformExternalItemIntegrationErrorsRequestMessage request = new CUDPlatformExternalItemIntegrationErrorsRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (CommunicationsServiceClient proxy = new CommunicationsServiceClient())
            {
                var response = proxy.CUDPlatformExternalItemIntegrationErrors(request);
            }
        }

        public static PlatformExternalItemIntegrationErrorsModel GetById(long id)
        {
            PlatformExternalItemIntegrationErrorsGetByIdRequestMessage request = new PlatformExternalItemIntegrationErrorsGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            PlatformExternalItemIntegrationErrorsGetByIdResponseMessage response;
            using (CommunicationsServiceClient proxy = new CommunicationsServiceClient())
            {
                response = proxy.PlatformExternalItemIntegrationErrorsGetById(request);
            }
            // The query result is mapped onto a fresh model, so callers get a model rather than
            // the raw contract.
            return CommunicationsModelsAdapter.Transform(new PlatformExternalItemIntegrationErrorsModel(), response.QueryResult);
        }
    }

    [Serializable]
    public class PlatformExternalItemIntegrationErrorsModelValueNode : PlatformExternalItemIntegrationErrorsModelValueNodeGenerated
    {
        public PlatformExternalItemIntegrationErrorsModelValueNode() { }

        public PlatformExternalItemIntegrationErrorsModelValueNode(PlatformExternalItemIntegrationErrorsModel value) : base(value) { }
    }

    [Serializable]
    public class PlatformExternalItemIntegrationErrorsModelCollection : PlatformExternalItemIntegrationErrorsModelCollectionGenerated
    {
        public PlatformExternalItemIntegrationErrorsModelCollection() { }
    }

    [Serializable]
    public class PlatformExternalItemIntegrationErrorsModelValueNodeCollectionValueNode : PlatformExternalItemIntegrationErrorsModelValueNodeCollectionValueNodeGenerated
    {
        public PlatformExternalItemIntegrationErrorsModelValueNodeCollectionValueNode() { }
    }

    [Serializable]
    public class PlatformExternalItemIntegrationErrorsModelValidator : PlatformExternalItemIntegrationErrorsModelValidatorGenerated
    {
        public PlatformExternalItemIntegrationErrorsModelValidator() { }
    }
}
