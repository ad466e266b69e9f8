/*
 * Defines the event-raised model as a tree of value nodes. The constructor creates one node per
 * property, registers each as a child and attaches a validator. Clone copies node values into a
 * new EventRaisedModel and can mark the copy new with a random Id, and IsDirty reports a change in
 * the base model or any of its nodes. A value-node wrapper and a validator base that accepts every
 * model complete the file.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated
{
    /// <summary>
    /// Core transfer model abstract class for EventRaisedModel. This model was generated, do not make any changes
    /// </summary>
	[Serializable]
	public abstract partial class EventRaisedModelGenerated : MVCEntityModelBase
	{
        #region Properties

		/// <summary>
		/// Each backing node is created once, in the constructor. The protected setters let only
		/// this class and its derived classes replace a node, and IsDirty reads these backing
		/// fields directly.
		/// </summary>
		private StringValueNode _eventCatalogUID;
        public virtual StringValueNode EventCatalogUID
        {
			get { return _eventCatalogUID; }
			protected set { _eventCatalogUID = value; }
		}

		private StringValueNode _originApplication;
        public virtual StringValueNode OriginApplication
        {
			get { return _originApplication; }
			protected set { _originApplication = value; }
		}

		private StringValueNode _originClass;
        public virtual StringValueNode OriginClass
        {
			get { return _originClass; }
			protected set { _originClass = value; }
		}

		private BooleanValueNode _success;
        public virtual BooleanValueNode Success
        {
			get { return _success; }
			protected set { _success = value; }
		}

		private StringValueNode _message;
        public virtual StringValueNode Message
        {
			get { return _message; }
			protected set { _message = value; }
		}

		private DateTimeValueNode _raisedDate;
        public virtual DateTimeValueNode RaisedDate
        {
			get { return _raisedDate; }
			protected set { _raisedDate = value; }
		}

		private StringValueNode _owner;
        public virtual StringValueNode Owner
        {
			get { return _owner; }
			protected set { _owner = value; }
		}

		private StringValueNode _userOwner;
        public virtual StringValueNode UserOwner
        {
			get { return _userOwner; }
			protected set { _userOwner = value; }
		}

		private StringValueNode _timeStampReference;
        public virtual StringValueNode TimeStampReference
        {
			get { return _timeStampReference; }
			protected set { _timeStampReference = value; }
		}
        
        #endregion Properties

        #region Construction
		/// <summary>
        /// Constructor for EventRaisedModelGenerated
        /// </summary>
		public EventRaisedModelGenerated()
		{ 
			// Each node is stored in its property and also passed to AddChildNode, so the property
			// and the model's child list refer to the same instance.
			EventCatalogUID = new StringValueNode();
			this.AddChildNode(EventCatalogUID);

			OriginApplication = new StringValueNode();
			this.AddChildNode(OriginApplication);

			OriginClass = new StringValueNode();
			this.AddChildNode(OriginClass);

			Success = new BooleanValueNode();
			this.AddChildNode(Success);

			Message = new StringValueNode();
			this.AddChildNode(Message);

			RaisedDate = new DateTimeValueNode();
			this.AddChildNode(RaisedDate);

			Owner = new StringValueNode();
			this.AddChildNode(Owner);

			UserOwner = new StringValueNode();
			this.AddChildNode(UserOwner);

			TimeStampReference = new StringValueNode();
			this.AddChildNode(TimeStampReference);


			// The validator is attached only after all nine nodes have been created and
			// registered.
			this.Validator = new EventRaisedModelValidator();
		}

		#endregion Construction

        #region Cloning
        
		/// <summary>
        /// Performs a clone operation on the current object.
        /// </summary>
		public override object Clone()
		{
			// The parameterless form keeps the source's Id, because it simply calls Clone(false).
			return Clone(false);
		}

        /// <summary>
        /// Performs a clone operation on the current object.
        /// </summary>
		/// <param name="markAsNew">Indicates if the clone object should be marked as new.</param>
		public virtual EventRaisedModel Clone(bool markAsNew)
		{			
			// The copy is built through its own constructor, so it gets fresh node objects of its
			// own and its own validator; only the values are copied across.
			EventRaisedModel a_EventRaisedModel = new EventRaisedModel();

			a_EventRaisedModel.EventCatalogUID.Value = this.EventCatalogUID.Value;
			a_EventRaisedModel.OriginApplication.Value = this.OriginApplication.Value;
			a_EventRaisedModel.OriginClass.Value = this.OriginClass.Value;
			a_EventRaisedModel.Success.Value = this.Success.Value;
			a_EventRaisedModel.Message.Value = this.Message.Value;
			a_EventRaisedModel.RaisedDate.Value = this.RaisedDate.Value;
			a_EventRaisedModel.Owner.Value = this.Owner.Value;
			a_EventRaisedModel.UserOwner.Value = this.UserOwner.Value;
			a_EventRaisedModel.TimeStampReference.Value = this.TimeStampReference.Value;

			// The Id is copied as well, so a plain clone carries the same identity as its source.
			a_EventRaisedModel.Id.Value = this.Id.Value;

			// With markAsNew, the copy is marked new and its Id node is replaced by
			// GenerateRandomId(). For example, Clone(true) on a model with Id 42 gives the same
			// field values but a different, random Id.
			if (markAsNew)
			{
				a_EventRaisedModel.MarkNew();
				a_EventRaisedModel.Id = GenerateRandomId();
			}

			return a_EventRaisedModel;
		}

        #endregion Cloning

		/// <summary>
		/// Returns true if item or any subitem has changes.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuit OR: it checks the base model first and then each node in
				// declaration order, returning true at the first dirty one. It is false only when
				// the base model and all nine nodes are clean.
				return 
				base.IsDirty					|| 
				_eventCatalogUID.IsDirty					|| 
				_originApplication.IsDirty					|| 
				_originClass.IsDirty					|| 
				_success.IsDirty					|| 
				_message.IsDirty					|| 
				_raisedDate.IsDirty					|| 
				_owner.IsDirty					|| 
				_userOwner.IsDirty					|| 
				_timeStampReference.IsDirty;
			}
		}



	}

    /// <summary>
    /// ValueNode implementation for the EventRaisedModel. This ValueNode was generated, do not make any changes
    /// </summary>
	[Serializable]
	public abstract partial class EventRaisedModelValueNodeGenerated : MVCEntityModelValueNodeBase<EventRaisedModel>
	{
		/// <summary>
        /// ValueNode implementation for the EventRaisedModel.
        /// </summary>
		public EventRaisedModelValueNodeGenerated() : base() { }

		/// <summary>
        /// ValueNode implementation for the EventRaisedModel.
        /// </summary>
		/// <param name="value">EventRaisedModel value.</param>
		public EventRaisedModelValueNodeGenerated(EventRaisedModel value) : base(value) { }
	}

    /// <summary>
    /// NodeValidator for the EventRaisedModel. This NodeValidator was generated, do not make any changes.
    /// </summary>
	[Serializable]
	public abstract class EventRaisedModelValidatorGenerated : NodeValidator<EventRaisedModel>
	{
		/// <summary>
		/// Performs the validation logic.
		/// </summary>
		/// <param name="node">ValueNode that triggered a validation routine.</param>
		/// <returns>Validation result.</returns>
		protected override bool OnValidate(EventRaisedModel node)
		{
			// This check never fails: success starts true and nothing changes it, so every
			// EventRaisedModel passes unless a derived validator adds its own rules.
			bool success = true;
			return success;
		}
	}
}
