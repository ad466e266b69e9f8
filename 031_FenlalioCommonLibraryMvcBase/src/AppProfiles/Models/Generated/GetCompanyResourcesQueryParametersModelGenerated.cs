/*
 * Models the parameters of a company-resources query as a tree of value nodes: a string company
 * code, two 64-bit index nodes and an ordering enum node. The constructor creates each node,
 * registers it with AddChildNode and then installs the concrete validator. IsDirty combines the
 * dirty flags of the four nodes with the base model's flag, so it depends on the constructor
 * having filled every field.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryParameters MVC/Javascript model
	/// </summary>
	[Serializable]
	public abstract class GetCompanyResourcesQueryParametersModelGenerated : MVCModelBase
	{
		#region Private Members

		private StringValueNode _companyCode;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;

		/// <summary>
		/// Typed by the non-generated enum node class, so the string comparison operators declared
		/// there apply to this field.
		/// </summary>
		private _Models.GetCompanyResourcesOrderParamValueNode _orderParam;

		#endregion // Private Members

		#region Public Properties

		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set
			{
				_companyCode = value;
			}
		}

		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set
			{
				_startIdx = value;
			}
		}

		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set
			{
				_endIdx = value;
			}
		}

		public virtual _Models.GetCompanyResourcesOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set
			{
				_orderParam = value;
			}
		}

		/// <summary>
		/// Determines whether this instance has changes
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain stops at the first dirty node in declaration order; base.IsDirty is
				// read only when none of the four nodes is dirty.
				return 
                        
                        _companyCode.IsDirty ||
                        _startIdx.IsDirty ||
                        _endIdx.IsDirty ||
                        _orderParam.IsDirty ||
						base.IsDirty;
			}
		}

		#endregion // Public Properties

		#region Constructor

		public GetCompanyResourcesQueryParametersModelGenerated()
		{
			this.CompanyCode = new StringValueNode();
			AddChildNode(this.CompanyCode);

			this.StartIdx = new Int64ValueNode();
			AddChildNode(this.StartIdx);

			this.EndIdx = new Int64ValueNode();
			AddChildNode(this.EndIdx);

			this.OrderParam = new _Models.GetCompanyResourcesOrderParamValueNode();
			AddChildNode(this.OrderParam);

			this.Validator = new _Models.GetCompanyResourcesQueryParametersModelValidator();
		}

		#endregion // Constructor
	}
}
