/*
 * Holds the search-by-description inputs as value nodes under a plain model base: description,
 * company code, StartIdx, EndIdx and an order choice. The constructor builds each node, registers
 * it as a child and attaches a validator. IsDirty ORs the base flag with each node's flag, so a
 * new input must be created, registered and added there.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

	[Serializable]
	public abstract class ApplicationProfileSearchByDescriptionQueryParametersModelGenerated : MVCModelBase
	{
		#region Fields
		private StringValueNode _description;
		private StringValueNode _companyCode;
		/// <summary>
		/// StartIdx and EndIdx are held as plain Int64 nodes, and this class applies no range or
		/// order rule between them.
		/// </summary>
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private ApplicationProfileSearchByDescriptionOrderParamValueNode _orderParam;
		#endregion

		#region Properties
		public virtual StringValueNode Description
		{
			get
			{
				return this._description;
			}

			protected set
			{
				this._description = value;
			}
		}

		public virtual StringValueNode CompanyCode
		{
			get
			{
				return this._companyCode;
			}

			protected set
			{
				this._companyCode = value;
			}
		}

		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return this._startIdx;
			}

			protected set
			{
				this._startIdx = value;
			}
		}

		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return this._endIdx;
			}

			protected set
			{
				this._endIdx = value;
			}
		}

		public virtual ApplicationProfileSearchByDescriptionOrderParamValueNode OrderParam
		{
			get
			{
				return this._orderParam;
			}

			protected set
			{
				this._orderParam = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// All five fields are read directly, which relies on the constructor having set
				// them.
				return base.IsDirty 
				|| this._description.IsDirty
				|| this._companyCode.IsDirty
				|| this._startIdx.IsDirty
				|| this._endIdx.IsDirty
				|| this._orderParam.IsDirty;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Each node is registered with AddChildNode right after it is created, so the base model
		/// counts it among its children.
		/// </summary>
		public ApplicationProfileSearchByDescriptionQueryParametersModelGenerated()
		{
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
        	this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);
        	this.StartIdx = new Int64ValueNode();
			this.AddChildNode(this.StartIdx);
        	this.EndIdx = new Int64ValueNode();
			this.AddChildNode(this.EndIdx);
        	this.OrderParam = new ApplicationProfileSearchByDescriptionOrderParamValueNode();
			this.AddChildNode(this.OrderParam);
		
			this.Validator = new ApplicationProfileSearchByDescriptionQueryParametersModelValidator();
		}
		#endregion
	}
}
