/*
 * Defines the generated base of the home page alert model as a tree of value nodes: owner, body,
 * title, a translator-placeholder flag, a timestamp and a collection of owner models. The
 * constructor creates each node and registers it as a child, so IsDirty can read every one of them
 * and report a change anywhere in the alert. The Owners setter hooks the collection's add and
 * remove events, which keep each owner's HomePageAlertOwnersId set to this alert's Id or cleared.
 * Clone copies the values and deep-copies the owners. The remaining classes are bases for the
 * value node, collection and validator that HomePageAlertModel.cs completes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class HomePageAlertModelGenerated: MVCEntityModelBase
	{ 
		private StringValueNode							_owner;
		private StringValueNode							_body;
		private StringValueNode							_title;
		private BooleanValueNode							_hasTranslatorPlaceHolders;
		private DateTimeValueNode							_when;

		/// <summary>
		/// Assign this only through Owners so the add and remove handlers follow the collection.
		/// </summary>
		private OwnerModelValueNodeCollectionValueNode					_owners;


		public virtual StringValueNode						Owner
		{	
			get	{ return	_owner;	}
			protected set	{ _owner	=	value;}
		}

		public virtual StringValueNode						Body
		{	
			get	{ return	_body;	}
			protected set	{ _body	=	value;}
		}

		public virtual StringValueNode						Title
		{	
			get	{ return	_title;	}
			protected set	{ _title	=	value;}
		}

		public virtual BooleanValueNode						HasTranslatorPlaceHolders
		{	
			get	{ return	_hasTranslatorPlaceHolders;	}
			protected set	{ _hasTranslatorPlaceHolders	=	value;}
		}

		public virtual DateTimeValueNode						When
		{	
			get	{ return	_when;	}
			protected set	{ _when	=	value;}
		}


		public virtual OwnerModelValueNodeCollectionValueNode				Owners
		{
			get { return _owners; }
			protected set 
			{
				// Skipping an identical assignment keeps the handlers from being subscribed twice
				// to the same collection.
				if(_owners != value)
				{
					// The old collection is unhooked first, so owners added to or removed from it
					// later no longer change their HomePageAlertOwnersId.
					if(_owners != null)
					{
						_owners.AddedValueItem -= OwnersOnAddedValueItem;
						_owners.RemovedValueItem -= OwnersOnRemovedValueItem;
					}

					_owners = value;	
		
					if(_owners != null)
					{
						_owners.AddedValueItem += OwnersOnAddedValueItem;
						_owners.RemovedValueItem += OwnersOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// A removed owner has its foreign key cleared so it no longer points at this alert.
		/// </summary>
		private void OwnersOnRemovedValueItem(OwnerModelValueNode childNode)
		{
			childNode.Value.HomePageAlertOwnersId.Value = null;
		}

		/// <summary>
		/// Stamps the owner with the Id this alert has when the owner is added; owners already
		/// present keep the old value if the Id changes later, which is why Clone links them again.
		/// </summary>
		private void OwnersOnAddedValueItem(OwnerModelValueNode childNode)
		{
			childNode.Value.HomePageAlertOwnersId.Value = this.Id.Value;
		}

		/// <summary>
		/// Reads every child node, so all of them must be non-null; the constructor sets each one.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
    	|| _owner.IsDirty
    	|| _body.IsDirty
    	|| _title.IsDirty
    	|| _hasTranslatorPlaceHolders.IsDirty
    	|| _when.IsDirty
    	|| _owners.IsDirty
;
			}
		}

		/// <summary>
		/// Owners is assigned through its setter, so the link handlers are attached from the start.
		/// </summary>
		public HomePageAlertModelGenerated()
		{

			Owner	=	new StringValueNode();
			this.AddChildNode(Owner);
			Body	=	new StringValueNode();
			this.AddChildNode(Body);
			Title	=	new StringValueNode();
			this.AddChildNode(Title);
			HasTranslatorPlaceHolders	=	new BooleanValueNode();
			this.AddChildNode(HasTranslatorPlaceHolders);
			When	=	new DateTimeValueNode();
			this.AddChildNode(When);


			Owners	=	new OwnerModelValueNodeCollectionValueNode();
			this.AddChildNode(Owners);
		
			Validator = new HomePageAlertModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// With markAsNew false the copy keeps this Id, say 42, and its owners are stamped with 42;
		/// with true the copy is marked new, gets a random Id, and each owner is cloned with
		/// markAsNew true as well.
		/// </summary>
		public virtual HomePageAlertModel Clone(bool markAsNew)
		{
			HomePageAlertModel clone = new HomePageAlertModel();
			clone.Owner.Value = this.Owner.Value;
			clone.Body.Value = this.Body.Value;
			clone.Title.Value = this.Title.Value;
			clone.HasTranslatorPlaceHolders.Value = this.HasTranslatorPlaceHolders.Value;
			clone.When.Value = this.When.Value;


			// Owners are copied only when the source collection has children; otherwise the copy
			// keeps the Owners node its constructor created.
			if(this.Owners.HasValue && this.Owners.Value.ChildNodesCount > 0) 
			{
				clone.Owners.Value = new NodeBase<OwnerModelValueNode>();
				foreach (var node in this.Owners.Value)
				{
					clone.Owners.Value.AddChildNode(new OwnerModelValueNode(node.Value.Clone(markAsNew)));
				}
			}


			clone.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			// The owners were stamped before the copy's Id was set, so they are linked again.
			if (clone.Owners.HasValue)
			{
				foreach (var node in clone.Owners.Value)
				{
					node.Value.HomePageAlertOwnersId.Value = clone.Id.Value;
				}
			}

			return clone;
		}
	}

	[Serializable]
	public abstract class HomePageAlertModelValidatorGenerated : NodeValidator<HomePageAlertModel>
	{
		/// <summary>
		/// Checks nothing, so every HomePageAlertModel passes this validator.
		/// </summary>
		protected override bool OnValidate (HomePageAlertModel node)
		{
			bool result = true;

			return result;
		}
	}
 
 	[Serializable]
	public abstract class HomePageAlertModelValueNodeGenerated: MVCEntityModelValueNodeBase<HomePageAlertModel>
	{
		public HomePageAlertModelValueNodeGenerated():	base()
		{
		}

		public HomePageAlertModelValueNodeGenerated(HomePageAlertModel value):	base(value)
		{
		}
	}
 
	[Serializable]
	public abstract class HomePageAlertModelCollectionGenerated: NodeBase<HomePageAlertModel>
	{
		protected HomePageAlertModelCollectionGenerated():	base()
		{
		}
	}

	[Serializable]
	public abstract class HomePageAlertModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<HomePageAlertModelValueNode, HomePageAlertModel>
	{

	} 
}
