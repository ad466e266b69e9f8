/*
 * Generated base for a plain model, not an entity model, that carries four query parameters: two
 * string nodes, CompanyCode and UserCode, and two 64-bit integer nodes, StartIdx and EndIdx. The
 * constructor creates each node, registers it as a child and attaches a
 * LastStarredObjectsQueryParametersModelValidator. IsDirty combines the model's own flag with all
 * four nodes. Unlike the key/value bases, this one defines no Clone. The remaining abstract
 * classes give the validator, value node and collection types their generated bases.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

//--------------------------
// This code is generated.
//---------------------------


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary>
	/// Class that represents a the base of LastStarredObjectsQueryParameters MVCModelBase
	/// </summary>
	[Serializable]
	public abstract class LastStarredObjectsQueryParametersModelGenerated  : MVCModelBase 
	{
		#region Constructor

		public LastStarredObjectsQueryParametersModelGenerated() : base()
		{
			// Nodes are created and registered in the order CompanyCode, UserCode, StartIdx,
			// EndIdx, each before the next.
			this.CompanyCode = new StringValueNode(); //Alow set values to be recursive.
			this.AddChildNode(CompanyCode);
			this.UserCode = new StringValueNode(); //Alow set values to be recursive.
			this.AddChildNode(UserCode);
			// StartIdx and EndIdx are Int64 nodes, so they can hold any long value.
			this.StartIdx = new Int64ValueNode(); //Alow set values to be recursive.
			this.AddChildNode(StartIdx);
			this.EndIdx = new Int64ValueNode(); //Alow set values to be recursive.
			this.AddChildNode(EndIdx);
			// The validator is attached after all four child nodes exist.
			this.Validator = new LastStarredObjectsQueryParametersModelValidator();
		}

		#endregion

		#region Properties
		
		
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
 		public virtual StringValueNode UserCode
		{
			get 
			{
				return this._userCode;
			}
			protected set
			{
				this._userCode = value;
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

		public override bool IsDirty 
		{ 
			get
			{
				// True if the model or any one of the four parameter nodes is dirty; evaluation
				// stops at the first dirty one.
				return base.IsDirty || this._companyCode.IsDirty || this._userCode.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty;
			}
		}

		#endregion
		
				#region Data

		private StringValueNode _companyCode; 
		private StringValueNode _userCode; 
		private Int64ValueNode _startIdx; 
		private Int64ValueNode _endIdx; 

		#endregion
	}

	[Serializable]
	public  abstract class LastStarredObjectsQueryParametersModelValidatorGenerated : NodeValidator<LastStarredObjectsQueryParametersModel>
	{
		/// <summary>
		/// Returns true with no checks, so every parameter set passes at this level.
		/// </summary>
		protected override bool OnValidate(LastStarredObjectsQueryParametersModel node)
		{
			bool retval = true;

			return retval;
		} 
	}
		/// <summary>
	/// Class that represents a the value node of LastStarredObjectsQueryParameters Model
	/// </summary>
	[Serializable]
	public abstract class LastStarredObjectsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<LastStarredObjectsQueryParametersModel>
	{
		#region Constructor

		public LastStarredObjectsQueryParametersModelValueNodeGenerated() : base()
		{
			
		}
		
		public LastStarredObjectsQueryParametersModelValueNodeGenerated(LastStarredObjectsQueryParametersModel value) : base(value)
		{
			
		}
		
		#endregion

		#region Properties
		#endregion
		
		#region Methods
		#endregion
		
		#region Data
		#endregion
	}

	
	/// <summary>
	/// Class that represents a collection of LastStarredObjectsQueryParameters Model
	/// </summary>
	[Serializable]
	public abstract class LastStarredObjectsQueryParametersModelCollectionGenerated : NodeBase<LastStarredObjectsQueryParametersModel>
	{
	}

	/// <summary>
	/// Collection value node typed over the query-parameters value node and its model, derived from
	/// the non-entity collection base.
	/// </summary>
	[Serializable]
	public abstract class LastStarredObjectsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LastStarredObjectsQueryParametersModelValueNode, LastStarredObjectsQueryParametersModel>
	{
	}
}
