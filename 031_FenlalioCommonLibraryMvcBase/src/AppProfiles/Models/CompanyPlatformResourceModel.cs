/*
 * Saves or removes a company platform resource through the AppProfiles service. Each operation
 * builds one CUD request message carrying the current user context, sends it through an
 * AppProfilesServiceClient and disposes the client afterwards. Persist picks create or update from
 * IsNew, sends one converted entity, and then copies the first returned entity back onto this
 * instance. Both Delete methods send only identifiers: the instance method sends its own Id, and
 * the static method sends any number of ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// A view model for the CompanyPlatformResourceModel.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceModel : CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceModelGenerated
    {
        /// <summary>
        /// IsNew is read twice, and both reads must agree, because the second read decides whether
        /// the reply is taken from CreatedEntities or UpdatedEntities. If the chosen reply list is
        /// empty, First() throws InvalidOperationException and the instance keeps its local values.
        /// </summary>
        public void Persist()
        {
            CUDCompanyPlatformResourceRequestMessage request = new CUDCompanyPlatformResourceRequestMessage(UserContext.CurrentUserContext);

            // Persist the current instance as an CompanyPlatformResource
            if(IsNew)
            {
                // Only one of EntitiesToCreate or EntitiesToUpdate is filled, so a single call
                // either creates or updates, never both. Both the contract and its Items list are
                // built here before anything is added.
                request.EntitiesToCreate = new CustomListDataContract<CompanyPlatformResourceCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CompanyPlatformResourceCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AppProfilesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                // The update path sends this instance converted by the adapter's update transform
                // instead of the create transform.
                request.EntitiesToUpdate = new CustomListDataContract<CompanyPlatformResourceUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CompanyPlatformResourceUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(this));
            }

            // The response is declared outside the using block so that it can still be read after
            // the client has been disposed.
            CUDCompanyPlatformResourceResponseMessage response = null;
            using(AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                response = client.CUDCompanyPlatformResource(request);
            }

            // Transform the response back to the current instance
            if(IsNew)
                AppProfilesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                AppProfilesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        public void Delete()
        {
            CUDCompanyPlatformResourceRequestMessage request = new CUDCompanyPlatformResourceRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // The request carries only the id, unwrapped from the Id node to the long the delete
            // list holds.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            // Disposal is done in finally, so the client is closed even when the service call
            // throws. The reply is ignored.
            AppProfilesServiceClient client = new AppProfilesServiceClient();

            try
            {
                client.CUDCompanyPlatformResource(request);
            }
            finally
            {
                ((IDisposable)client).Dispose();
            }
        }

        /// <summary>
        /// All ids go in one request and one service call. An empty sequence still sends a request,
        /// with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDCompanyPlatformResourceRequestMessage request = new CUDCompanyPlatformResourceRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using(AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                client.CUDCompanyPlatformResource(request);
            }
        }
    }

    /// <summary>
    /// A value node for the CompanyPlatformResourceModelValueNode.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceModelValueNode : CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceModelValueNodeGenerated
    {
        /// <summary>
        /// Creates an empty instance of the node.
        /// </summary>
        public CompanyPlatformResourceModelValueNode() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the node with the specified non-null value.
        /// </summary>
        /// <param name="value">The non-null value of the node.</param>
        public CompanyPlatformResourceModelValueNode(CompanyPlatformResourceModel value) : base(value)
        {
        }
    }


    /// <summary>
    /// A collection for the CompanyPlatformResourceModel.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceModelCollection : CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceModelCollectionGenerated
    {
    }

    /// <summary>
    /// A value node collection for the CompanyPlatformResourceModel.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceModelValueNodeCollectionValueNode : CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// A validator for the CompanyPlatformResourceModel.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceModelValidator : CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceModelValidatorGenerated
    {
    }
}
