/*
 * Concrete location reference data model that saves, deletes and loads itself through the core
 * reference data service. Persist and both Delete methods each build one CUD request carrying the
 * current user context. Each opens a CoreServiceClient only for the call, and the using block
 * disposes it afterwards. Persist then copies the returned entity back into this instance through
 * CoreModelsAdapter, while GetById builds a fresh model from the query result. ParentLocation is a
 * child value node created lazily.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class LocationRefDataModel : LocationRefDataModelGenerated
    {
        #region Child nodes

        /// <summary>
        /// Created on first read, so the getter never returns null. Setting it to null only makes
        /// the next read create a fresh empty node.
        /// </summary>
        private LocationRefDataModelValueNode _parentLocation;
		public LocationRefDataModelValueNode ParentLocation
		{
			get
			{
				if (_parentLocation == null)
				{
					_parentLocation = new LocationRefDataModelValueNode();
				}
				return _parentLocation;
			}
			set
			{
				 _parentLocation = value;
			}
		}

        #endregion

        /// <summary>
        /// The language is written into the model before it is transformed, so the request carries
        /// it. A new model goes into EntitiesToCreate and an existing one into EntitiesToUpdate, so
        /// exactly one of the two lists is filled.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;
            var newEntityMessage = new Fenlalio.ReferenceData.Services.Contracts.Core.CUDLocationRefDataRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			if (IsNew)
			{
				newEntityMessage.EntitiesToCreate = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataCreateDataContract>();
				newEntityMessage.EntitiesToCreate.Items = new CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataCreateDataContract>();
				newEntityMessage.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
			}
			else
			{
				newEntityMessage.EntitiesToUpdate = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataUpdateDataContract>();
				newEntityMessage.EntitiesToUpdate.Items = new CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataUpdateDataContract>();
				newEntityMessage.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
			}

            Fenlalio.ReferenceData.Services.Contracts.Core.CUDLocationRefDataResponseMessage NewEntityResponse = null;
            using (var Client = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
            {
                NewEntityResponse = Client.CUDLocationRefData(newEntityMessage);
            }
            // IsNew is read again before Transform touches this model, so it selects the response
            // list that matches the branch used for the request. First() throws
            // InvalidOperationException if that list is empty.
            if (IsNew)
            {
                CoreModelsAdapter.Transform(this, NewEntityResponse.CreatedEntities.Items.First());
            }
            else
            {
                CoreModelsAdapter.Transform(this, NewEntityResponse.UpdatedEntities.Items.First());
            }
        }
        /// <summary>
        /// Sends a request whose delete list holds only this model's Id. The response is not read,
        /// and this instance is left as it is.
        /// </summary>
        public void Delete()
        {
			var entityIdsMessage = new Fenlalio.ReferenceData.Services.Contracts.Core.CUDLocationRefDataRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			entityIdsMessage.EntitiesToDelete = new CommonLibrary.SOA.CustomListDataContract<long>();
			entityIdsMessage.EntitiesToDelete.Items = new CommonLibrary.Collections.CustomList<long>();
			entityIdsMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient ServiceClient = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
            {
                ServiceClient.CUDLocationRefData(entityIdsMessage);
            }
        }

        /// <summary>
        /// Enumerates ids once into the delete list. An empty sequence still sends a request, with
        /// an empty list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
			var entityIdsMessage = new Fenlalio.ReferenceData.Services.Contracts.Core.CUDLocationRefDataRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			entityIdsMessage.EntitiesToDelete = new CommonLibrary.SOA.CustomListDataContract<long>();
			entityIdsMessage.EntitiesToDelete.Items = new CommonLibrary.Collections.CustomList<long>();
            entityIdsMessage.EntitiesToDelete.Items.AddRange(ids);

            using (var ServiceClient = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
            {
                ServiceClient.CUDLocationRefData(entityIdsMessage);
            }
        }

        /// <summary>
        /// Filters by code, version and norm together. It returns whatever
        /// CoreModelsAdapter.Transform produces when the query result is applied to a new model.
        /// </summary>
        public static LocationRefDataModel GetById(string code, string version, string norm)
        {
			var entityFilter = new Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			entityFilter.Code = code;
			entityFilter.Version = version;
			entityFilter.Norm = norm;
			Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataGetByIdResponseMessage GetResponse;
            using (var Client = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
            {
                GetResponse = Client.LocationRefDataGetById(entityFilter);
            }

            return CoreModelsAdapter.Transform(new LocationRefDataModel(), GetResponse.QueryResult);
        }
    }
}
