/*
 * Wraps the generated edit-mode model with calls to the AppProfiles service. Persist sends the
 * model as either a create or an update, chosen by IsNew, and copies the service's reply back into
 * the model. The two Delete methods send ids for removal, and GetById loads one record into a new
 * model. Each call builds a request tagged with UserContext.CurrentUserContext, opens a new
 * AppProfilesServiceClient in a using block so it is disposed after that one call, and maps data
 * through AppProfilesModelsAdapter in both directions. The other classes are thin concrete
 * subclasses of the generated value node, collection and validator bases.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Callable model
	/// </summary>
	[Serializable]
	public class ApplicationUserProfileEditModeModel : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileEditModeModelGenerated
	{
	    /// <summary>
	    /// Builds a request holding exactly one entity: in EntitiesToCreate when IsNew is true,
	    /// otherwise in EntitiesToUpdate. The service therefore sees a create or an update, never
	    /// both in one call.
	    /// </summary>
	    public void Persist()
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeRequestMessage cUDApplicationUserProfileEditModeRequestMessage = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                // The list contract and its Items collection are created on the fresh request
                // before the single adapted entity is added to it.
                cUDApplicationUserProfileEditModeRequestMessage.EntitiesToCreate = new CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeCreateDataContract>();
                cUDApplicationUserProfileEditModeRequestMessage.EntitiesToCreate.Items = new Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeCreateDataContract>();
                cUDApplicationUserProfileEditModeRequestMessage.EntitiesToCreate.Items.Add(AppProfilesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cUDApplicationUserProfileEditModeRequestMessage.EntitiesToUpdate = new CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract>();
                cUDApplicationUserProfileEditModeRequestMessage.EntitiesToUpdate.Items = new Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract>();
                cUDApplicationUserProfileEditModeRequestMessage.EntitiesToUpdate.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(this));
            }

            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeResponseMessage cUDApplicationUserProfileEditModeResponseMessage;
            // A client is created for this one call and disposed as soon as the reply is returned,
            // before the reply is mapped.
            using (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient client = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
            {
                cUDApplicationUserProfileEditModeResponseMessage = client.CUDApplicationUserProfileEditMode(cUDApplicationUserProfileEditModeRequestMessage);
            }

            // IsNew is checked again so the reply is read from the list that matches the one
            // filled above: CreatedEntities after a create, UpdatedEntities after an update.
            // First() throws if that list comes back empty. Transform then copies the returned
            // entity onto this instance.
            if (IsNew)
            {
                AppProfilesModelsAdapter.Transform(this, cUDApplicationUserProfileEditModeResponseMessage.CreatedEntities.Items.First());
            }
            else
            {
                AppProfilesModelsAdapter.Transform(this, cUDApplicationUserProfileEditModeResponseMessage.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this instance's record by its id, so Id must hold a value. The reply is
        /// discarded and this model is left unchanged.
        /// </summary>
        public void Delete()
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeRequestMessage cUDApplicationUserProfileEditModeRequestMessage = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeRequestMessage(UserContext.CurrentUserContext);
            cUDApplicationUserProfileEditModeRequestMessage.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            cUDApplicationUserProfileEditModeRequestMessage.EntitiesToDelete.Items = new Collections.CustomList<System.Int64>();
            cUDApplicationUserProfileEditModeRequestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient client = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
            {
                client.CUDApplicationUserProfileEditMode(cUDApplicationUserProfileEditModeRequestMessage);
            }
        }

        /// <summary>
        /// Deletes a batch of ids in one service call without loading any models. An empty sequence
        /// still sends a request, with an empty delete list, and duplicate ids are passed on as
        /// given.
        /// </summary>
        public static void Delete(IEnumerable<System.Int64> ids)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeRequestMessage cUDApplicationUserProfileEditModeRequestMessage =
                                    new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeRequestMessage(UserContext.CurrentUserContext);
            cUDApplicationUserProfileEditModeRequestMessage.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            cUDApplicationUserProfileEditModeRequestMessage.EntitiesToDelete.Items = new Collections.CustomList<System.Int64>();
            cUDApplicationUserProfileEditModeRequestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient client = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
            {
                client.CUDApplicationUserProfileEditMode(cUDApplicationUserProfileEditModeRequestMessage);
            }
        }

        /// <summary>
        /// Fetches one record by id and maps QueryResult into a newly constructed model, whose
        /// generated constructor has already created its child nodes and validator.
        /// </summary>
        public static ApplicationUserProfileEditModeModel GetById(Int64 id)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeGetByIdRequestMessage applicationUserProfileEditModeGetByIdRequestMessage =
                        new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeGetByIdRequestMessage(UserContext.CurrentUserContext);
            applicationUserProfileEditModeGetByIdRequestMessage.Id = id;

            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeGetByIdResponseMessage applicationUserProfileEditModeGetByIdResponseMessage;
            using (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient client = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
            {
                applicationUserProfileEditModeGetByIdResponseMessage = client.ApplicationUserProfileEditModeGetById(applicationUserProfileEditModeGetByIdRequestMessage);
            }

            return AppProfilesModelsAdapter.Transform(new ApplicationUserProfileEditModeModel(), applicationUserProfileEditModeGetByIdResponseMessage.QueryResult);
        }

	}
	
	
	/// <summary>
	/// ValueNode
	/// </summary>
	[Serializable]
	public class ApplicationUserProfileEditModeModelValueNode : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileEditModeModelValueNodeGenerated
	{
		public ApplicationUserProfileEditModeModelValueNode()
		{
		}
		/// <summary>
		/// Hands the model to the generated base, which holds it as this node's value.
		/// </summary>
		public ApplicationUserProfileEditModeModelValueNode(ApplicationUserProfileEditModeModel value) : base(value)
		{
		}
	}
	
	
	[Serializable]
	public class  ApplicationUserProfileEditModeModelCollection : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileEditModeModelCollectionGenerated
	{
		public ApplicationUserProfileEditModeModelCollection()
		{
		}
	}
	
	
	/// <summary>
	/// Collection model
	/// </summary>

	[Serializable]
	public class ApplicationUserProfileEditModeModelValueNodeCollectionValueNode  : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileEditModeModelValueNodeCollectionValueNodeGenerated
	{
		public ApplicationUserProfileEditModeModelValueNodeCollectionValueNode() 
		{
		}
	}	
		
	/// <summary>
	/// Concrete validator that the generated model's constructor assigns. It adds nothing to the
	/// generated OnValidate.
	/// </summary>
	[Serializable]
	public class ApplicationUserProfileEditModeModelValidator : global::Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileEditModeModelValidatorGenerated
	{
		public ApplicationUserProfileEditModeModelValidator()
		{
		}
	}
	
}
