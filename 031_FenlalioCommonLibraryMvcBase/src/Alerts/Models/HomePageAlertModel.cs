/*
 * Saves and deletes home page alerts through the alerts service, building on the generated node
 * model. Persist picks a create or update contract from IsNew, sends one CUD request under the
 * current user context, and copies the first returned entity back into this alert. Delete sends
 * this alert's id alone, while the static overload sends many ids in one request. The value node,
 * collection and validator classes only pass construction to their generated bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	[Serializable]
	public class HomePageAlertModel : HomePageAlertModelGenerated
	{
		/// <summary>
		/// Sends exactly one alert, converted by AlertsModelsAdapter, and reads back the first
		/// entity of the matching response list.
		/// </summary>
		public void	Persist()
		{
			CUDHomePageAlertRequestMessage requestMessage = new CUDHomePageAlertRequestMessage(UserContext.CurrentUserContext);
			
            if (IsNew)
            {
                requestMessage.EntitiesToCreate = new CustomListDataContract<HomePageAlertCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<HomePageAlertCreateDataContract>();
                requestMessage.EntitiesToCreate.Items.Add(AlertsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                requestMessage.EntitiesToUpdate = new CustomListDataContract<HomePageAlertUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new CustomList<HomePageAlertUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items.Add(AlertsModelsAdapter.TransformToUpdate(this));
            }
			
			CUDHomePageAlertResponseMessage responseMessage = null;
			
			// The client is disposed when the using block ends, whether the call returns or
			// throws.
			using (var client = new AlertsServiceClient())
			{
				responseMessage = client.CUDHomePageAlert(requestMessage);
			}
		
			// The same IsNew test as above picks CreatedEntities or UpdatedEntities; an empty list
			// makes First throw InvalidOperationException before the model is changed.
			if (IsNew)
				AlertsModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
			else
				AlertsModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
		}

		public void Delete()
		{
			CUDHomePageAlertRequestMessage requestMessage = new CUDHomePageAlertRequestMessage(UserContext.CurrentUserContext);
			
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new CustomList<long>();
			// The id is unwrapped from its node into the long that the delete list holds.
			requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (var client = new AlertsServiceClient())
			{
				// The response is ignored, so the model itself is not updated after the delete.
				client.CUDHomePageAlert(requestMessage);
			}
        }

        /// <summary>
        /// Mass deletes HomePageAlert's by ID's.
        /// </summary>
        /// <param name="ids">IDs of the entities that should be deleted</param>
        public static void Delete(IEnumerable<long> ids)
        {
            // All ids travel in a single request and a single service call.
            CUDHomePageAlertRequestMessage requestMessage = new CUDHomePageAlertRequestMessage(UserContext.CurrentUserContext);

            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new AlertsServiceClient())
            {
                client.CUDHomePageAlert(requestMessage);
            }
        }
	}

	/// <summary>
	/// Wraps an alert model as a value node so it can be held in a node tree or an owner
	/// collection.
	/// </summary>
	[Serializable]
	public class HomePageAlertModelValueNode : HomePageAlertModelValueNodeGenerated
	{
		public HomePageAlertModelValueNode():	base()
		{
		}

		public HomePageAlertModelValueNode(HomePageAlertModel value):	base(value)
		{
		}
	}

	[Serializable]
	public class HomePageAlertModelCollection : HomePageAlertModelCollectionGenerated
	{
		public HomePageAlertModelCollection():	base()
		{
		}
	}
	
	[Serializable]
	public class HomePageAlertModelValueNodeCollectionValueNode : HomePageAlertModelValueNodeCollectionValueNodeGenerated
	{
		public HomePageAlertModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	
	/// <summary>
	/// Adds no rules, so validation comes from the generated base alone.
	/// </summary>
	[Serializable]
	public class HomePageAlertModelValidator : HomePageAlertModelValidatorGenerated
	{
		public HomePageAlertModelValidator() : base()
		{
		}
	}
}
