/*
 * Holds one mail contact as four value nodes (address, display name and two message link ids) that
 * are attached as children of this entity node. The constructor creates and attaches each node and
 * then installs the validator. IsDirty reports a change if any of the four nodes is dirty or the
 * base node is. Clone copies every value, Id included, into a fresh MailContactModel, and can mark
 * the copy as new with a random id.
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

   /// MailContactModel Abstract generated class.

   /// </summary>

    [Serializable()]
    public abstract class MailContactModelGenerated : MVCEntityModelBase

    {
        #region Private fields

        private StringValueNode _emailAddress;

        private StringValueNode _displayName;

        /// <summary>
        /// Link ids pointing at the message this contact belongs to; MailMessageSenderId is written
        /// by the sender handler in MailMessageModelGenerated whenever this contact becomes or
        /// stops being a message's sender.
        /// </summary>
        private Int64ValueNode _mailMessageReceiversId;

        private Int64ValueNode _mailMessageSenderId;

        #endregion Private fields


        #region Public Properties

        /// <summary>

        /// Gets or sets the EmailAddress.

        /// </summary>

        /// <value>The string Value.</value>

        public virtual StringValueNode EmailAddress

        {

            get  {  return this._emailAddress;  }

            // The setter only swaps the field and does not call AddChildNode, so a node assigned
            // later is not attached as a child the way the constructor's nodes are.
            protected set  {  this._emailAddress = value;  }

        }

        /// <summary>

        /// Gets or sets the DisplayName.

        /// </summary>

        /// <value>The string Value.</value>

        public virtual StringValueNode DisplayName

        {

            get  {  return this._displayName;  }

            protected set  {  this._displayName = value;  }

        }

        /// <summary>

        /// Gets or sets the MailMessageReceiversId.

        /// </summary>

        /// <value>The long Value.</value>

        public virtual Int64ValueNode MailMessageReceiversId

        {

            get  {  return this._mailMessageReceiversId;  }

            protected set  {  this._mailMessageReceiversId = value;  }

        }

        /// <summary>

        /// Gets or sets the MailMessageSenderId.

        /// </summary>

        /// <value>The long Value.</value>

        public virtual Int64ValueNode MailMessageSenderId

        {

            get  {  return this._mailMessageSenderId;  }

            protected set  {  this._mailMessageSenderId = value;  }

        }

        /// <summary>
        /// Gets the current dirty status of this instance
        /// </summary>
        public override bool IsDirty => this.IsDirtyInternal || base.IsDirty;

        /// <summary>
        /// Reads all four fields directly, so each must stay non-null; the constructor guarantees
        /// this and any subclass that replaces a node must keep it so.
        /// </summary>
        private bool IsDirtyInternal => this._emailAddress.IsDirty || this._displayName.IsDirty || this._mailMessageReceiversId.IsDirty || this._mailMessageSenderId.IsDirty;

        #endregion Public Properties

        /// <summary>

        /// Constructor

        /// </summary>

        public MailContactModelGenerated()
        {
            // Each node is assigned through its property and then attached with AddChildNode, so
            // the base node sees all four as children before the validator is set.
            this.EmailAddress = new StringValueNode();
            this.AddChildNode(this.EmailAddress);
            this.DisplayName = new StringValueNode();
            this.AddChildNode(this.DisplayName);
            this.MailMessageReceiversId = new Int64ValueNode();
            this.AddChildNode(this.MailMessageReceiversId);
            this.MailMessageSenderId = new Int64ValueNode();
            this.AddChildNode(this.MailMessageSenderId);
            this.Validator = new MailContactModelValidator();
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

        public virtual MailContactModel Clone(bool markAsNew)

        {

            // Building a MailContactModel runs this constructor, so the target nodes exist before
            // the values are copied into them.
            var model = new MailContactModel();

            model.EmailAddress.Value = this.EmailAddress.Value;

            model.DisplayName.Value = this.DisplayName.Value;

            // Id is copied so the clone refers to the same stored contact unless markAsNew
            // replaces it below.
            model.Id.Value = this.Id.Value;

            model.MailMessageReceiversId.Value = this.MailMessageReceiversId.Value;

            model.MailMessageSenderId.Value = this.MailMessageSenderId.Value;

            // Only Id and the new mark change here; both link ids keep the source's values, and
            // the message clone rewrites the sender link itself.
            if (markAsNew)
            {
                model.MarkNew();
                // The whole Id property is replaced with the generated one instead of setting its
                // Value.
                model.Id = GenerateRandomId();
            }

            return model;

        }

        #endregion ICloneable

    }

}
