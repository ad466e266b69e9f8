/*
 * Represents a menu configuration owner as an editable model made of three value nodes (a code, an
 * owner type and a configuration id) plus the inherited Id. Validator, value-node and collection
 * wrapper classes surround the model. The constructor creates and registers the child nodes, and
 * dirty tracking and cloning both rely on them existing. The concrete model saves or deletes
 * itself through the AppProfiles service, using the same create-or-update request followed by a
 * refresh from the reply.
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
	public abstract class MenuConfigurationOwnerModelGenerated : MVCEntityModelBase 
	{
		/// <summary>
		/// Backing fields for the child nodes, created in the constructor and read directly by
		/// IsDirty, so any replacement through a protected setter must not be null.
		/// </summary>
		private StringValueNode _code;
		private ConfigurationOwnerTypeValueNode _type;
		private Int64ValueNode _configurationId;
		
		public virtual StringValueNode Code 
		{
		    get { return _code; }
		    protected set { _code = value; } 
		}
		
		public virtual ConfigurationOwnerTypeValueNode Type 
		{
		    get { return _type; }
		    protected set { _type = value; } 
		}
		
		public virtual Int64ValueNode ConfigurationId 
		{
		    get { return _configurationId; }
		    protected set { _configurationId = value; } 
		}
		 /// <summary>
		 /// The model counts as changed when the base reports it or when any of its three field
		 /// nodes does, so editing only Code, for example, makes the whole model dirty.
		 /// </summary>
		 public override bool IsDirty
		{
			get { return base.IsDirty || _code.IsDirty || _type.IsDirty || _configurationId.IsDirty; }
		}
		
		/// <summary>
		/// Each node is created and then registered as a child of this model; the validator is
		/// attached last, after all fields exist.
		/// </summary>
		public MenuConfigurationOwnerModelGenerated()
		{
			Code = new StringValueNode(); 
			this.AddChildNode(Code);
			Type = new ConfigurationOwnerTypeValueNode(); 
			this.AddChildNode(Type);
			ConfigurationId = new Int64ValueNode(); 
			this.AddChildNode(ConfigurationId);
			Validator = new MenuConfigurationOwnerModelValidator();
		}
		
		/// <summary>
		/// Returns a copy that keeps the source Id, because it calls Clone(false).
		/// </summary>
		public override object Clone()
		{ 
			return this.Clone(false);
		}
		
		/// <summary>
		/// Builds a new concrete model and copies each field value, including Id. With markAsNew,
		/// the copy is then marked new and its Id node is replaced by GenerateRandomId, so it no
		/// longer carries the source's identifier.
		/// </summary>
		public virtual MenuConfigurationOwnerModel Clone(bool markAsNew) 
		{ 
			var model = new MenuConfigurationOwnerModel();
			
			model.Code.Value = Code.Value;
			model.Type.Value = Type.Value;
			model.ConfigurationId.Value = ConfigurationId.Value;
			model.Id.Value = Id.Value;
			
			if(markAsNew) 
			{
				model.MarkNew();
				model.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			return model;
		}
	}
	
	[Serializable]
	public abstract class MenuConfigurationOwnerModelValidatorGenerated : NodeValidator<MenuConfigurationOwnerModel>
	{
		/// <summary>
		/// Accepts every node: result is never set to false, so validation passes unless a subclass
		/// overrides OnValidate.
		/// </summary>
		protected override bool OnValidate(MenuConfigurationOwnerModel node)
		{
			var result = true;
			
			return result;
		}
	}
	
	[Serializable]
	public abstract class MenuConfigurationOwnerModelValueNodeGenerated : MVCEntityModelValueNodeBase<MenuConfigurationOwnerModel> 
	{
			
		public MenuConfigurationOwnerModelValueNodeGenerated() {} 
		
		public MenuConfigurationOwnerModelValueNodeGenerated(MenuConfigurationOwnerModel value) : base(value) {}
	} 
	
	[Serializable]
	public abstract class MenuConfigurationOwnerModelCollectionGenerated : NodeBase<MenuConfigurationOwnerModel> 
	{
		
	}
	
	[Serializable]
	public abstract class MenuConfigurationOwnerModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MenuConfigurationOwnerModelValueNode, MenuConfigurationOwnerModel> 
	{
		
	} 
}








namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models 
{	
	[Serializable]
	public class MenuConfigurationOwnerModel : MenuConfigurationOwnerModelGenerated
	{
		
		/// <summary>
		/// Wraps this model alone in a create list when IsNew is true and in an update list
		/// otherwise, and sends it in one service call. It then copies the first entity of the
		/// matching reply list back onto this model, so that list must contain at least one entity.
		/// </summary>
		public void Persist()
		{
			var request = new CUDMenuConfigurationOwnerRequestMessage(UserContext.CurrentUserContext);
			
			if(IsNew) 
			{
				request.EntitiesToCreate = new CustomListDataContract<MenuConfigurationOwnerCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<MenuConfigurationOwnerCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AppProfilesModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<MenuConfigurationOwnerUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<MenuConfigurationOwnerUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(this));
			}
			
			CUDMenuConfigurationOwnerResponseMessage response = null;
			
			// The proxy is disposed at the end of the block, and the response is kept in the outer
			// variable for use afterwards.
			using(var proxy = new AppProfilesServiceClient())
			{
				response = proxy.CUDMenuConfigurationOwner(request);
			}
			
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
			var request = new CUDMenuConfigurationOwnerRequestMessage(UserContext.CurrentUserContext);
			
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// Unwraps the stored identifier, so the model must already hold an id value before it
			// can be deleted.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);
		
			using(var proxy = new AppProfilesServiceClient())
				proxy.CUDMenuConfigurationOwner(request);
		}
		
		/// <summary>
		/// Removes many owners in one call; ids pass through unchanged with no duplicate check, and
		/// an empty sequence still sends a request with an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			var request = new CUDMenuConfigurationOwnerRequestMessage(UserContext.CurrentUserContext);
			
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);
		
			using(var proxy = new AppProfilesServiceClient())
				proxy.CUDMenuConfigurationOwner(request);
		}
		
		   
	}
	
	[Serializable]
	public class MenuConfigurationOwnerModelValueNode : MenuConfigurationOwnerModelValueNodeGenerated
	{
		public MenuConfigurationOwnerModelValueNode() {}
		public MenuConfigurationOwnerModelValueNode(MenuConfigurationOwnerModel value) : base(value) {}
	}
	
	[Serializable]
	public class MenuConfigurationOwnerModelCollection : MenuConfigurationOwnerModelCollectionGenerated
	{
		
	}
	
	[Serializable]
	public class MenuConfigurationOwnerModelValueNodeCollectionValueNode : MenuConfigurationOwnerModelValueNodeCollectionValueNodeGenerated
	{
		
	} 
	
	[Serializable]
	public class MenuConfigurationOwnerModelValidator : MenuConfigurationOwnerModelValidatorGenerated
	{
		
	} 
}
