/*
 * Defines the abstract base of a record model built from sixteen value nodes, together with
 * abstract validator, single-value wrapper and collection bases, each finished by a concrete
 * subclass in the non-generated file. The constructor creates one node per property, attaches each
 * to the model with AddChildNode and installs the concrete validator. IsDirty later reads the same
 * sixteen backing fields, so the constructor and the dirty check must list the same members.
 * EventType uses PETEventTypeValueNode, EventDate a DateTimeValueNode, GlobalIdentifier a
 * GuidValueNode and the other thirteen a StringValueNode.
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
	/// Each property pairs a virtual getter with a protected setter over a private field, so
	/// callers get the node object itself and only this class or a subclass can replace it.
	/// </summary>
	[Serializable]
	public abstract class PETFullDetailQueryResultSetModelGenerated : MVCModelBase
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
		public virtual StringValueNode UserName
		{
			get { return _userName; }
			protected set { _userName = value; }
		}
		private StringValueNode _userName;
		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}
		private StringValueNode _companyCode;
		public virtual StringValueNode CompanyName
		{
			get { return _companyName; }
			protected set { _companyName = value; }
		}
		private StringValueNode _companyName;
		public virtual DateTimeValueNode EventDate
		{
			get { return _eventDate; }
			protected set { _eventDate = value; }
		}
		private DateTimeValueNode _eventDate;
		/// <summary>
		/// ResultType is held as a string here, while the search parameters model carries it as an
		/// Int32ValueNode.
		/// </summary>
		public virtual StringValueNode ResultType
		{
			get { return _resultType; }
			protected set { _resultType = value; }
		}
		private StringValueNode _resultType;
		public virtual StringValueNode EventDescription
		{
			get { return _eventDescription; }
			protected set { _eventDescription = value; }
		}
		private StringValueNode _eventDescription;
		public virtual StringValueNode ErrorMessage
		{
			get { return _errorMessage; }
			protected set { _errorMessage = value; }
		}
		private StringValueNode _errorMessage;
		public virtual StringValueNode Content
		{
			get { return _content; }
			protected set { _content = value; }
		}
		private StringValueNode _content;
		public virtual GuidValueNode GlobalIdentifier
		{
			get { return _globalIdentifier; }
			protected set { _globalIdentifier = value; }
		}
		private GuidValueNode _globalIdentifier;

		
		/// <summary>
		/// The result is true when the base reports dirty or any of the sixteen child nodes does,
		/// and || stops at the first dirty one. It reads the backing fields rather than the virtual
		/// properties, so every field must be non-null, which the constructor ensures; a subclass
		/// override of a property is not consulted here.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||(_uniqueIdentifier.IsDirty) || (_externalId.IsDirty) || (_internalId.IsDirty) || (_eventType.IsDirty) || (_origin.IsDirty) || (_destination.IsDirty) || (_userCode.IsDirty) || (_userName.IsDirty) || (_companyCode.IsDirty) || (_companyName.IsDirty) || (_eventDate.IsDirty) || (_resultType.IsDirty) || (_eventDescription.IsDirty) || (_errorMessage.IsDirty) || (_content.IsDirty) || (_globalIdentifier.IsDirty);
			}
		}

		/// <summary>
		/// The nodes are assigned through the virtual properties, so a subclass override of a
		/// setter runs here, before the subclass constructor body. Each node is added as a child
		/// right after it is created, in declaration order.
		/// </summary>
		public PETFullDetailQueryResultSetModelGenerated() : base()
		{
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			ExternalId = new StringValueNode();
			this.AddChildNode(ExternalId);
			InternalId = new StringValueNode();
			this.AddChildNode(InternalId);
			EventType = new PETEventTypeValueNode();
			this.AddChildNode(EventType);
			Origin = new StringValueNode();
			this.AddChildNode(Origin);
			Destination = new StringValueNode();
			this.AddChildNode(Destination);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			UserName = new StringValueNode();
			this.AddChildNode(UserName);
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			CompanyName = new StringValueNode();
			this.AddChildNode(CompanyName);
			EventDate = new DateTimeValueNode();
			this.AddChildNode(EventDate);
			ResultType = new StringValueNode();
			this.AddChildNode(ResultType);
			EventDescription = new StringValueNode();
			this.AddChildNode(EventDescription);
			ErrorMessage = new StringValueNode();
			this.AddChildNode(ErrorMessage);
			Content = new StringValueNode();
			this.AddChildNode(Content);
			GlobalIdentifier = new GuidValueNode();
			this.AddChildNode(GlobalIdentifier);
			// The validator is set last, once all children exist; it is the concrete
			// PETFullDetailQueryResultSetModelValidator, so any OnValidate override in that
			// subclass applies.
			this.Validator = new PETFullDetailQueryResultSetModelValidator();
		}
	}

	[Serializable]
	public abstract class PETFullDetailQueryResultSetModelValidatorGenerated : NodeValidator<PETFullDetailQueryResultSetModel>
	{
		/// <summary>
		/// Starts from true and applies no field checks, so any node passes here unless a subclass
		/// overrides this method.
		/// </summary>
		protected override bool OnValidate(PETFullDetailQueryResultSetModel node)
		{
			bool valid =
				true;
				
			return valid;
		}
	}

	/// <summary>
	/// Wraps a whole result-set model as the value of a single node; both constructors pass
	/// straight to MVCModelValueNodeBase, one empty and one with a model.
	/// </summary>
	[Serializable]
	public abstract class PETFullDetailQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PETFullDetailQueryResultSetModel>
	{
		public PETFullDetailQueryResultSetModelValueNodeGenerated() : base() {}
		public PETFullDetailQueryResultSetModelValueNodeGenerated(PETFullDetailQueryResultSetModel value) : base(value)	{}
	}

	/// <summary>
	/// Adds nothing to NodeBase over the model type; every behaviour comes from the base.
	/// </summary>
	[Serializable]
	public abstract class PETFullDetailQueryResultSetModelCollectionGenerated : NodeBase<PETFullDetailQueryResultSetModel>
	{
	}

	/// <summary>
	/// Typed on both the wrapper node and the model so that each element of the collection is a
	/// PETFullDetailQueryResultSetModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class PETFullDetailQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PETFullDetailQueryResultSetModelValueNode, PETFullDetailQueryResultSetModel>
	{
	}
}
