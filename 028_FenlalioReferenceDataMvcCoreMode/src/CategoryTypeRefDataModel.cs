/*
 * Saves, deletes and loads one kind of reference data through a CoreServiceClient that is created
 * and disposed for each call. Every request message is stamped with the current user context.
 * CoreModelsAdapter turns the model into service contracts and turns returned contracts back into
 * models. Persist sends one entity as a create or an update and copies the result back. The Delete
 * overloads send only identifiers and ignore the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
    public class CategoryTypeRefDataModel : CategoryTypeRefDataModelGenerated
    {
		/// <summary>
		/// DefaultLanguage is set before the adapter reads the model, so the contract sent to the
		/// service carries the given language.
		/// </summary>
		public void Persist(string defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;

            CUDCategoryTypeRefDataRequestMessage message = new CUDCategoryTypeRefDataRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                message.EntitiesToCreate = new CustomListDataContract<CategoryTypeRefDataCreateDataContract>();
                message.EntitiesToCreate.Items = new CustomList<CategoryTypeRefDataCreateDataContract>();
                message.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
            }
            else
            {
                message.EntitiesToUpdate = new CustomListDataContract<CategoryTypeRefDataUpdateDataContract>();
                message.EntitiesToUpdate.Items = new CustomList<CategoryTypeRefDataUpdateDataContract>();
                message.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
            }

            CUDCategoryTypeRefDataResponseMessage response = null;
            // The using block disposes the client once the call returns, so the response variable
            // is declared outside it to outlive the client.
            using (CoreServiceClient coreserviceclient = new CoreServiceClient())
            {
                response = coreserviceclient.CUDCategoryTypeRefData(message);
            }

            // IsNew is tested again to pick which returned list to read: a create reads
            // CreatedEntities and an update reads UpdatedEntities. First() throws if that list is
            // empty, and then only DefaultLanguage has changed on the model.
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
            CUDCategoryTypeRefDataRequestMessage message = new CUDCategoryTypeRefDataRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new CustomListDataContract<Int64>();
            message.EntitiesToDelete.Items = new CustomList<Int64>();
            // Id must hold a value, since both nested Value layers are read before the request is
            // built.
            message.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (CoreServiceClient coreserviceclient = new CoreServiceClient())
            {
                coreserviceclient.CUDCategoryTypeRefData(message);
            }
        }

        /// <summary>
        /// Deletes all given identifiers in a single request. An empty sequence still makes one
        /// service call with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDCategoryTypeRefDataRequestMessage message = new CUDCategoryTypeRefDataRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new CustomListDataContract<Int64>();
            message.EntitiesToDelete.Items = new CustomList<Int64>();
            message.EntitiesToDelete.Items.AddRange(ids);

            using (CoreServiceClient coreserviceclient = new CoreServiceClient())
            {
                coreserviceclient.CUDCategoryTypeRefData(message);
            }
        }
	
		/// <summary>
		/// Looks the entity up by its string code, not a numeric id, and returns a new model filled
		/// from the service's QueryResult.
		/// </summary>
		public static CategoryTypeRefDataModel GetById(String code)
        {
            CategoryTypeRefDataGetByIdRequestMessage message = new CategoryTypeRefDataGetByIdRequestMessage(UserContext.CurrentUserContext);
			message.Code = code;
            
            CategoryTypeRefDataGetByIdResponseMessage response;

            using (CoreServiceClient coreserviceclient = new CoreServiceClient())
            {
                response = coreserviceclient.CategoryTypeRefDataGetById(message);
            }

            return CoreModelsAdapter.Transform(new CategoryTypeRefDataModel(), response.QueryResult);
		}        
	}
}
