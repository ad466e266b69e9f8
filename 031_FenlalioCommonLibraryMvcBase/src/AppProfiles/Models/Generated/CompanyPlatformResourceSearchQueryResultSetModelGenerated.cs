/*
 * Holds one search result row as a tree node whose five fields (company code, resource name,
 * marketplace, active flag and id) are each a typed value node. The constructor creates each value
 * node, assigns it through the protected setter and registers it with AddChildNode, then attaches
 * a CompanyPlatformResourceSearchQueryResultSetModelValidator. IsDirty combines the base flag with
 * each field node's own flag, so an edit to any one field marks the whole row dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CompanyPlatformResourceSearchQueryResultSetModelGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public abstract class CompanyPlatformResourceSearchQueryResultSetModelGenerated : MVCModelBase
	{
		#region Private Fields
		/// <summary>
		/// Backing fields; the constructor assigns every one, and IsDirty reads them directly
		/// without null checks.
		/// </summary>
		private StringValueNode _companyCode;
		private StringValueNode _resourceName;
		private StringValueNode _marketplace;
		private BooleanValueNode _isActive;
		private Int64ValueNode _id;
		#endregion // Private Fields

		#region Constructors
		/// <summary>
		/// Default constructor for class <see cref="CompanyPlatformResourceSearchQueryResultSetModelGenerated"/>.
		/// </summary>
		public CompanyPlatformResourceSearchQueryResultSetModelGenerated()
		{

			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);

			ResourceName = new StringValueNode();
			AddChildNode(ResourceName);

			Marketplace = new StringValueNode();
			AddChildNode(Marketplace);

			IsActive = new BooleanValueNode();
			AddChildNode(IsActive);

			Id = new Int64ValueNode();
			AddChildNode(Id);

			// The validator is attached only after all five child nodes are in place.
			Validator = new CompanyPlatformResourceSearchQueryResultSetModelValidator();
		}
		#endregion // Constructors

		#region Properties
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set
			{
				_companyCode = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode ResourceName
		{
			get { return _resourceName; }
			protected set
			{
				_resourceName = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual StringValueNode Marketplace
		{
			get { return _marketplace; }
			protected set
			{
				_marketplace = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual BooleanValueNode IsActive
		{
			get { return _isActive; }
			protected set
			{
				_isActive = value;
			}
		}
		/// <summary>
		/// .
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set
			{
				_id = value;
			}
		}
		/// <see cref="INode.IsDirty"/>
		public override bool IsDirty
		{
			get
			{
				// Evaluates left to right and stops at the first true, so if base.IsDirty is true
				// no field node is queried; a row whose only edit is to Marketplace still returns
				// true.
				return
					base.IsDirty
					|| _companyCode.IsDirty
					|| _resourceName.IsDirty
					|| _marketplace.IsDirty
					|| _isActive.IsDirty
					|| _id.IsDirty
					;
			}
		}
		#endregion // Properties
	}
	#endregion

}
