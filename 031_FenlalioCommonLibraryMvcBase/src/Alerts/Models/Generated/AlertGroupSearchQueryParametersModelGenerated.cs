/*
 * Defines the alert-group search parameters as ten child value nodes on top of
 * MVCManSearchQueryParametersModelBase: text filters, an active flag, a creation-date pair, start
 * and end indexes and an ordering node. The constructor creates and registers each node and
 * attaches the search validator, and IsDirty combines their states. Unlike the recipient model, no
 * Clone is defined here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		private StringValueNode _uniqueIdentifier;
		
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		
		private StringValueNode _name;
		
		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}
		
		private StringValueNode _ownerCode;
		
		public virtual StringValueNode OwnerCode
		{
			get { return _ownerCode; }
			protected set { _ownerCode = value; }
		}
		
		private StringValueNode _ownerType;
		
		public virtual StringValueNode OwnerType
		{
			get { return _ownerType; }
			protected set { _ownerType = value; }
		}
		
		private BooleanValueNode _active;
		
		public virtual BooleanValueNode Active
		{
			get { return _active; }
			protected set { _active = value; }
		}
		
		private DateTimeValueNode _createDateFrom;
		
		public virtual DateTimeValueNode CreateDateFrom
		{
			get { return _createDateFrom; }
			protected set { _createDateFrom = value; }
		}
		
		private DateTimeValueNode _createDateTo;
		
		public virtual DateTimeValueNode CreateDateTo
		{
			get { return _createDateTo; }
			protected set { _createDateTo = value; }
		}
		
		/// <summary>
		/// StartIdx and EndIdx are plain Int64 nodes; the generated OnValidate does not check that
		/// start is at most end or that either is non-negative, so StartIdx 50 with EndIdx 10
		/// passes validation.
		/// </summary>
		private Int64ValueNode _startIdx;
		
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}
		
		private Int64ValueNode _endIdx;
		
		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}
		
		/// <summary>
		/// OrderParam holds a nullable AlertGroupSearchOrderParamDataContract and can be compared
		/// to a name string with ==, where an unset node equals a blank string.
		/// </summary>
		private AlertGroupSearchOrderParamValueNode _orderParam;
		
		public virtual AlertGroupSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}
		
		/// <summary>
		/// The base or any one of the ten nodes being dirty makes the model dirty; each field is
		/// dereferenced, so none may be set to null.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _uniqueIdentifier.IsDirty || _name.IsDirty || _ownerCode.IsDirty || _ownerType.IsDirty || _active.IsDirty || _createDateFrom.IsDirty || _createDateTo.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}
		
		/// <summary>
		/// Each node is assigned and then registered with AddChildNode, in the same order as
		/// declared; the validator is created last.
		/// </summary>
		public AlertGroupSearchQueryParametersModelGenerated ()
			: base()
		{
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			
			Name = new StringValueNode();
			this.AddChildNode(Name);
			
			OwnerCode = new StringValueNode();
			this.AddChildNode(OwnerCode);
			
			OwnerType = new StringValueNode();
			this.AddChildNode(OwnerType);
			
			Active = new BooleanValueNode();
			this.AddChildNode(Active);
			
			CreateDateFrom = new DateTimeValueNode();
			this.AddChildNode(CreateDateFrom);
			
			CreateDateTo = new DateTimeValueNode();
			this.AddChildNode(CreateDateTo);
			
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			
			OrderParam = new AlertGroupSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			
			this.Validator = new AlertGroupSearchQueryParametersModelValidator();
		}
	}
}
