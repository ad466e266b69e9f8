/*
 * Holds one record's procedure rules as a tree of child value nodes: seven string nodes, three
 * enum-typed nodes, and two collections of supplier invitations and document roles. The
 * constructor creates every node, hands each one to AddChildNode and attaches a validator. The two
 * collection setters keep add and remove handlers on whichever collection is current. IsDirty
 * combines the base flag with every child's flag. Clone copies the values into a fresh
 * ProcedureRulesModel and clones the collection items one by one; on request it marks the copy new
 * and gives it a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
    using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ProcedureRulesModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// The constructor sets every backing field to a non-null node before any other member
        /// runs, and IsDirty and Clone dereference all of them without null checks. A subclass that
        /// sets one of them to null through its protected setter breaks both.
        /// </summary>
        StringValueNode _procedureRequestUniqueIdentifier;
        StringValueNode _contractNoticeUniqueIdentifier;
        StringValueNode _country;
        StringValueNode _buyerCompanyCode;
        StringValueNode _buyerName;
        SupplierInvitationModelValueNodeCollectionValueNode _supplierInvitationList;
        ContractDocumentRoleModelValueNodeCollectionValueNode _roles;
        ProcedureTypeValueNode _procedureType;
        StringValueNode _requestReference;
        ReplyTypeValueNode _replyType;
        SubmissionTypeValueNode _submissionType;
        StringValueNode _contractingAuthority;

        public virtual StringValueNode ProcedureRequestUniqueIdentifier
        {
            get
            {
                return _procedureRequestUniqueIdentifier;
            }
            protected set
            {
                _procedureRequestUniqueIdentifier = value;
            }
        }

        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get
            {
                return _contractNoticeUniqueIdentifier;
            }
            protected set
            {
                _contractNoticeUniqueIdentifier = value;
            }
        }

        public virtual StringValueNode Country
        {
            get
            {
                return _country;
            }
            protected set
            {
                _country = value;
            }
        }

        public virtual StringValueNode BuyerCompanyCode
        {
            get
            {
                return _buyerCompanyCode;
            }
            protected set
            {
                _buyerCompanyCode = value;
            }
        }

        public virtual StringValueNode BuyerName
        {
            get
            {
                return _buyerName;
            }
            protected set
            {
                _buyerName = value;
            }
        }

        /// <summary>
        /// Unlike the scalar properties, this setter moves event subscriptions as well as the
        /// reference, so item changes are only reported for the collection currently held.
        /// </summary>
        public virtual SupplierInvitationModelValueNodeCollectionValueNode SupplierInvitationList
        {
            get
            {
                return _supplierInvitationList;
            }
            protected set
            {
                // The reference check stops a second assignment of the same collection from
                // subscribing the handlers twice, which would make each add or remove fire them
                // twice.
                if (_supplierInvitationList != value)
                {
                    // Unhooks the outgoing collection first, so a replaced list that lives on
                    // elsewhere no longer calls back into this model.
                    if (_supplierInvitationList != null)
                    {
                        _supplierInvitationList.AddedValueItem -= SupplierInvitationListOnAddedValueItem;
                        _supplierInvitationList.RemovedValueItem -= SupplierInvitationListOnRemovedValueItem;
                    }
                    _supplierInvitationList = value;
                    // A null value leaves the property with no collection and no subscriptions,
                    // which IsDirty and Clone cannot handle.
                    if (_supplierInvitationList != null)
                    {
                        _supplierInvitationList.AddedValueItem += SupplierInvitationListOnAddedValueItem;
                        _supplierInvitationList.RemovedValueItem += SupplierInvitationListOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribed by the SupplierInvitationList setter; the body does nothing, so removing an
        /// item has no effect on this model beyond the collection's own change.
        /// </summary>
        void SupplierInvitationListOnRemovedValueItem(SupplierInvitationModelValueNode childNode)
        {
        }

        /// <summary>
        /// Paired with the removal handler; adding an invitation likewise triggers no extra work
        /// here.
        /// </summary>
        void SupplierInvitationListOnAddedValueItem(SupplierInvitationModelValueNode childNode)
        {
        }

        /// <summary>
        /// Follows the same detach, assign and reattach order as SupplierInvitationList, for the
        /// role collection.
        /// </summary>
        public virtual ContractDocumentRoleModelValueNodeCollectionValueNode Roles
        {
            get
            {
                return _roles;
            }
            protected set
            {
                if (_roles != value)
                {
                    if (_roles != null)
                    {
                        _roles.AddedValueItem -= RolesOnAddedValueItem;
                        _roles.RemovedValueItem -= RolesOnRemovedValueItem;
                    }
                    _roles = value;
                    if (_roles != null)
                    {
                        _roles.AddedValueItem += RolesOnAddedValueItem;
                        _roles.RemovedValueItem += RolesOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribed by the Roles setter; with an empty body, a removed role changes nothing else
        /// on the model.
        /// </summary>
        void RolesOnRemovedValueItem(ContractDocumentRoleModelValueNode childNode)
        {
        }

        void RolesOnAddedValueItem(ContractDocumentRoleModelValueNode childNode)
        {
        }

        public virtual ProcedureTypeValueNode ProcedureType
        {
            get
            {
                return _procedureType;
            }
            protected set
            {
                _procedureType = value;
            }
        }

        public virtual StringValueNode RequestReference
        {
            get
            {
                return _requestReference;
            }
            protected set
            {
                _requestReference = value;
            }
        }

        public virtual ReplyTypeValueNode ReplyType
        {
            get
            {
                return _replyType;
            }
            protected set
            {
                _replyType = value;
            }
        }

        public virtual SubmissionTypeValueNode SubmissionType
        {
            get
            {
                return _submissionType;
            }
            protected set
            {
                _submissionType = value;
            }
        }

        public virtual StringValueNode ContractingAuthority
        {
            get
            {
                return _contractingAuthority;
            }
            protected set
            {
                _contractingAuthority = value;
            }
        }

        /// <summary>
        /// Any single modified child, including either collection, makes the whole model dirty. The
        /// || chain stops at the first true value, so later children are not read once one reports
        /// a change.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _procedureRequestUniqueIdentifier.IsDirty || _contractNoticeUniqueIdentifier.IsDirty || _country.IsDirty || _buyerCompanyCode.IsDirty || _buyerName.IsDirty || _supplierInvitationList.IsDirty || _roles.IsDirty || _procedureType.IsDirty || _requestReference.IsDirty || _replyType.IsDirty || _submissionType.IsDirty || _contractingAuthority.IsDirty;
            }
        }

        /// <summary>
        /// The setters are called before AddChildNode so that the collection properties already
        /// have their handlers attached when the node joins the tree.
        /// </summary>
        public ProcedureRulesModelGenerated()
        {
            // Every property gets its own new node, so two models never share child nodes from the
            // start.
            this.ProcedureRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ProcedureRequestUniqueIdentifier);

            this.ContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ContractNoticeUniqueIdentifier);

            this.Country = new StringValueNode();
            this.AddChildNode(this.Country);

            this.BuyerCompanyCode = new StringValueNode();
            this.AddChildNode(this.BuyerCompanyCode);

            this.BuyerName = new StringValueNode();
            this.AddChildNode(this.BuyerName);

            this.SupplierInvitationList = new SupplierInvitationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SupplierInvitationList);

            this.Roles = new ContractDocumentRoleModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Roles);

            this.ProcedureType = new ProcedureTypeValueNode();
            this.AddChildNode(this.ProcedureType);

            this.RequestReference = new StringValueNode();
            this.AddChildNode(this.RequestReference);

            this.ReplyType = new ReplyTypeValueNode();
            this.AddChildNode(this.ReplyType);

            this.SubmissionType = new SubmissionTypeValueNode();
            this.AddChildNode(this.SubmissionType);

            this.ContractingAuthority = new StringValueNode();
            this.AddChildNode(this.ContractingAuthority);

            // Set after all children exist, so validation of this model sees a fully built tree.
            this.Validator = new ProcedureRulesModelValidator();
        }

        /// <summary>
        /// A plain Clone keeps the source's identity: the copy is not marked new and keeps the same
        /// Id value.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds a copy whose scalar values match this model and whose collection items are
        /// separate cloned models. markAsNew is passed down to every item clone as well as applied
        /// to the copy itself.
        /// </summary>
        public virtual ProcedureRulesModel Clone(bool markAsNew)
        {
            // Constructing a real ProcedureRulesModel runs the constructor above, so every child
            // node already exists and only its Value needs filling.
            ProcedureRulesModel newNode = new ProcedureRulesModel();

            newNode.ProcedureRequestUniqueIdentifier.Value = this.ProcedureRequestUniqueIdentifier.Value;

            newNode.ContractNoticeUniqueIdentifier.Value = this.ContractNoticeUniqueIdentifier.Value;

            newNode.Country.Value = this.Country.Value;

            newNode.BuyerCompanyCode.Value = this.BuyerCompanyCode.Value;

            newNode.BuyerName.Value = this.BuyerName.Value;

            // Items are copied only when the source collection has a value and at least one child.
            // For example, a list of two invitations gives the copy a new collection with two new
            // value nodes, while an empty list leaves the copy's collection as the constructor
            // made it.
            if (this.SupplierInvitationList.HasValue && this.SupplierInvitationList.Value.ChildNodesCount > 0)
            {
                // A new collection instance keeps the copy from sharing the source's list, so
                // adding to one does not change the other.
                newNode.SupplierInvitationList.Value = new NodeBase<SupplierInvitationModelValueNode>();
                foreach (SupplierInvitationModelValueNode node in this.SupplierInvitationList.Value)
                {
                    // Each item's model is cloned with the same markAsNew flag and wrapped in a
                    // new value node rather than reusing the source node.
                    newNode.SupplierInvitationList.Value.AddChildNode(new SupplierInvitationModelValueNode(node.Value.Clone(markAsNew)));
                }
            }

            // Uses the same has-value and non-empty test as the invitations, for the roles.
            if (this.Roles.HasValue && this.Roles.Value.ChildNodesCount > 0)
            {
                newNode.Roles.Value = new NodeBase<ContractDocumentRoleModelValueNode>();
                foreach (ContractDocumentRoleModelValueNode node in this.Roles.Value)
                {
                    newNode.Roles.Value.AddChildNode(new ContractDocumentRoleModelValueNode(node.Value.Clone(markAsNew)));
                }
            }

            newNode.ProcedureType.Value = this.ProcedureType.Value;

            newNode.RequestReference.Value = this.RequestReference.Value;

            newNode.ReplyType.Value = this.ReplyType.Value;

            newNode.SubmissionType.Value = this.SubmissionType.Value;

            newNode.ContractingAuthority.Value = this.ContractingAuthority.Value;

            // The Id is copied in all cases, and is then replaced only when markAsNew is true.
            newNode.Id.Value = this.Id.Value;

            // A new-marked copy calls MarkNew and swaps the copied Id for the result of
            // GenerateRandomId, so it does not carry the source's identifier.
            if (markAsNew)
            {
                newNode.MarkNew();
                newNode.Id = GenerateRandomId();
            }

            return newNode;
        }
    }
}
