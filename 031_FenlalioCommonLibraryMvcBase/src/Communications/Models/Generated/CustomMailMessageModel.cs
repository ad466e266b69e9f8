/*
 * Provides the abstract base of the custom mail message model as a tree of value nodes. The
 * constructor creates ten child nodes, registers each one with AddChildNode and attaches the
 * concrete validator. IsDirty combines the base flag with every child's flag. Clone copies each
 * value into a new CustomMailMessageModel, clones the sender contact, and can mark the copy as new
 * with a random id. The remaining generated bases supply the validator, a value node wrapping one
 * model and collection types, which the hand-written classes derive from.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CustomMailMessageModelGenerated : MVCEntityModelBase, IMailMessageModel
    {
        #region Properties

        private MailOwnerSideValueNode _ownerSide;
        /// <summary>
        /// Each property has a protected setter, so code outside the class hierarchy can only
        /// change the value held by a node, not replace the node. IsDirty and Clone assume no node
        /// is null.
        /// </summary>
        public virtual MailOwnerSideValueNode OwnerSide
        {
            get
            {
                return _ownerSide;
            }
            protected set
            {
                this._ownerSide = value;
            }
        }

        private CustomEmailEventTypeValueNode _customEmailEventType;
        public virtual CustomEmailEventTypeValueNode CustomEmailEventType
        {
            get
            {
                return _customEmailEventType;
            }
            protected set
            {
                this._customEmailEventType = value;
            }
        }

        private MailContactModelValueNode _sender;
        public virtual MailContactModelValueNode Sender
        {
            get
            {
                return _sender;
            }
            protected set
            {
                this._sender = value;
            }
        }

        private StringValueNode _subject;
        public virtual StringValueNode Subject
        {
            get
            {
                return _subject;
            }
            protected set
            {
                this._subject = value;
            }
        }

        private StringValueNode _body;
        public virtual StringValueNode Body
        {
            get
            {
                return _body;
            }
            protected set
            {
                this._body = value;
            }
        }

        private BooleanValueNode _signedMessage;
        public virtual BooleanValueNode SignedMessage
        {
            get
            {
                return _signedMessage;
            }
            protected set
            {
                this._signedMessage = value;
            }
        }

        private BooleanValueNode _addDispositionNotification;
        public virtual BooleanValueNode AddDispositionNotification
        {
            get
            {
                return _addDispositionNotification;
            }
            protected set
            {
                this._addDispositionNotification = value;
            }
        }

        private MailPriorityValueNode _priority;
        public virtual MailPriorityValueNode Priority
        {
            get
            {
                return _priority;
            }
            protected set
            {
                this._priority = value;
            }
        }

        private StringValueNode _signatureCertificateThumbprint;
        public virtual StringValueNode SignatureCertificateThumbprint
        {
            get
            {
                return _signatureCertificateThumbprint;
            }
            protected set
            {
                this._signatureCertificateThumbprint = value;
            }
        }

        private BooleanValueNode _onlyProcessPETEvent;
        public virtual BooleanValueNode OnlyProcessPETEvent
        {
            get
            {
                return _onlyProcessPETEvent;
            }
            protected set
            {
                this._onlyProcessPETEvent = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // True if the base is dirty or any one child is dirty. For example, editing only
                // Subject makes the whole model dirty even though every other node is clean. The
                // fields are read directly, so this depends on the constructor having created
                // every node.
                return base.IsDirty || _ownerSide.IsDirty || _customEmailEventType.IsDirty || _sender.IsDirty || _subject.IsDirty || _body.IsDirty || _signedMessage.IsDirty || _addDispositionNotification.IsDirty || _priority.IsDirty || _signatureCertificateThumbprint.IsDirty || _onlyProcessPETEvent.IsDirty;
            }
        }

        #endregion

        /// <summary>
        /// Each node is assigned and then added as a child. A node left out of AddChildNode would
        /// not be registered as a child of this model.
        /// </summary>
        public CustomMailMessageModelGenerated()
        {
            OwnerSide = new MailOwnerSideValueNode();
            this.AddChildNode(OwnerSide);
            CustomEmailEventType = new CustomEmailEventTypeValueNode();
            this.AddChildNode(CustomEmailEventType);
            Sender = new MailContactModelValueNode();
            this.AddChildNode(Sender);
            Subject = new StringValueNode();
            this.AddChildNode(Subject);
            Body = new StringValueNode();
            this.AddChildNode(Body);
            SignedMessage = new BooleanValueNode();
            this.AddChildNode(SignedMessage);
            AddDispositionNotification = new BooleanValueNode();
            this.AddChildNode(AddDispositionNotification);
            Priority = new MailPriorityValueNode();
            this.AddChildNode(Priority);
            SignatureCertificateThumbprint = new StringValueNode();
            this.AddChildNode(SignatureCertificateThumbprint);
            OnlyProcessPETEvent = new BooleanValueNode();
            this.AddChildNode(OnlyProcessPETEvent);
            // The generated OnValidate of this validator accepts every node.
            this.Validator = new CustomMailMessageModelValidator();
        }

        public override object Clone()
        {
            // Passes markAsNew false, so the copy keeps this model's Id and MarkNew is not called.
            return Clone(false);
        }

        public virtual CustomMailMessageModel Clone(bool markAsNew)
        {
            // The clone is a concrete CustomMailMessageModel whose constructor builds its own
            // nodes. Only the values are copied, so the two models never share nodes.
            CustomMailMessageModel clone = new CustomMailMessageModel();
            clone.OwnerSide.Value = this.OwnerSide.Value;
            clone.CustomEmailEventType.Value = this.CustomEmailEventType.Value;
            clone.Id.Value = this.Id.Value;
            // The sender contact is cloned with the same markAsNew flag rather than shared. A
            // sender without a value stays null in the copy.
            clone.Sender.Value = this.Sender.HasValue ? this.Sender.Value.Clone(markAsNew) : null;
            clone.Subject.Value = this.Subject.Value;
            clone.Body.Value = this.Body.Value;
            clone.SignedMessage.Value = this.SignedMessage.Value;
            clone.AddDispositionNotification.Value = this.AddDispositionNotification.Value;
            clone.Priority.Value = this.Priority.Value;
            clone.SignatureCertificateThumbprint.Value = this.SignatureCertificateThumbprint.Value;
            clone.OnlyProcessPETEvent.Value = this.OnlyProcessPETEvent.Value;

            // For example, Clone(true) on a stored message copies its subject and body, then calls
            // MarkNew and replaces the Id copied above with one from GenerateRandomId, so the copy
            // does not keep the source's Id.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }

        /// <summary>
        /// The explicit interface version goes through the public Clone(), which returns object,
        /// hence the cast.
        /// </summary>
        IMailMessageModel IMailMessageModel.Clone()
        {
            return (IMailMessageModel)this.Clone();
        }

        /// <summary>
        /// CustomMailMessageModel converts implicitly here because it derives from this class,
        /// which implements IMailMessageModel.
        /// </summary>
        IMailMessageModel IMailMessageModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }
    }

    [Serializable]
    public abstract class CustomMailMessageModelValidatorGenerated : NodeValidator<CustomMailMessageModel>
    {
        /// <summary>
        /// ok starts as true and nothing sets it to false, so every model passes this validator.
        /// </summary>
        protected override bool OnValidate(CustomMailMessageModel node)
        {
            var ok = true;

            return ok;
        }
    }

    /// <summary>
    /// Wraps a single CustomMailMessageModel as a value node. The value constructor hands the model
    /// to the base.
    /// </summary>
    [Serializable]
    public abstract class CustomMailMessageModelValueNodeGenerated : MVCEntityModelValueNodeBase<CustomMailMessageModel>
    {
        public CustomMailMessageModelValueNodeGenerated()
        {
        }

        public CustomMailMessageModelValueNodeGenerated(CustomMailMessageModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// These generated collection bases declare no members of their own, and the concrete
    /// subclasses in the hand-written file are also empty.
    /// </summary>
    [Serializable]
    public abstract class CustomMailMessageModelCollectionGenerated : NodeBase<CustomMailMessageModel>
    {}

    [Serializable]
    public abstract class CustomMailMessageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CustomMailMessageModelValueNode, CustomMailMessageModel>
    {}
}
