/*
 * Defines the page configuration model as a tree of value nodes. The generated base creates one
 * child node per field in its constructor and reports changes through them. It keeps each child
 * element's link to the parent Id current as elements are added or removed, and it can deep-copy
 * itself. The concrete model adds a static loader that fetches one page configuration from the app
 * profiles service and converts it through the adapter. The validator, single value node,
 * collection and collection value node are thin wrappers around the model.
 */
using System;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable()]
	public abstract class PageConfigurationModelGenerated : MVCEntityModelBase
	{
		#region Fields


		private StringValueNode _name;
		private StringValueNode _description;
		private Int64ValueNode _dynamicPageId;
		/// <summary>
		/// Holds the element nodes; its add and remove events are wired in the Elements setter, so
		/// this field is assigned only through that setter.
		/// </summary>
		private PageConfigurationElementModelValueNodeCollectionValueNode _elements;
		private BaseStateValueNode _activationState;
		private Int64ValueNode _applicationUserProfilePageConfigurationsId;

		#endregion Fields


		#region Properties


		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		public virtual Int64ValueNode DynamicPageId
		{
			get { return _dynamicPageId; }
			protected set { _dynamicPageId = value; }
		}

		public virtual PageConfigurationElementModelValueNodeCollectionValueNode Elements
		{
			get { return _elements; }
			// Moves the two event subscriptions from the old collection to the new one. Elements
			// added to or removed from a replaced collection then no longer touch this model, and
			// assigning the same instance again does not subscribe twice.
			protected set { 
				if(_elements != value) {
					if(_elements != null) {
						_elements.AddedValueItem -= ElementsOnAddedValueItem;
						_elements.RemovedValueItem -= ElementsOnRemovedValueItem;
					}

					_elements = value;

					if(_elements != null) {
						_elements.AddedValueItem += ElementsOnAddedValueItem;
						_elements.RemovedValueItem += ElementsOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clears the removed element's link, so it no longer points at this configuration.
		/// </summary>
		private void ElementsOnRemovedValueItem(PageConfigurationElementModelValueNode childNode)
		{
			childNode.Value.PageConfigurationElementsId.Value = null;
		}

		/// <summary>
		/// Stamps the added element with the Id this configuration has at that moment.
		/// </summary>
		private void ElementsOnAddedValueItem(PageConfigurationElementModelValueNode childNode)
		{
			childNode.Value.PageConfigurationElementsId.Value = Id.Value;
		}
		public virtual BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}

		public virtual Int64ValueNode ApplicationUserProfilePageConfigurationsId
		{
			get { return _applicationUserProfilePageConfigurationsId; }
			protected set { _applicationUserProfilePageConfigurationsId = value; }
		}

		#endregion Properties


		#region Constructors

		/// <summary>
		/// Every field node is created and registered with AddChildNode here, so no property is
		/// null after construction. Elements is assigned through its setter, which also hooks the
		/// add and remove handlers.
		/// </summary>
		public PageConfigurationModelGenerated() : base()
		{
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            DynamicPageId = new Int64ValueNode();
            AddChildNode(DynamicPageId);
            Elements = new PageConfigurationElementModelValueNodeCollectionValueNode();
            AddChildNode(Elements);
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            ApplicationUserProfilePageConfigurationsId = new Int64ValueNode();
            AddChildNode(ApplicationUserProfilePageConfigurationsId);
			Validator = new Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModelValidator();
		}

		#endregion Constructors


		#region Methods

		/// <summary>
		/// The parameterless clone keeps the source's Id and does not mark the copy as new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Builds a fresh PageConfigurationModel and copies each field's value. Elements are cloned
		/// one by one, with markAsNew passed down to them. This happens only when the source
		/// collection has a value with at least one child; otherwise the clone keeps the collection
		/// node its constructor created.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel Clone(bool markAsNew)
		{
			Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel clone = new Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel();
             clone.Name.Value = Name.Value;
             clone.Description.Value = Description.Value;
             clone.DynamicPageId.Value = DynamicPageId.Value;
            if(Elements.HasValue && Elements.Value.ChildNodesCount > 0)
            {
                clone.Elements.Value = new NodeBase<PageConfigurationElementModelValueNode>();
                foreach(var treeNode in Elements.Value)
                {
                    clone.Elements.Value.AddChildNode(new PageConfigurationElementModelValueNode(treeNode.Value.Clone(markAsNew)));
                }
            }
             // Id is copied after the elements and, with markAsNew, replaced below; the cloned
             // elements are linked to the final Id at the end.
             clone.Id.Value = Id.Value;
             clone.ActivationState.Value = ActivationState.Value;
             clone.ApplicationUserProfilePageConfigurationsId.Value = ApplicationUserProfilePageConfigurationsId.Value;
			// With markAsNew the clone is flagged as new and gets a generated Id in place of the
			// copied one, so it no longer shares the source's Id.
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			// Runs after the Id is final, so every cloned element points at the clone. For
			// example, for a source with Id 5 cloned with markAsNew, the elements end up with the
			// generated Id, not 5.
			if(clone.Elements.HasValue)
			{
				foreach(var treeNode in clone.Elements.Value)
				{
					treeNode.Value.PageConfigurationElementsId.Value = clone.Id.Value;
				}
			}
			return clone;
		}
		#endregion Methods


		#region Helper Properties
		/// <summary>
		/// Uses the non-short-circuit | so that every child's IsDirty getter runs. The model is
		/// dirty when the base or any one field node is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return 
				base.IsDirty |				Name.IsDirty |
				Description.IsDirty |
				DynamicPageId.IsDirty |
				Elements.IsDirty |
				ActivationState.IsDirty |
				ApplicationUserProfilePageConfigurationsId.IsDirty;
			}
		}

		#endregion Helper Properties
	}

	[Serializable()]
	public abstract class PageConfigurationModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel>
	{
		/// <summary>
		/// Accepts every page configuration; no field is checked.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel node)
		{
			bool isValid = true;
			return isValid;
		}


	}

	[Serializable()]
	public abstract class PageConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel>
	{
		public PageConfigurationModelValueNodeGenerated() : base() {}

		public PageConfigurationModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel value) : base(value) {}
	}
	
	[Serializable()]
	public abstract class PageConfigurationModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel>
	{


	}
	
	[Serializable()]
	public abstract class PageConfigurationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel>
	{



	}
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable()]
	public class PageConfigurationModel : Generated.PageConfigurationModelGenerated
	{
/// <summary>
/// Sends a get-by-id request that carries the current user context and disposes the service client
/// once the reply is in. It then maps the reply's QueryResult onto a new model through the adapter.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel GetById(long id){
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationGetByIdRequestMessage msg = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			msg.Id = id;
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationGetByIdResponseMessage resp;
			using(var cli = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
			{
				resp = cli.PageConfigurationGetById(msg);
			}
			return AppProfilesModelsAdapter.Transform(new Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel(), resp.QueryResult);
		}
	}

	[Serializable()]
	public class PageConfigurationModelValueNode  : Generated.PageConfigurationModelValueNodeGenerated
	{
		public PageConfigurationModelValueNode() : base(){}

		public PageConfigurationModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationModel value) : base(value){}
	}

	[Serializable()]
    public class PageConfigurationModelCollection : Generated.PageConfigurationModelCollectionGenerated
	{


	}

	[Serializable()]
    public class PageConfigurationModelValueNodeCollectionValueNode : Generated.PageConfigurationModelValueNodeCollectionValueNodeGenerated
	{



	}

	[Serializable()]
	public class PageConfigurationModelValidator : Generated.PageConfigurationModelValidatorGenerated
	{
	}
}
