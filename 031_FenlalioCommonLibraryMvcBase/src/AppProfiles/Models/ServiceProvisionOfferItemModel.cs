/*
 * Sends one offer item to the AppProfiles service and maps the reply back. Persist builds a create
 * or update request from this model through AppProfilesModelsAdapter, calls
 * CUDServiceProvisionOfferItem and copies the returned entity into this instance. The two Delete
 * methods send only ids. Each call builds its request under the current user context and opens its
 * own client, which is disposed when done.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public partial class ServiceProvisionOfferItemModel : ServiceProvisionOfferItemModelGenerated
	{ 
        /// <summary>
        /// Creates or updates entity that is mapped to this layer model
        /// </summary>
        public void Persist()
        {
            CUDServiceProvisionOfferItemRequestMessage request = new CUDServiceProvisionOfferItemRequestMessage(UserContext.CurrentUserContext);

            // IsNew decides which list is filled and the other is left unset, so the request
            // carries exactly one item, either to create or to update.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AppProfilesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionOfferItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionOfferItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(this));
            }

            CUDServiceProvisionOfferItemResponseMessage response = null;

            // The client is disposed as soon as the call returns; the response stays in the outer
            // variable for the copy-back below.
            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                response = client.CUDServiceProvisionOfferItem(request);
            }

            // IsNew is read again here, so it must still match the branch taken above for the
            // right result list to be read. First throws InvalidOperationException if the service
            // returns an empty list, and then the model is left unchanged.
            if (IsNew)
            {
                AppProfilesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AppProfilesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDServiceProvisionOfferItemRequestMessage request = new CUDServiceProvisionOfferItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value unwraps the id node to the long that the delete list holds, so the
            // model must already have an id. The service response is not read.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                client.CUDServiceProvisionOfferItem(request);
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDServiceProvisionOfferItemRequestMessage request = new CUDServiceProvisionOfferItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go into one request in the given order, duplicates included. An empty
            // sequence still sends a request with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                client.CUDServiceProvisionOfferItem(request);
            }
        }
	}
}
