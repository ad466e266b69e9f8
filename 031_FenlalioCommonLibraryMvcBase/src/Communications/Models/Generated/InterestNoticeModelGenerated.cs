/*
 * Defines the generated base for an interest notice entity as a tree of thirteen typed value
 * nodes: twelve string nodes and one Int32 node. The constructor creates each node and registers
 * it as a child, then attaches the InterestNoticeModelValidator. IsDirty reports a change if the
 * base or any of these nodes is dirty. Clone builds a fresh InterestNoticeModel and copies each
 * node's Value and the Id into it. It can mark the copy as new with a regenerated Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models;

    /// <summary>
    /// Object representation of InterestNotice
    /// </summary>
    [Serializable]
    public abstract class InterestNoticeModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Backing fields for the node properties. Each one is filled by the constructor, so the
        /// getters return non-null nodes unless a subclass assigns null through a protected setter.
        /// </summary>
        private StringValueNode _uniqueIdentifier;             
        private StringValueNode _contractIdentifier;             
        private StringValueNode _pPI;             
        private StringValueNode _procedureProfileName;             
        /// <summary>
        /// The only numeric field; every other field holds a StringValueNode.
        /// </summary>
        private Int32ValueNode _procedureProfileVersion;             
        private StringValueNode _requestName;             
        private StringValueNode _requestDescription;             
        private StringValueNode _requestReference;             
        private StringValueNode _buyerCompanyCode;             
        private StringValueNode _buyerResponsibleUserCode;             
        private StringValueNode _messageBoxRequestAddress;             
        private StringValueNode _requestMarket;             
        private StringValueNode _contractNoticeUniqueName;             

        /// <summary>
        /// Gets the UniqueIdentifier
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            // The protected setter only stores the node. It does not call AddChildNode, so a
            // subclass that swaps in a new node must register it itself for the tree to track it.
            protected set { _uniqueIdentifier = value; }
        }

        /// <summary>
        /// Gets the ContractIdentifier
        /// </summary>
        public virtual StringValueNode ContractIdentifier
        {
            get { return _contractIdentifier; }
            protected set { _contractIdentifier = value; }
        }

        /// <summary>
        /// Gets the PPI
        /// </summary>
        public virtual StringValueNode PPI
        {
            get { return _pPI; }
            protected set { _pPI = value; }
        }

        /// <summary>
        /// Gets the ProcedureProfileName
        /// </summary>
        public virtual StringValueNode ProcedureProfileName
        {
            get { return _procedureProfileName; }
            protected set { _procedureProfileName = value; }
        }

        /// <summary>
        /// Gets the ProcedureProfileVersion
        /// </summary>
        public virtual Int32ValueNode ProcedureProfileVersion
        {
            get { return _procedureProfileVersion; }
            protected set { _procedureProfileVersion = value; }
        }

        /// <summary>
        /// Gets the RequestName
        /// </summary>
        public virtual StringValueNode RequestName
        {
            get { return _requestName; }
            protected set { _requestName = value; }
        }

        /// <summary>
        /// Gets the RequestDescription
        /// </summary>
        public virtual StringValueNode RequestDescription
        {
            get { return _requestDescription; }
            protected set { _requestDescription = value; }
        }

        /// <summary>
        /// Gets the RequestReference
        /// </summary>
        public virtual StringValueNode RequestReference
        {
            get { return _requestReference; }
            protected set { _requestReference = value; }
        }

        /// <summary>
        /// Gets the BuyerCompanyCode
        /// </summary>
        public virtual StringValueNode BuyerCompanyCode
        {
            get { return _buyerCompanyCode; }
            protected set { _buyerCompanyCode = value; }
        }

        /// <summary>
        /// Gets the BuyerResponsibleUserCode
        /// </summary>
        public virtual StringValueNode BuyerResponsibleUserCode
        {
            get { return _buyerResponsibleUserCode; }
            protected set { _buyerResponsibleUserCode = value; }
        }

        /// <summary>
        /// Gets the MessageBoxRequestAddress
        /// </summary>
        public virtual StringValueNode MessageBoxRequestAddress
        {
            get { return _messageBoxRequestAddress; }
            protected set { _messageBoxRequestAddress = value; }
        }

        /// <summary>
        /// Gets the RequestMarket
        /// </summary>
        public virtual StringValueNode RequestMarket
        {
            get { return _requestMarket; }
            protected set { _requestMarket = value; }
        }

        /// <summary>
        /// Gets the ContractNoticeUniqueName
        /// </summary>
        public virtual StringValueNode ContractNoticeUniqueName
        {
            get { return _contractNoticeUniqueName; }
            protected set { _contractNoticeUniqueName = value; }
        }

        /// <summary>
        /// Gets if this object or child objects are dirty
        /// </summary>
        public override Boolean IsDirty
        {
            // ORs the base flag with every child node's flag, so one edited field makes the whole
            // model dirty. The evaluation stops at the first dirty node. A node added to the class
            // must also be added to this chain, or edits to it go unreported.
            get { return
                base.IsDirty ||
                UniqueIdentifier.IsDirty ||
                ContractIdentifier.IsDirty ||
                PPI.IsDirty ||
                ProcedureProfileName.IsDirty ||
                ProcedureProfileVersion.IsDirty ||
                RequestName.IsDirty ||
                RequestDescription.IsDirty ||
                RequestReference.IsDirty ||
                BuyerCompanyCode.IsDirty ||
                BuyerResponsibleUserCode.IsDirty ||
                MessageBoxRequestAddress.IsDirty ||
                RequestMarket.IsDirty ||
                ContractNoticeUniqueName.IsDirty; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InterestNoticeModelGenerated()
            : base()
        {
            // Each node is assigned before AddChildNode is called with it, so the registered child
            // is the same instance the property returns. A clone's or caller's writes to the
            // property's Value then reach the tree.
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            ContractIdentifier = new StringValueNode();
            this.AddChildNode(ContractIdentifier);
            PPI = new StringValueNode();
            this.AddChildNode(PPI);
            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            // Int32ValueNode is used here, so Clone copies a typed integer value and not text.
            ProcedureProfileVersion = new Int32ValueNode();
            this.AddChildNode(ProcedureProfileVersion);
            RequestName = new StringValueNode();
            this.AddChildNode(RequestName);
            RequestDescription = new StringValueNode();
            this.AddChildNode(RequestDescription);
            RequestReference = new StringValueNode();
            this.AddChildNode(RequestReference);
            BuyerCompanyCode = new StringValueNode();
            this.AddChildNode(BuyerCompanyCode);
            BuyerResponsibleUserCode = new StringValueNode();
            this.AddChildNode(BuyerResponsibleUserCode);
            MessageBoxRequestAddress = new StringValueNode();
            this.AddChildNode(MessageBoxRequestAddress);
            RequestMarket = new StringValueNode();
            this.AddChildNode(RequestMarket);
            ContractNoticeUniqueName = new StringValueNode();
            this.AddChildNode(ContractNoticeUniqueName);
            // Set after all children exist, so a validator that inspects the node never sees a
            // partly built model.
            Validator = new InterestNoticeModelValidator();
        }

        /// <summary>
        /// Clones the object
        /// </summary>
        /// <returns>A new copy of the object</returns>
        public override Object Clone()
        {
            // The parameterless overload keeps identity: the copy carries the same Id value and is
            // not marked new.
            return Clone(false);
        }

        /// <summary>
        /// Clones this object
        /// </summary>
        /// <param name="markAsNew">Defines if the cloned object should be marked as new</param>
        /// <returns>A new copy of the object</returns>
        public virtual InterestNoticeModel Clone(Boolean markAsNew)
        {
            // The new InterestNoticeModel runs this class's constructor, so all of its nodes
            // already exist and are registered. Only their values need filling.
            InterestNoticeModel result = new InterestNoticeModel();
            // Values are assigned into the clone's own nodes, not by sharing node objects. Later
            // edits to one model's nodes therefore do not replace the other's.
            result.UniqueIdentifier.Value = UniqueIdentifier.Value;
            result.ContractIdentifier.Value = ContractIdentifier.Value;
            result.PPI.Value = PPI.Value;
            result.ProcedureProfileName.Value = ProcedureProfileName.Value;
            result.ProcedureProfileVersion.Value = ProcedureProfileVersion.Value;
            result.RequestName.Value = RequestName.Value;
            result.RequestDescription.Value = RequestDescription.Value;
            result.RequestReference.Value = RequestReference.Value;
            result.BuyerCompanyCode.Value = BuyerCompanyCode.Value;
            result.BuyerResponsibleUserCode.Value = BuyerResponsibleUserCode.Value;
            result.MessageBoxRequestAddress.Value = MessageBoxRequestAddress.Value;
            result.RequestMarket.Value = RequestMarket.Value;
            result.ContractNoticeUniqueName.Value = ContractNoticeUniqueName.Value;
            // Id is copied last among the values, so even an unmarked clone has the same Id value
            // as the source.
            result.Id.Value = Id.Value;

            // With markAsNew false the copy keeps the source's state flags as the new object's
            // defaults and the copied Id. With true it is flagged new and gets a different
            // identity.
            if (markAsNew)
            {
                result.MarkNew();
                // The whole Id property is replaced with the result of GenerateRandomId, which
                // discards the Id value copied above.
                result.Id = GenerateRandomId();
            }
            // Returned as the concrete InterestNoticeModel. The Object-returning Clone above hands
            // back this same instance.
            return result;
        }
    }
}
