/*
 * Holds one home page alert dismissal as an entity node with three child value nodes: the alert id
 * and the user and company codes. The constructor builds and attaches the nodes and installs a
 * validator that accepts everything. IsDirty combines the entity's flag with the three children,
 * and Clone copies values into a new concrete model, optionally marked new with a fresh Id. The
 * remaining abstract types give the model a value node wrapper and two collection shapes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	/// <summary>
	/// A user's (or company's) dismissal of one home page alert; the fields mirror
	/// HomePageAlertDismissDataContract.
	/// </summary>
	[Serializable]
	public abstract class HomePageAlertDismissModelGenerated: MVCEntityModelBase
	{
		private Int64ValueNode							_homePageAlertId;
		private StringValueNode							_userCode;
		private StringValueNode							_companyCode;

		public virtual Int64ValueNode						HomePageAlertId
		{
			get	{ return	_homePageAlertId;	}
			protected set	{ _homePageAlertId	=	value;}
		}

		public virtual StringValueNode						UserCode
		{
			get	{ return	_userCode;	}
			protected set	{ _userCode	=	value;}
		}

		public virtual StringValueNode						CompanyCode
		{
			get	{ return	_companyCode;	}
			protected set	{ _companyCode	=	value;}
		}

		public override bool IsDirty
		{
			get
			{
				// Reads the backing fields directly, so it depends on the constructor having
				// filled all three before any IsDirty read.
				return base.IsDirty
    	|| _homePageAlertId.IsDirty
    	|| _userCode.IsDirty
    	|| _companyCode.IsDirty
;
			}
		}

		public HomePageAlertDismissModelGenerated()
		{
			// Assigns through the protected setters and then attaches each node, so the backing
			// fields and the child list refer to the same instances.
			HomePageAlertId	=	new Int64ValueNode();
			this.AddChildNode(HomePageAlertId);
			UserCode	=	new StringValueNode();
			this.AddChildNode(UserCode);
			CompanyCode	=	new StringValueNode();
			this.AddChildNode(CompanyCode);

			// Each instance gets its own validator, whose OnValidate returns true for every model.
			Validator = new HomePageAlertDismissModelValidator();
		}

		public override object Clone()
		{
			// The parameterless clone keeps the source Id, so the copy refers to the same record.
			return Clone(false);
		}

		/// <summary>
		/// With markAsNew, the copy is marked new and given a random Id, so persisting it creates
		/// a record instead of updating the source.
		/// </summary>
		public virtual HomePageAlertDismissModel Clone(bool markAsNew)
		{
			HomePageAlertDismissModel clone = new HomePageAlertDismissModel();
			// Copies the Value of each node into the clone's own nodes rather than sharing the
			// node objects.
			clone.HomePageAlertId.Value = this.HomePageAlertId.Value;
			clone.UserCode.Value = this.UserCode.Value;
			clone.CompanyCode.Value = this.CompanyCode.Value;

			// The Id is copied first so that without markAsNew the clone refers to the same record
			// as the source.
			clone.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				// Replaces the whole Id node after MarkNew, which overrides the value copied
				// above.
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
	}

	[Serializable]
	public abstract class HomePageAlertDismissModelValidatorGenerated : NodeValidator<HomePageAlertDismissModel>
	{
		/// <summary>
		/// No rules are checked, so validation always passes.
		/// </summary>
		protected override bool OnValidate (HomePageAlertDismissModel node)
		{
			bool result = true;

			return result;
		}
	}

	[Serializable]
	public abstract class HomePageAlertDismissModelValueNodeGenerated: MVCEntityModelValueNodeBase<HomePageAlertDismissModel>
	{
		/// <summary>
		/// The empty constructor leaves the wrapped model to the base class default.
		/// </summary>
		public HomePageAlertDismissModelValueNodeGenerated():	base()
		{
		}

		/// <summary>
		/// Wraps an existing model as the value of this node.
		/// </summary>
		public HomePageAlertDismissModelValueNodeGenerated(HomePageAlertDismissModel value):	base(value)
		{
		}
	}

	[Serializable]
	public abstract class HomePageAlertDismissModelCollectionGenerated: NodeBase<HomePageAlertDismissModel>
	{
		/// <summary>
		/// Protected, so only a subclass can create the collection.
		/// </summary>
		protected HomePageAlertDismissModelCollectionGenerated():	base()
		{
		}
	}

	[Serializable]
	public abstract class HomePageAlertDismissModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<HomePageAlertDismissModelValueNode, HomePageAlertDismissModel>
	{

	}
}
