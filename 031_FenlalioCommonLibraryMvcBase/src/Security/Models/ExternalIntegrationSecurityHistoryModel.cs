/*
 * Loads, saves and deletes external integration security history records by sending request
 * messages to the security service. Every operation builds a request that carries the current user
 * context. It then opens a SecurityServiceClient for a single call and disposes it once the call
 * returns or throws. Persist picks the create or update branch from IsNew and copies the first
 * entity the service returns back onto this instance through SecurityModelsAdapter. Deletes send
 * only ids, either this instance's own id or any given sequence. GetById fills a fresh model from
 * the query result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcBase.Security.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using VOC = Fenlalio.CommonLibrary.Common;
using CL = Fenlalio.CommonLibrary;

namespace Fenlalio.CommonLibrary.MvcBase.Security.Models
{
    [Serializable]
    public class ExternalIntegrationSecurityHistoryModel : ExternalIntegrationSecurityHistoryModelGenerated
    {
        public void Persist()
        {
            CUDExternalIntegrationSecurityHistoryRequestMessage request = new CUDExternalIntegrationSecurityHistoryRequestMessage(CL.MvcLib.STS.UserContext.CurrentUserContext);
            // New instances go into EntitiesToCreate and existing ones into EntitiesToUpdate, so
            // each request carries exactly one entity in one of the two lists.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new SOA.CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract>();
                request.EntitiesToCreate.Items = new Collections.CustomList<ExternalIntegrationSecurityHistoryCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SecurityModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new SOA.CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Collections.CustomList<ExternalIntegrationSecurityHistoryUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SecurityModelsAdapter.TransformToUpdate(this));
            }

            // The response is captured inside the using block and read after the client is
            // disposed.
            CUDExternalIntegrationSecurityHistoryResponseMessage response = null;
            using (SecurityServiceClient client = new SecurityServiceClient()) {
                response = client.CUDExternalIntegrationSecurityHistory(request);
            }

            // This must take the same branch as the first IsNew check, so the result is read from
            // the list that matches what was sent.
            if (this.IsNew)
            {
                // First throws InvalidOperationException if the service returns no created entity,
                // and in that case this instance is left unchanged.
                SecurityModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SecurityModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }

        }

        public void Delete()
        {
            CUDExternalIntegrationSecurityHistoryRequestMessage request = new CUDExternalIntegrationSecurityHistoryRequestMessage(CL.MvcLib.STS.UserContext.CurrentUserContext);
            
            request.EntitiesToDelete = new SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Collections.CustomList<long>();
            // The id is unwrapped through two Value levels to the raw long the request list holds.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // The try/finally does what the using blocks elsewhere do: the client is disposed even
            // when the call throws.
            SecurityServiceClient client = new SecurityServiceClient();
            try {
                client.CUDExternalIntegrationSecurityHistory(request);
            }
            finally {
                if (client != null) {
                    ((IDisposable)client).Dispose();
                }
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDExternalIntegrationSecurityHistoryRequestMessage request = new CUDExternalIntegrationSecurityHistoryRequestMessage(CL.MvcLib.STS.UserContext.CurrentUserContext);

            request.EntitiesToDelete = new SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Collections.CustomList<long>();
            // Every id in the sequence goes into one request, and an empty sequence still sends a
            // request with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SecurityServiceClient client = new SecurityServiceClient()) {
                client.CUDExternalIntegrationSecurityHistory(request);
            }
        }

        public static ExternalIntegrationSecurityHistoryModel GetById(long id)
        {
            ExternalIntegrationSecurityHistoryGetByIdRequestMessage getRequest = new ExternalIntegrationSecurityHistoryGetByIdRequestMessage(CL.MvcLib.STS.UserContext.CurrentUserContext);
            getRequest.Id = id;

            ExternalIntegrationSecurityHistoryGetByIdResponseMessage getResponse;
            using (SecurityServiceClient client = new SecurityServiceClient()) {
                getResponse = client.ExternalIntegrationSecurityHistoryGetById(getRequest);
            }

            // The adapter copies the service's QueryResult into a new model, which the method then
            // returns.
            return SecurityModelsAdapter.Transform(new ExternalIntegrationSecurityHistoryModel(), getResponse.QueryResult);
        }
    }
}
