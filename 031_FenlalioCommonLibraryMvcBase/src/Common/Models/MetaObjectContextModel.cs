/*
 * Saves and deletes a MetaObjectContextModel by sending create, update or delete requests to
 * CommonServiceClient.CUDMetaObjectContext under the current user context. Persist chooses create
 * or update from IsNew, converts the model through CommonModelsAdapter, and afterwards copies the
 * returned entity back into this instance. Both Delete overloads send only ids and ignore the
 * response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class MetaObjectContextModel : MetaObjectContextModelGenerated
	{
		public void Persist() {
			CUDMetaObjectContextRequestMessage request = new CUDMetaObjectContextRequestMessage(UserContext.CurrentUserContext);

			// IsNew is read again after the call to pick the matching response list, so it must
			// still give the same answer then.
			if (this.IsNew) {
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MetaObjectContextCreateDataContract>();
				request.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
			} else {
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MetaObjectContextUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
			}

			CUDMetaObjectContextResponseMessage response = null;
			// The using block disposes the client right after its single call.
			using (CommonServiceClient service = new CommonServiceClient()) {
				response = service.CUDMetaObjectContext(request);
			}
						
			if (this.IsNew)
            {
				// Only the first created item is read, matching the single entity sent. First
				// throws if the response list is empty.
				CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		public void Delete() {
			CUDMetaObjectContextRequestMessage request = new CUDMetaObjectContextRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Unwraps the id down to the long the request carries, so the model must already have
			// an id.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (CommonServiceClient service = new CommonServiceClient()) {
				service.CUDMetaObjectContext(request);
			}
		}

		/// <summary>
		/// Sends every id in one request. Duplicates are passed as given, and an empty sequence
		/// still makes a service call.
		/// </summary>
		public static void Delete(IEnumerable<long> ids) {
			CUDMetaObjectContextRequestMessage request = new CUDMetaObjectContextRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (CommonServiceClient service = new CommonServiceClient()) {
				service.CUDMetaObjectContext(request);
			}
		}
	}
}
