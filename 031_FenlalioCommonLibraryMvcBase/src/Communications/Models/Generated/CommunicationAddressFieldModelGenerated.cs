/*
 * Models one address field as five value nodes: name, value, content filename, an updated flag and
 * CommunicationAddressFieldsId. The constructor creates each node and registers it as a child,
 * then installs the validator. IsDirty combines the base flag with every node's own, and Clone
 * copies node values into a new CommunicationAddressFieldModel, optionally marking it new with a
 * fresh random Id.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CommunicationAddressFieldModelGenerated : MVCEntityModelBase
    {
        private AddressFieldNameValueNode _name;
        private StringValueNode _value;
        private StringValueNode _contentFilename;
        private BooleanValueNode _updated;
        private Int64ValueNode _communicationAddressFieldsId;

        public virtual AddressFieldNameValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode Value
        {
            get { return _value; }
            protected set { _value = value; }
        }

        public virtual StringValueNode ContentFilename
        {
            get { return _contentFilename; }
            protected set { _contentFilename = value; }
        }

        public virtual BooleanValueNode Updated
        {
            get { return _updated; }
            protected set { _updated = value; }
        }

        public virtual Int64ValueNode CommunicationAddressFieldsId
        {
            get { return _communicationAddressFieldsId; }
            protected set { _communicationAddressFieldsId = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Needs every node to be non-null, which the constructor ensures unless a subclass
                // replaces one through a protected setter. A change to any single node, such as
                // Updated alone, marks the whole model dirty.
                return base.IsDirty || _name.IsDirty || _value.IsDirty || _contentFilename.IsDirty || _updated.IsDirty || _communicationAddressFieldsId.IsDirty;
            }
        }

        public CommunicationAddressFieldModelGenerated() : base()
        {
            Name = new AddressFieldNameValueNode();
            // Each node is registered as a child right after creation. A new field must also be
            // added to IsDirty and Clone, or its changes and values are lost there.
            AddChildNode(Name);

            Value = new StringValueNode();
            AddChildNode(Value);

            ContentFilename = new StringValueNode();
            AddChildNode(ContentFilename);

            Updated = new BooleanValueNode();
            AddChildNode(Updated);

            CommunicationAddressFieldsId = new Int64ValueNode();
            AddChildNode(CommunicationAddressFieldsId);

            // Every instance validates through CommunicationAddressFieldModelValidator, whose
            // inherited OnValidate accepts all nodes.
            this.Validator = new CommunicationAddressFieldModelValidator();
        }

        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies each node's Value into the fresh model's own nodes rather than sharing node
        /// objects, so later edits to either model stay separate.
        /// </summary>
        public virtual CommunicationAddressFieldModel Clone(bool markAsNew)
        {
            var res = new CommunicationAddressFieldModel();
            res.Name.Value = this.Name.Value;
            res.Value.Value = this.Value.Value;
            res.ContentFilename.Value = this.ContentFilename.Value;
            res.Updated.Value = this.Updated.Value;
            // Id is copied, so a plain Clone() keeps the source's identity.
            res.Id.Value = this.Id.Value;
            res.CommunicationAddressFieldsId.Value = this.CommunicationAddressFieldsId.Value;

            // With markAsNew the clone is flagged new and its Id is replaced by GenerateRandomId,
            // so it no longer shares the source's Id.
            if (markAsNew)
            {
                res.MarkNew();
                res.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return res;
        }
    }
}
