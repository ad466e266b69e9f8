/*
 * Holds one offer item as five typed value nodes registered as children of the entity model, so
 * dirty tracking and validation run over them through the tree. The constructor creates each node,
 * attaches it with AddChildNode and installs the item's validator. IsDirty ORs the base flag with
 * every node's flag, and Clone builds a fresh model from the current values.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract partial class ServiceProvisionOfferItemModelGenerated : MVCEntityModelBase
	{
		// Properties
		
		private StringValueNode _offerReference = null;
		public virtual StringValueNode OfferReference
		{
			get
			{
				return _offerReference;
			}
			protected set
			{
				_offerReference = value;
			}
		}

		private StringValueNode _resourceName = null;
		public virtual StringValueNode ResourceName
		{
			get
			{
				return _resourceName;
			}
			protected set
			{
				_resourceName = value;
			}
		}

		private Int32ValueNode _quantity = null;
		public virtual Int32ValueNode Quantity
		{
			get
			{
				return _quantity;
			}
			protected set
			{
				_quantity = value;
			}
		}

		private DateTimeValueNode _startDate = null;
		public virtual DateTimeValueNode StartDate
		{
			get
			{
				return _startDate;
			}
			protected set
			{
				_startDate = value;
			}
		}

		private DateTimeValueNode _expireDate = null;
		public virtual DateTimeValueNode ExpireDate
		{
			get
			{
				return _expireDate;
			}
			protected set
			{
				_expireDate = value;
			}
		}
		
		/// <summary>
		/// Reads each field directly with no null check, so it depends on the constructor having
		/// filled all five; a node set to null through a protected setter would make this getter
		/// throw.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				|| _offerReference.IsDirty
				|| _resourceName.IsDirty
				|| _quantity.IsDirty
				|| _startDate.IsDirty
				|| _expireDate.IsDirty
				;
			}
		}

		public ServiceProvisionOfferItemModelGenerated()
		{

			OfferReference = new StringValueNode();
			AddChildNode(OfferReference);
			
			ResourceName = new StringValueNode();
			AddChildNode(ResourceName);
			
			Quantity = new Int32ValueNode();
			AddChildNode(Quantity);
			
			StartDate = new DateTimeValueNode();
			AddChildNode(StartDate);
			
			ExpireDate = new DateTimeValueNode();
			AddChildNode(ExpireDate);
			
			this.Validator = new ServiceProvisionOfferItemModelValidator();
		}
		
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Copies values, not nodes: the new model gets its own child nodes from its constructor,
		/// and only their Value is set. With markAsNew false, which is the Clone() path, the copy
		/// keeps this Id. With true, the copy is marked new and the Id copied just above is
		/// replaced by GenerateRandomId.
		/// </summary>
		public virtual ServiceProvisionOfferItemModel Clone(bool markAsNew)
		{
			ServiceProvisionOfferItemModel result = new ServiceProvisionOfferItemModel();

			result.OfferReference.Value = this.OfferReference.Value;
			result.ResourceName.Value = this.ResourceName.Value;
			result.Quantity.Value = this.Quantity.Value;
			result.StartDate.Value = this.StartDate.Value;
			result.ExpireDate.Value = this.ExpireDate.Value;
			result.Id.Value = this.Id.Value;
			
			if (markAsNew)
			{
				result.MarkNew();
				
				// Generate new Id
				result.Id = GenerateRandomId();
			}
			
			return result;
		}

	}
}
