/*
 * Defines the base SMS message model as three string value nodes (sender, receivers and body),
 * each registered as a child node of the entity model. The constructor creates and registers the
 * nodes and attaches an SMSMessageModelValidator. IsDirty combines the base flag with the flag of
 * each node. Clone copies the three values and the Id into a fresh SMSMessageModel, and can mark
 * the copy new with a generated Id.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class SMSMessageModelGenerated:MVCEntityModelBase
    {
        #region variables

        private StringValueNode _sender;
        private StringValueNode _receivers;
        private StringValueNode _body;

        #endregion variables

        #region properties

        public virtual StringValueNode Sender
        {
            get { return _sender; }
            protected set { _sender = value; }
        }

        public virtual StringValueNode Receivers
        {
            get { return _receivers; }
            protected set { _receivers = value; }
        }

        public virtual StringValueNode Body
        {
            get { return _body; }
            protected set { _body = value; }
        }

        #endregion properties

        /// <summary>
        /// Reads the three fields directly, so it depends on the constructor having set them. It
        /// reports dirty when the base or any one of the three nodes is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _sender.IsDirty || _receivers.IsDirty || _body.IsDirty;
            }
        }

        public SMSMessageModelGenerated()
        {
            this.Sender = new StringValueNode();
            this.AddChildNode(this.Sender);

            this.Receivers = new StringValueNode();
            this.AddChildNode(this.Receivers);

            this.Body = new StringValueNode();
            this.AddChildNode(this.Body);

            Validator = new SMSMessageModelValidator();
        }

        #region clone

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// The copy is a new SMSMessageModel whose own constructor already built its nodes. Only
        /// the values are assigned into them, so the copy does not share node instances with the
        /// source.
        /// </summary>
        public virtual SMSMessageModel Clone(Boolean markAsNew)
        {
            var copy = new SMSMessageModel();

            copy.Sender.Value = this.Sender.Value;
            copy.Receivers.Value = this.Receivers.Value;
            copy.Body.Value = this.Body.Value;

            copy.Id.Value = this.Id.Value;

            // With markAsNew, the copied Id is replaced, so the clone stops carrying the source's
            // identity.
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }

            return copy;
        }

        #endregion clone

    }
}
