/*
 * Gives the generated culture reference-data model a way to talk to the core service. A model
 * saves itself by sending either one create or one update in a single CUD request, and it can
 * delete itself. A static method deletes a batch of ids through the same operation, and another
 * loads a model by its code. Each call builds a request carrying the current user context and
 * opens a CoreServiceClient in a using block, so the client is disposed after that one call.
 * Results are mapped back through CoreModelsAdapter. The other classes only add constructors, or
 * nothing, to their generated bases.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class CultureRefDataModel : CultureRefDataModelGenerated
	{
		public void Persist(string defaultLanguage)
		{
			// DefaultLanguage is written before the request is built, so the adapter includes the
			// caller's language in the data contract it creates from this model.
			DefaultLanguage.Value = defaultLanguage;
            CUDCultureRefDataRequestMessage request = new CUDCultureRefDataRequestMessage(UserContext.CurrentUserContext);
            // IsNew decides which request list is filled: the create list for a new model, the
            // update list otherwise. Only that list is set, and it holds exactly this model.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CultureRefDataCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CultureRefDataCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CultureRefDataUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CultureRefDataUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
            }

            CUDCultureRefDataResponseMessage response = null;
            using (CoreServiceClient caller = new CoreServiceClient())
            {
                response = caller.CUDCultureRefData(request);
            }

            // IsNew is read again after the call to pick the matching response list. Its first
            // item is copied back into this model, so values assigned by the service become
            // visible here. An empty result list makes First throw.
            if (this.IsNew)
            {
                CoreModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CoreModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
		}

		public void Delete()
		{
			// Sends this model's id as the only entry in the delete list and does not read the
			// response. Both Id and its Value must be non-null, or Value.Value throws.
			CUDCultureRefDataRequestMessage request = new CUDCultureRefDataRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (CoreServiceClient caller = new CoreServiceClient())
			{
				caller.CUDCultureRefData(request);
			}
		}

		public static void Delete(IEnumerable<long> ids)
		{
			// Removes several entities with one request, adding ids in enumeration order. An empty
			// sequence still sends a request, with an empty delete list.
			CUDCultureRefDataRequestMessage request = new CUDCultureRefDataRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (CoreServiceClient caller = new CoreServiceClient())
			{
				caller.CUDCultureRefData(request);
			}
		}

		public static CultureRefDataModel GetById(string code)
		{
			// Looks the entity up by its code string and maps QueryResult into a fresh model.
			CultureRefDataGetByIdRequestMessage request = new CultureRefDataGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Code = code;

			CultureRefDataGetByIdResponseMessage response;
			using (CoreServiceClient caller = new CoreServiceClient())
			{
				response = caller.CultureRefDataGetById(request);
			}

			return CoreModelsAdapter.Transform(new CultureRefDataModel(), response.QueryResult);
		}
	}

	[Serializable]
	public class CultureRefDataModelValueNode : CultureRefDataModelValueNodeGenerated
	{
		public CultureRefDataModelValueNode() : base() {  }
		public CultureRefDataModelValueNode(CultureRefDataModel value) : base(value) {  }
	}

	[Serializable]
	public class CultureRefDataModelCollection : CultureRefDataModelCollectionGenerated
	{
		public CultureRefDataModelCollection() : base() { }
	}

	[Serializable]
	public class CultureRefDataModelValueNodeCollectionValueNode : CultureRefDataModelValueNodeCollectionValueNodeGenerated
	{
		public CultureRefDataModelValueNodeCollectionValueNode() : base() { }
	}

	[Serializable]
	public class CultureRefDataModelValidator : CultureRefDataModelValidatorGenerated
	{

	}
}
