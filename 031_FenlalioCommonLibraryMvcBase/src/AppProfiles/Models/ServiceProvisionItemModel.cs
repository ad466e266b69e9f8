/*
 * Adds persistence to the service provision item model. Persist and both Delete overloads each
 * build one CUD request that carries the current user context. They send it through a new
 * AppProfilesServiceClient that is disposed afterwards. Persist also copies the returned entity
 * back into this instance.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class ServiceProvisionItemModel : ServiceProvisionItemModelGenerated
	{
		public void Persist()
		{
			CUDServiceProvisionItemRequestMessage request = new CUDServiceProvisionItemRequestMessage(UserContext.CurrentUserContext);
			// IsNew decides the path: a new item goes into the create list, otherwise into the
			// update list. Only one list is set, and it holds just this item.
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract>();
				request.EntitiesToCreate.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AppProfilesModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(this));
			}
			CUDServiceProvisionItemResponseMessage response = null;
			using (AppProfilesServiceClient client = new AppProfilesServiceClient())
			{
				response = client.CUDServiceProvisionItem(request);
			}
			// IsNew is checked again here, so it must not change between building the request and
			// this point. Whichever list was returned is read with First, which throws if that
			// list is empty.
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
			CUDServiceProvisionItemRequestMessage request = new CUDServiceProvisionItemRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Collections.CustomList<long>();
			// The id node is unwrapped down to a long, so a model without an id fails here before
			// any service call.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			// The finally block disposes the client even if the call throws, just as the using
			// blocks do in the other methods.
			AppProfilesServiceClient client = new AppProfilesServiceClient();
			try
			{
				client.CUDServiceProvisionItem(request);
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
		/// All ids go into one request, so a single call deletes them all. An empty sequence still
		/// sends a request, with an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			CUDServiceProvisionItemRequestMessage request = new CUDServiceProvisionItemRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);
			using (AppProfilesServiceClient client = new AppProfilesServiceClient())
			{
				client.CUDServiceProvisionItem(request);
			}
		}
	}
}
