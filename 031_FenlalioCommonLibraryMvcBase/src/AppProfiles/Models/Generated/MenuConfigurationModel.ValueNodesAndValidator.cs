/*
 * Defines the menu configuration model's validator, value-node and collection classes, and the
 * concrete model that saves and deletes itself through the AppProfiles service. Persist builds one
 * request holding only this model, sends it, and copies the server's returned entity back onto the
 * model. The Delete methods send one or many ids for removal in a single call. The concrete
 * wrapper classes add nothing to their generated bases.
 */
using System;
using System.Collections.Generic; 
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles; 
using Fenlalio.CommonLibrary.Services.Contracts.Common; 
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated 
{
	[Serializable]
	public abstract class MenuConfigurationModelValidatorGenerated : NodeValidator<MenuConfigurationModel>
	{
		/// <summary>
		/// Accepts every node: result starts true and nothing changes it, so validation of this
		/// model passes unless a subclass overrides OnValidate.
		/// </summary>
		protected override bool OnValidate(MenuConfigurationModel node)
		{
			var result = true;
			
			return result;
		}
	}
	
	[Serializable]
	public abstract class MenuConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<MenuConfigurationModel> 
	{
			
		public MenuConfigurationModelValueNodeGenerated() {} 
		
		public MenuConfigurationModelValueNodeGenerated(MenuConfigurationModel value) : base(value) {}
	} 
	
	[Serializable]
	public abstract class MenuConfigurationModelCollectionGenerated : NodeBase<MenuConfigurationModel> 
	{
		
	}
	
	[Serializable]
	public abstract class MenuConfigurationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MenuConfigurationModelValueNode, MenuConfigurationModel> 
	{
		
	} 
}








namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models 
{	
	[Serializable]
	public class MenuConfigurationModel : MenuConfigurationModelGenerated
	{
		
		/// <summary>
		/// Puts this model alone in the create list when IsNew is true and in the update list
		/// otherwise, then refreshes this model from the server's reply.
		/// </summary>
		public void Persist()
		{
			var request = new CUDMenuConfigurationRequestMessage(UserContext.CurrentUserContext);
			
			if(IsNew) 
			{
				request.EntitiesToCreate = new CustomListDataContract<MenuConfigurationCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<MenuConfigurationCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AppProfilesModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<MenuConfigurationUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<MenuConfigurationUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(this));
			}
			
			// The response is declared outside the using block so it stays readable after the
			// proxy has been disposed.
			CUDMenuConfigurationResponseMessage response = null;
			
			using(var proxy = new AppProfilesServiceClient())
			{
				response = proxy.CUDMenuConfiguration(request);
			}
			
			// IsNew is checked again to read the reply list that matches the one filled above;
			// that list must hold at least one entity, and only the first is copied back onto this
			// model.
			if(IsNew)
			{
				AppProfilesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				AppProfilesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}
		
		public void Delete()
		{
			var request = new CUDMenuConfigurationRequestMessage(UserContext.CurrentUserContext);
			
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// Id.Value.Value unwraps the stored identifier, so the model must already carry an id
			// value before it can be deleted.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);
		
			using(var proxy = new AppProfilesServiceClient())
				proxy.CUDMenuConfiguration(request);
		}
		
		/// <summary>
		/// Deletes many records in one service call; ids are not filtered or checked for
		/// duplicates, and an empty sequence still sends a request with an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			var request = new CUDMenuConfigurationRequestMessage(UserContext.CurrentUserContext);
			
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);
		
			using(var proxy = new AppProfilesServiceClient())
				proxy.CUDMenuConfiguration(request);
		}
		
		   
	}
	
	[Serializable]
	public class MenuConfigurationModelValueNode : MenuConfigurationModelValueNodeGenerated
	{
		public MenuConfigurationModelValueNode() {}
		public MenuConfigurationModelValueNode(MenuConfigurationModel value) : base(value) {}
	}
	
	[Serializable]
	public class MenuConfigurationModelCollection : MenuConfigurationModelCollectionGenerated
	{
		
	}
	
	[Serializable]
	public class MenuConfigurationModelValueNodeCollectionValueNode : MenuConfigurationModelValueNodeCollectionValueNodeGenerated
	{
		
	} 
	
	[Serializable]
	public class MenuConfigurationModelValidator : MenuConfigurationModelValidatorGenerated
	{
		
	} 
}
