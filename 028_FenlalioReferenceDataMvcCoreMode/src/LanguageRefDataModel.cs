/*
 * Adds service-backed persistence to the language model. Saving, deleting and loading each build a
 * CUD or get-by-id request under the current user context and send it through a CoreServiceClient
 * that is disposed after the call. CoreModelsAdapter maps the results back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class LanguageRefDataModel : LanguageRefDataModelGenerated
	{
		public void Persist(string defaultLanguage)
		{
			// DefaultLanguage is overwritten before the contract is built, so the caller's value
			// is the one sent.
			DefaultLanguage.Value = defaultLanguage;
			var request = new CUDLanguageRefDataRequestMessage(UserContext.CurrentUserContext);
			// IsNew picks exactly one list in the request: a create contract for an unsaved model,
			// an update contract otherwise.
			if (IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataCreateDataContract>();
				request.EntitiesToCreate.Items = new CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataCreateDataContract>();
				request.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
				
			}
			else
			{
				request.EntitiesToUpdate = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
				
			}
			CUDLanguageRefDataResponseMessage response = null;
			using (var client = new CoreServiceClient())
			{
				response = client.CUDLanguageRefData(request);
			}
			// The same IsNew test selects the matching response list. First takes its first entry
			// and throws if that list is empty, and Transform writes the returned state back into
			// this model.
			if (IsNew)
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
			var request = new CUDLanguageRefDataRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CommonLibrary.Collections.CustomList<long>();
			// The entity is deleted by its Id alone, with one item per request.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			
			using (var client = new CoreServiceClient())
			{
				client.CUDLanguageRefData(request);
			}
		}
		
		public static void Delete(IEnumerable<long> ids)
		{
			var request = new CUDLanguageRefDataRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CommonLibrary.Collections.CustomList<long>();
			// An empty sequence still sends a request, carrying an empty delete list.
			request.EntitiesToDelete.Items.AddRange(ids);
			
			using (var client = new CoreServiceClient())
			{
				client.CUDLanguageRefData(request);
			}
		}
		
		public static LanguageRefDataModel GetById (
			string code
			,string version
			,string norm
			)
		{
			// The entity is looked up by the three-part key of code, version and norm.
			var request = new LanguageRefDataGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Code = code;
			request.Version = version;
			request.Norm = norm;
			
			LanguageRefDataGetByIdResponseMessage response;
			using (var client = new CoreServiceClient())
			{
				response = client.LanguageRefDataGetById(request);
			}
			// The query result is mapped onto a newly constructed model, and Transform's return
			// value is what the caller receives.
			return CoreModelsAdapter.Transform(new LanguageRefDataModel(), response.QueryResult);
		}
	}
}
