/*
 * Saves, deletes and loads currency reference-data records through CoreServiceClient, and each
 * request carries the current user context. Persist chooses the create or update list from IsNew,
 * then passes this model and the first entity of the matching response list to
 * CoreModelsAdapter.Transform. The two Delete methods send ids only. GetById looks a record up by
 * code and builds a new model from the query result. Each call opens its own client and disposes
 * it once the reply has been read.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated; 
	using System; 
 	using System.Collections.Generic; 
 	using Fenlalio.ReferenceData.Services.Contracts.Core; 
 	using Fenlalio.CommonLibrary.Collections; 
 	using Fenlalio.CommonLibrary.SOA; 
 	using Fenlalio.CommonLibrary.MvcLib.STS; 
 	using System.Linq; 

	[Serializable]
	public class CurrencyRefDataModel : CurrencyRefDataModelGenerated
	{

			/// <summary> 
		/// Persists the model 
		/// </summary> 
		public void Persist(string defaultLanguage)
		{
			// This is set before the request is built, so the create or update contract made from
			// this model includes the given language.
			DefaultLanguage.Value = defaultLanguage;

			CUDCurrencyRefDataRequestMessage req = new CUDCurrencyRefDataRequestMessage(UserContext.CurrentUserContext);
			// This code fills only one of the two lists, so a single call either creates or
			// updates the record, never both.
			if(IsNew)
			{
				req.EntitiesToCreate = new CustomListDataContract<CurrencyRefDataCreateDataContract>();
				req.EntitiesToCreate.Items = new CustomList<CurrencyRefDataCreateDataContract>();
				req.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
			}
			else
			{
				req.EntitiesToUpdate = new CustomListDataContract<CurrencyRefDataUpdateDataContract>();
				req.EntitiesToUpdate.Items = new CustomList<CurrencyRefDataUpdateDataContract>();
				req.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
			}

			CUDCurrencyRefDataResponseMessage res = null;
			using(CoreServiceClient svc = new CoreServiceClient()) 
			{ 
				res = svc.CUDCurrencyRefData(req);
			}

			if(IsNew)
			{
				// First() throws InvalidOperationException if the service returns an empty created
				// list; the update branch below behaves the same way.
				CoreModelsAdapter.Transform(this,  res.CreatedEntities.Items.First());
			}
			else
			{
				CoreModelsAdapter.Transform(this, res.UpdatedEntities.Items.First());
			}
		}

		/// <summary> 
		/// Deletes the model 
		/// </summary> 
		public void Delete() 
		{
			CUDCurrencyRefDataRequestMessage req = new CUDCurrencyRefDataRequestMessage(UserContext.CurrentUserContext);
			req.EntitiesToDelete = new CustomListDataContract<long>();
			req.EntitiesToDelete.Items = new CustomList<long>();
			// The id comes from the model's Id node, so it must be set before Delete is called.
			req.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using(CoreServiceClient svc = new CoreServiceClient())
			{ 
				svc.CUDCurrencyRefData(req); 
			}
		}

		public static void Delete(IEnumerable<long> ids)
		{
			CUDCurrencyRefDataRequestMessage req = new CUDCurrencyRefDataRequestMessage(UserContext.CurrentUserContext);
			req.EntitiesToDelete = new CustomListDataContract<long>();
			req.EntitiesToDelete.Items = new CustomList<long>();
			// All ids go into one request, so an empty sequence still makes one service call with
			// an empty delete list.
			req.EntitiesToDelete.Items.AddRange(ids);

			using(CoreServiceClient svc = new CoreServiceClient())
			{ 
				svc.CUDCurrencyRefData(req); 
			}
		}

		public static CurrencyRefDataModel GetById(string code)
		{
			CurrencyRefDataGetByIdRequestMessage req = new CurrencyRefDataGetByIdRequestMessage(UserContext.CurrentUserContext);
			req.Code = code;

			CurrencyRefDataGetByIdResponseMessage res = null;
			using(CoreServiceClient svc = new CoreServiceClient()) 
			{ 
				res = svc.CurrencyRefDataGetById(req);
			}

			return CoreModelsAdapter.Transform(new CurrencyRefDataModel(), res.QueryResult);
		}
	}
}
