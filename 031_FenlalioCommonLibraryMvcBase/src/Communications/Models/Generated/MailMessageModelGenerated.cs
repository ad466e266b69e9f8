/*
 * Holds one mail message: a sender contact node, subject, body, three flags, priority and a
 * certificate thumbprint, all attached as child nodes. The Sender setter hooks the sender node's
 * TypedValueChanged event, so putting a contact into the node or removing it keeps that contact's
 * MailMessageSenderId in step with this message's Id. IsDirty combines the eight nodes' flags with
 * the base flag. Clone copies every value and deep-clones the sender contact, and with markAsNew
 * it gives both new ids and relinks them. The explicit IMailMessageModel members lead to the same
 * two Clone methods.
 */
using System;






using Fenlalio.CommonLibrary.Collections;



using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Views;



using Fenlalio.CommonLibrary.MvcBase.Communications.Models;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated

{
   /// <summary>

   /// MailMessageModel Abstract generated class.

   /// </summary>

    [Serializable()]
    public abstract class MailMessageModelGenerated : MVCEntityModelBase, IMailMessageModel

    {
        #region Private fields

        /// <summary>
        /// Holds the sender as a whole MailContactModel inside a value node, not as an id, so the
        /// contact is cloned together with the message.
        /// </summary>
        private MailContactModelValueNode _sender;

        private StringValueNode _subject;

        private StringValueNode _body;

        private BooleanValueNode _signedMessage;

        private BooleanValueNode _addDispositionNotification;

        private MailPriorityValueNode _priority;

        private StringValueNode _signatureCertificateThumbprint;

        private BooleanValueNode _onlyProcessPETEvent;


        #endregion Private fields


        #region Public Properties

        /// <summary>

        /// Gets or sets the Sender.

        /// </summary>

        /// <value>The MailContactModelValueNode Value.</value>

        public virtual MailContactModelValueNode Sender

        {

            get  {  return this._sender;  }

            protected set
            {
                // Assigning the same node again returns at once, so the handler is never
                // subscribed twice.
                if (this._sender == value) return;
                // Unsubscribes and subscribes under the same test, Value == null at the moment of
                // assignment; a node that already holds a contact when assigned gets no handler,
                // and an old node whose Value has since been set keeps its handler.
                if (this._sender != null && this._sender.Value == null)
                {
                    this._sender.TypedValueChanged -= _sender_TypedValueChanged;
                }
                this._sender = value;
                if (this._sender != null && this._sender.Value == null)
                {
                    this._sender.TypedValueChanged += _sender_TypedValueChanged;
                }
            }

        }

        /// <summary>
        /// Keeps the contact's back link in step with this message. For example, with this
        /// message's Id 42, setting contact A gives A.MailMessageSenderId = 42; replacing A with B
        /// sets A's link to null and B's to 42. The Id is read when the change happens, so a later
        /// change of Id does not update the current sender.
        /// </summary>
        private void _sender_TypedValueChanged(ValueNodeValueChangedEventArguments<MailContactModel, INode> args)
        {
            if (args.OldValue != null)
            {
                args.OldValue.MailMessageSenderId.Value =   null;
            }
            if (args.NewValue != null)
            {
                args.NewValue.MailMessageSenderId.Value =   this.Id.Value;
            }
        }

        /// <summary>

        /// Gets or sets the Subject.

        /// </summary>

        /// <value>The string Value.</value>

        public virtual StringValueNode Subject

        {

            get  {  return this._subject;  }

            protected set  {  this._subject = value;  }

        }

        /// <summary>

        /// Gets or sets the Body.

        /// </summary>

        /// <value>The string Value.</value>

        public virtual StringValueNode Body

        {

            get  {  return this._body;  }

            protected set  {  this._body = value;  }

        }

        /// <summary>

        /// Gets or sets the SignedMessage.

        /// </summary>

        /// <value>The bool Value.</value>

        public virtual BooleanValueNode SignedMessage

        {

            get  {  return this._signedMessage;  }

            protected set  {  this._signedMessage = value;  }

        }

        /// <summary>

        /// Gets or sets the AddDispositionNotification.

        /// </summary>

        /// <value>The bool Value.</value>

        public virtual BooleanValueNode AddDispositionNotification

        {

            get  {  return this._addDispositionNotification;  }

            protected set  {  this._addDispositionNotification = value;  }

        }

        /// <summary>

        /// Gets or sets the Priority.

        /// </summary>

        /// <value>The MailPriorityValueNode Value.</value>

        public virtual MailPriorityValueNode Priority

        {

            get  {  return this._priority;  }

            protected set  {  this._priority = value;  }

        }

        /// <summary>

        /// Gets or sets the SignatureCertificateThumbprint.

        /// </summary>

        /// <value>The string Value.</value>

        public virtual StringValueNode SignatureCertificateThumbprint

        {

            get  {  return this._signatureCertificateThumbprint;  }

            protected set  {  this._signatureCertificateThumbprint = value;  }

        }

        /// <summary>

        /// Gets or sets the OnlyProcessPETEvent.

        /// </summary>

        /// <value>The bool Value.</value>

        public virtual BooleanValueNode OnlyProcessPETEvent

        {

            get  {  return this._onlyProcessPETEvent;  }

            protected set  {  this._onlyProcessPETEvent = value;  }

        }

        /// <summary>
        /// Gets the current dirty status of this instance
        /// </summary>
        public override bool IsDirty => this.IsDirtyInternal || base.IsDirty;

        /// <summary>
        /// Reads all eight fields directly, so none may be null; the constructor sets every one of
        /// them.
        /// </summary>
        private bool IsDirtyInternal => this._sender.IsDirty || this._subject.IsDirty || this._body.IsDirty || this._signedMessage.IsDirty || this._addDispositionNotification.IsDirty || this._priority.IsDirty || this._signatureCertificateThumbprint.IsDirty || this._onlyProcessPETEvent.IsDirty;

        #endregion Public Properties

        /// <summary>

        /// Constructor

        /// </summary>

        public MailMessageModelGenerated()
        {
            // Sender is assigned through its property, so the change handler is hooked here when
            // the new node holds no contact yet.
            this.Sender = new MailContactModelValueNode();
            this.AddChildNode(this.Sender);
            this.Subject = new StringValueNode();
            this.AddChildNode(this.Subject);
            this.Body = new StringValueNode();
            this.AddChildNode(this.Body);
            this.SignedMessage = new BooleanValueNode();
            this.AddChildNode(this.SignedMessage);
            this.AddDispositionNotification = new BooleanValueNode();
            this.AddChildNode(this.AddDispositionNotification);
            this.Priority = new MailPriorityValueNode();
            this.AddChildNode(this.Priority);
            this.SignatureCertificateThumbprint = new StringValueNode();
            this.AddChildNode(this.SignatureCertificateThumbprint);
            this.OnlyProcessPETEvent = new BooleanValueNode();
            this.AddChildNode(this.OnlyProcessPETEvent);
            // The validator is set only after all eight nodes are attached.
            this.Validator = new MailMessageModelValidator();
        }


        #region ICloneable

        /// <summary>

        /// Clones the model.

        /// </summary>

        public override object Clone()

        {

            // The untyped clone keeps the source's Id and state, because it passes markAsNew as
            // false.
            return Clone(false);

        }


        /// <summary>

        /// Clones the model.

        /// </summary>

        public virtual MailMessageModel Clone(bool markAsNew)

        {

            var model = new MailMessageModel();

            // Id is copied before Sender, so any sender link the change handler writes while the
            // next line runs uses this copied id.
            model.Id.Value = this.Id.Value;

            // The contact is cloned with the same markAsNew, so a new message also gets a new
            // contact with its own random Id; a missing sender stays null.
            model.Sender.Value = this.Sender.HasValue ? this.Sender.Value.Clone(markAsNew) : null;

            model.Subject.Value = this.Subject.Value;

            model.Body.Value = this.Body.Value;

            model.SignedMessage.Value = this.SignedMessage.Value;

            model.AddDispositionNotification.Value = this.AddDispositionNotification.Value;

            model.Priority.Value = this.Priority.Value;

            model.SignatureCertificateThumbprint.Value = this.SignatureCertificateThumbprint.Value;

            model.OnlyProcessPETEvent.Value = this.OnlyProcessPETEvent.Value;

            // With markAsNew the message gets a fresh random id after the sender has been cloned,
            // and the cloned sender's link id is updated to that new id.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
                if (model.Sender.HasValue)
                {
                    model.Sender.Value.MailMessageSenderId.Value = model.Id.Value;
                }
            }

            return model;

        }

        #endregion ICloneable

        #region IMailMessageModel Members

        /// <summary>
        /// Clone() returns the MailMessageModel built by Clone(false), so the cast always succeeds.
        /// </summary>
        IMailMessageModel IMailMessageModel.Clone()
        {
            return (IMailMessageModel)Clone();
        }

        IMailMessageModel IMailMessageModel.Clone(bool markAsNew)
        {
            // The typed clone already implements the interface, so it is returned as it is.
            return Clone(markAsNew);
        }

        #endregion

    }

}
