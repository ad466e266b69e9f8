/*
 * Defines the abstract base of a query-parameter model made of thirteen value nodes, plus abstract
 * validator, wrapper and collection bases that the non-generated file completes. Its fields mirror
 * the identifiers, event type, origin, destination, user code and company code of the full-detail
 * result set. It adds paired StartDate and EndDate nodes and Int64 StartIdx and EndIdx nodes, and
 * it carries ResultType as an Int32ValueNode. As in the result-set model, the constructor builds
 * and attaches every node and then sets the validator, and IsDirty checks the same fields.
 */
using System;
using System.Web;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	/// <summary>
	/// The members match the result-set model in form: a virtual getter and protected setter over a
	/// private node field.
	/// </summary>
	[Serializable]
	public abstract class PETSearchQueryParametersModelGenerated : MVCModelBase
	{
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		private StringValueNode _uniqueIdentifier;
		public virtual StringValueNode ExternalId
		{
			get { return _externalId; }
			protected set { _externalId = value; }
		}
		private StringValueNode _externalId;
		public virtual StringValueNode InternalId
		{
			get { return _internalId; }
			protected set { _internalId = value; }
		}
		private StringValueNode _internalId;
		public virtual PETEventTypeValueNode EventType
		{
			get { return _eventType; }
			protected set { _eventType = value; }
		}
		private PETEventTypeValueNode _eventType;
		/// <summary>
		/// An integer node here, whereas the result-set model stores ResultType as a string.
		/// </summary>
		public virtual Int32ValueNode ResultType
		{
			get { return _resultType; }
			protected set { _resultType = value; }
		}
		private Int32ValueNode _resultType;
		public virtual StringValueNode Origin
		{
			get { return _origin; }
			protected set { _origin = value; }
		}
		private StringValueNode _origin;
		public virtual StringValueNode Destination
		{
			get { return _destination; }
			protected set { _destination = value; }
		}
		private StringValueNode _destination;
		public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set { _userCode = value; }
		}
		private StringValueNode _userCode;
		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}
		private StringValueNode _companyCode;
		public virtual DateTimeValueNode StartDate
		{
			get { return _startDate; }
			protected set { _startDate = value; }
		}
		private DateTimeValueNode _startDate;
		public virtual DateTimeValueNode EndDate
		{
			get { return _endDate; }
			protected set { _endDate = value; }
		}
		private DateTimeValueNode _endDate;
		/// <summary>
		/// StartIdx and EndIdx are Int64ValueNode, so they hold values beyond the Int32 range.
		/// </summary>
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}
		private Int64ValueNode _startIdx;
		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}
		private Int64ValueNode _endIdx;

		
		/// <summary>
		/// The result is true if the base or any of the thirteen nodes is dirty. The backing fields
		/// are read directly, so a node added to the constructor but left out here would never mark
		/// the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||(_uniqueIdentifier.IsDirty) || (_externalId.IsDirty) || (_internalId.IsDirty) || (_eventType.IsDirty) || (_resultType.IsDirty) || (_origin.IsDirty) || (_destination.IsDirty) || (_userCode.IsDirty) || (_companyCode.IsDirty) || (_startDate.IsDirty) || (_endDate.IsDirty) || (_startIdx.IsDirty) || (_endIdx.IsDirty);
			}
		}

		/// <summary>
		/// Virtual property setters run during construction, so a subclass override of one is
		/// invoked before the subclass constructor body runs.
		/// </summary>
		public PETSearchQueryParametersModelGenerated() : base()
		{
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			ExternalId = new StringValueNode();
			this.AddChildNode(ExternalId);
			InternalId = new StringValueNode();
			this.AddChildNode(InternalId);
			EventType = new PETEventTypeValueNode();
			this.AddChildNode(EventType);
			ResultType = new Int32ValueNode();
			this.AddChildNode(ResultType);
			Origin = new StringValueNode();
			this.AddChildNode(Origin);
			Destination = new StringValueNode();
			this.AddChildNode(Destination);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			StartDate = new DateTimeValueNode();
			this.AddChildNode(StartDate);
			EndDate = new DateTimeValueNode();
			this.AddChildNode(EndDate);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			// Assigned after every child is attached, using the concrete validator subclass from
			// the non-generated file.
			this.Validator = new PETSearchQueryParametersModelValidator();
		}
	}

	[Serializable]
	public abstract class PETSearchQueryParametersModelValidatorGenerated : NodeValidator<PETSearchQueryParametersModel>
	{
		/// <summary>
		/// No checks are made; the method yields true for any parameter set unless a subclass
		/// overrides it.
		/// </summary>
		protected override bool OnValidate(PETSearchQueryParametersModel node)
		{
			bool valid =
				true;
				
			return valid;
		}
	}

	/// <summary>
	/// Holds one parameters model as a node value, either empty or from the given model.
	/// </summary>
	[Serializable]
	public abstract class PETSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<PETSearchQueryParametersModel>
	{
		public PETSearchQueryParametersModelValueNodeGenerated() : base() {}
		public PETSearchQueryParametersModelValueNodeGenerated(PETSearchQueryParametersModel value) : base(value)	{}
	}

	/// <summary>
	/// All behaviour comes from NodeBase over the parameters model type.
	/// </summary>
	[Serializable]
	public abstract class PETSearchQueryParametersModelCollectionGenerated : NodeBase<PETSearchQueryParametersModel>
	{
	}

	/// <summary>
	/// Each element of this collection is a PETSearchQueryParametersModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class PETSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PETSearchQueryParametersModelValueNode, PETSearchQueryParametersModel>
	{
	}
}
