/*
 * Saves and deletes folders through the common service. Persist builds one create-or-update
 * request from this model, sends it with a short-lived CommonServiceClient, and copies the entity
 * the service returns back into the model. The two Delete methods build the same request type but
 * fill only its delete list with ids. Every request carries the current user context, and each
 * call opens and disposes its own client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
	public class FolderModel : FolderModelGenerated
    {
		#region CRUD


        /// <summary>
        /// Persists model
        /// </summary>
        public void Persist()
        {
		    // The request has separate create, update and delete lists, and only the list that
		    // matches IsNew is filled.
		    CUDFolderRequestMessage request = new CUDFolderRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<FolderCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<FolderCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<FolderUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<FolderUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            CUDFolderResponseMessage response;
            using (CommonServiceClient proxy = new CommonServiceClient())
            {
                response = proxy.CUDFolder(request);
            }
            // IsNew is read again before the returned entity is copied in, so the matching created
            // or updated list is used. The service's version of the single entity that was sent is
            // taken as the first item of that list.
            if (IsNew)
            {
                CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }

		}

        /// <summary>
        /// Deletes model
        /// </summary>
        public void Delete()
        {
            // The model must already have an id, because the id is unwrapped twice and added as a
            // plain long. The service response is not read.
            CUDFolderRequestMessage request = new CUDFolderRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (CommonServiceClient proxy = new CommonServiceClient())
            {
                proxy.CUDFolder(request);
            }
        }

        /// <summary>
        /// Deletes models by ids
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            // All ids go into one request as given, with no removal of duplicates. An empty
            // sequence still sends a request, with an empty delete list.
            CUDFolderRequestMessage request = new CUDFolderRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (CommonServiceClient proxy = new CommonServiceClient())
            {
                proxy.CUDFolder(request);
            }
        }

		#endregion

        #region constructors
        /// <summary>
        /// Initialize FolderModel model
        /// </summary>
        public FolderModel()
        {
        }
        #endregion
    }

}
