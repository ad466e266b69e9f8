/*
 * Holds one digest notification item as a tree of typed value nodes on top of an entity base that
 * supplies Id. The fields cover state, timestamp, retry counter, message strings, periodicity,
 * alert group details and a unique identifier. The constructor creates each node and registers it
 * as a child before installing the validator, and IsDirty and Clone rely on those nodes existing.
 * Clone copies node values one by one into a new concrete model, optionally marking it new with a
 * fresh Id. Companion generated bases cover the validator, a value node wrapping a model, and two
 * collection types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    /// <summary>
    /// Abstract, so instances come from the concrete DigestNotificationItemModel subclass. Each
    /// property is virtual with a protected setter, so only this hierarchy can swap a node, while
    /// callers change data through each node's Value.
    /// </summary>
    [Serializable]
    public abstract class DigestNotificationItemModelGenerated : MVCEntityModelBase
	{
		
		/// <summary>
		/// These backing fields are assigned in the constructor and read directly by IsDirty, so a
		/// property override in a subclass does not affect the dirty check.
		/// </summary>
		private DigestNotificationStateValueNode _state;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _timestamp;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _retryCounter;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _errorMessage;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userEmail;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contentClassName;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _interestTitle;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contentData;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventDescription;
        private PericiodityValueNode _periciodity;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _alertGroupId;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _resumeDigestOnly;
        private AlertGroupCodesValueNode _alertGroupCode;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        

        public virtual DigestNotificationStateValueNode State { get => _state; protected set => _state = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Timestamp { get => _timestamp; protected set => _timestamp = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode RetryCounter { get => _retryCounter; protected set => _retryCounter = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ErrorMessage { get => _errorMessage; protected set => _errorMessage = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode { get => _companyCode; protected set => _companyCode = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserEmail { get => _userEmail; protected set => _userEmail = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContentClassName { get => _contentClassName; protected set => _contentClassName = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InterestTitle { get => _interestTitle; protected set => _interestTitle = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContentData { get => _contentData; protected set => _contentData = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventDescription { get => _eventDescription; protected set => _eventDescription = value; }
        public virtual PericiodityValueNode Periciodity { get => _periciodity; protected set => _periciodity = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AlertGroupId { get => _alertGroupId; protected set => _alertGroupId = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ResumeDigestOnly { get => _resumeDigestOnly; protected set => _resumeDigestOnly = value; }
        public virtual AlertGroupCodesValueNode AlertGroupCode { get => _alertGroupCode; protected set => _alertGroupCode = value; }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get => _uniqueIdentifier; protected set => _uniqueIdentifier = value; }
        

        /// <summary>
        /// Indicates dirty status
        /// </summary>
        public override bool IsDirty   
        {
            get {
				// The model counts as changed if the base reports a change or any of the fifteen
				// child nodes does. The fields are read without null checks, so a field set to
				// null through a protected setter makes this getter throw.
				return base.IsDirty || _state.IsDirty || _timestamp.IsDirty || _retryCounter.IsDirty || _errorMessage.IsDirty || _companyCode.IsDirty || _userEmail.IsDirty || _contentClassName.IsDirty || _interestTitle.IsDirty || _contentData.IsDirty || _eventDescription.IsDirty || _periciodity.IsDirty || _alertGroupId.IsDirty || _resumeDigestOnly.IsDirty || _alertGroupCode.IsDirty || _uniqueIdentifier.IsDirty;
			}
        }
                
        /// <summary>
        /// Each node is created, stored through its property, then handed to AddChildNode, so the
        /// field, the property and the tree's child list share one instance per value. The
        /// validator is set last, once all fifteen children are in place.
        /// </summary>
        public DigestNotificationItemModelGenerated() 	
		{
			State = new DigestNotificationStateValueNode();
			this.AddChildNode(State);
			Timestamp = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(Timestamp);
			RetryCounter = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
			this.AddChildNode(RetryCounter);
			ErrorMessage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ErrorMessage);
			CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CompanyCode);
			UserEmail = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(UserEmail);
			ContentClassName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ContentClassName);
			InterestTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(InterestTitle);
			ContentData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ContentData);
			EventDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(EventDescription);
			Periciodity = new PericiodityValueNode();
			this.AddChildNode(Periciodity);
			AlertGroupId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(AlertGroupId);
			ResumeDigestOnly = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(ResumeDigestOnly);
			AlertGroupCode = new AlertGroupCodesValueNode();
			this.AddChildNode(AlertGroupCode);
			UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			
			this.Validator = new DigestNotificationItemModelValidator();
        }
        public override object Clone()
        {
            // The parameterless override keeps the source's Id and does not mark the copy as new.
            return Clone(false);
        }

        /// <summary>
        /// Always builds a DigestNotificationItemModel, whatever the runtime type of this instance,
        /// so a further subclass loses its own state in the copy. Values are assigned into the
        /// nodes that the new model's constructor already made, so the source and the copy keep
        /// separate node objects.
        /// </summary>
        public virtual DigestNotificationItemModel Clone(bool markAsNew)
        {
            DigestNotificationItemModel result = new DigestNotificationItemModel();
            result.State.Value = this.State.Value;            
            result.Timestamp.Value = this.Timestamp.Value;            
            result.RetryCounter.Value = this.RetryCounter.Value;            
            result.ErrorMessage.Value = this.ErrorMessage.Value;            
            result.CompanyCode.Value = this.CompanyCode.Value;            
            result.UserEmail.Value = this.UserEmail.Value;            
            result.ContentClassName.Value = this.ContentClassName.Value;            
            result.InterestTitle.Value = this.InterestTitle.Value;            
            result.ContentData.Value = this.ContentData.Value;            
            result.EventDescription.Value = this.EventDescription.Value;            
            result.Periciodity.Value = this.Periciodity.Value;            
            result.AlertGroupId.Value = this.AlertGroupId.Value;            
            result.ResumeDigestOnly.Value = this.ResumeDigestOnly.Value;            
            result.AlertGroupCode.Value = this.AlertGroupCode.Value;            
            // Id comes from the entity base, so a plain clone carries the same Id as its source
            // unless the markAsNew branch replaces it.
            result.Id.Value = this.Id.Value;            
            result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;            

			// With markAsNew, MarkNew flags the copy and the Id property itself is reassigned from
			// GenerateRandomId, discarding the value copied above. For example, Clone(true) on a
			// model with Id 42 yields a copy marked new whose Id is whatever GenerateRandomId
			// produced.
			if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            return result;
        }
	}

    [Serializable]
    public abstract class DigestNotificationItemModelValidatorGenerated : NodeValidator<DigestNotificationItemModel>
    {
        protected override bool OnValidate(DigestNotificationItemModel node)
        {
            // No checks are made at this level: the result starts true and is returned unchanged,
            // so every node passes.
            bool validationResult = true;
                
            return validationResult;
        }
    }

	/// <summary>
	/// Lets a whole model sit as a single value inside another tree. One constructor leaves it
	/// empty and the other holds the given model; both only forward to the base.
	/// </summary>
	[Serializable]
    public abstract class DigestNotificationItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<DigestNotificationItemModel>
    {
        public DigestNotificationItemModelValueNodeGenerated()
            : base()
        {
        }

        public DigestNotificationItemModelValueNodeGenerated(DigestNotificationItemModel value)
            : base(value)
        {
        }
	}

	/// <summary>
	/// A collection of models built on a plain node base; the concrete collection class adds
	/// nothing to it.
	/// </summary>
	[Serializable]
    public abstract class DigestNotificationItemModelCollectionGenerated : NodeBase<DigestNotificationItemModel>
	{
	}

	/// <summary>
	/// A collection whose elements are value nodes wrapping models, unlike the collection above,
	/// which holds the models directly.
	/// </summary>
	[Serializable]
    public abstract class DigestNotificationItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DigestNotificationItemModelValueNode, DigestNotificationItemModel>
	{
	}
}
