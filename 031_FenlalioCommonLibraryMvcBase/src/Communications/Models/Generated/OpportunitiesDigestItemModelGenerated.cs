/*
 * Generated base for one digest item. It holds nine value nodes, seven strings and two dates, and
 * the constructor creates each one and registers it as a child node of the entity. IsDirty
 * combines the base flag with each field's own flag, so a change to any single value marks the
 * whole item dirty. Clone copies each Value and the Id value into a new
 * OpportunitiesDigestItemModel, whose constructor has already built and registered its own nodes.
 * It can also mark the copy as new with a fresh id. OpportunitiesDigestItemModel adds no members,
 * so fields for an item are declared here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class OpportunitiesDigestItemModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// The constructor assigns these fields and IsDirty reads them without a null check. A
        /// subclass that replaces one through the protected setter must not set it to null.
        /// </summary>
        private StringValueNode _managingAuthorityCompanyCode;
        private StringValueNode _managingAuthorityName;
        private StringValueNode _procedureType;
        private StringValueNode _requestUniqueIdentifier;
        private StringValueNode _requestReference;
        private StringValueNode _requestDescription;
        private StringValueNode _fullLocation;
        private DateTimeValueNode _publishingDate;
        private DateTimeValueNode _expirationDate;

        /// <summary>
        /// ManagingAuthorityCompanyCode <see cref="StringValueNode" />
        /// </summary>
        public virtual StringValueNode ManagingAuthorityCompanyCode
        {
            get { return _managingAuthorityCompanyCode; }
            protected set { _managingAuthorityCompanyCode = value; }
        }

        /// <summary>
        /// ManagingAuthorityName <see cref="StringValueNode" />
        /// </summary>
        public virtual StringValueNode ManagingAuthorityName
        {
            get { return _managingAuthorityName; }
            protected set { _managingAuthorityName = value; }
        }

        /// <summary>
        /// ProcedureType <see cref="StringValueNode" />
        /// </summary>
        public virtual StringValueNode ProcedureType
        {
            get { return _procedureType; }
            protected set { _procedureType = value; }
        }

        /// <summary>
        /// RequestUniqueIdentifier <see cref="StringValueNode" />
        /// </summary>
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            protected set { _requestUniqueIdentifier = value; }
        }

        /// <summary>
        /// RequestReference <see cref="StringValueNode" />
        /// </summary>
        public virtual StringValueNode RequestReference
        {
            get { return _requestReference; }
            protected set { _requestReference = value; }
        }

        /// <summary>
        /// RequestDescription <see cref="StringValueNode" />
        /// </summary>
        public virtual StringValueNode RequestDescription
        {
            get { return _requestDescription; }
            protected set { _requestDescription = value; }
        }

        /// <summary>
        /// FullLocation <see cref="StringValueNode" />
        /// </summary>
        public virtual StringValueNode FullLocation
        {
            get { return _fullLocation; }
            protected set { _fullLocation = value; }
        }

        /// <summary>
        /// PublishingDate <see cref="DateTimeValueNode" />
        /// </summary>
        public virtual DateTimeValueNode PublishingDate
        {
            get { return _publishingDate; }
            protected set { _publishingDate = value; }
        }

        /// <summary>
        /// ExpirationDate <see cref="DateTimeValueNode" />
        /// </summary>
        public virtual DateTimeValueNode ExpirationDate
        {
            get { return _expirationDate; }
            protected set { _expirationDate = value; }
        }

        /// <summary>
        /// The chain stops at the first dirty flag it finds. A field that is added to the class but
        /// left out of this chain would not make the item dirty.
        /// </summary>
        public override bool IsDirty =>
            base.IsDirty ||
            _managingAuthorityCompanyCode.IsDirty ||
            _managingAuthorityName.IsDirty ||
            _procedureType.IsDirty ||
            _requestUniqueIdentifier.IsDirty ||
            _requestReference.IsDirty ||
            _requestDescription.IsDirty ||
            _fullLocation.IsDirty ||
            _publishingDate.IsDirty ||
            _expirationDate.IsDirty;

        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunitiesDigestItemModelGenerated()
        {
            // Each node is assigned to its property before AddChildNode. This makes the registered
            // child the same instance that the property and IsDirty read.
            this.ManagingAuthorityCompanyCode = new StringValueNode { };
            this.AddChildNode(ManagingAuthorityCompanyCode);
            this.ManagingAuthorityName = new StringValueNode { };
            this.AddChildNode(ManagingAuthorityName);
            this.ProcedureType = new StringValueNode { };
            this.AddChildNode(ProcedureType);
            this.RequestUniqueIdentifier = new StringValueNode { };
            this.AddChildNode(RequestUniqueIdentifier);
            this.RequestReference = new StringValueNode { };
            this.AddChildNode(RequestReference);
            this.RequestDescription = new StringValueNode { };
            this.AddChildNode(RequestDescription);
            this.FullLocation = new StringValueNode { };
            this.AddChildNode(FullLocation);
            this.PublishingDate = new DateTimeValueNode { };
            this.AddChildNode(PublishingDate);
            this.ExpirationDate = new DateTimeValueNode { };
            this.AddChildNode(ExpirationDate);
            // Every item gets its own validator instance. Its generated OnValidate adds no checks,
            // so rules belong in OpportunitiesDigestItemModelValidator.
            this.Validator = new OpportunitiesDigestItemModelValidator();
        }

        #region SynchGenerated
        public override object Clone()
        {
            // The parameterless overload keeps the original Id and returns the copy typed as
            // object.
            return Clone(false);
        }

        /// <summary>
        /// The new item's constructor has already created its nodes, so only each node's Value is
        /// copied, never the node objects. For example, a source whose ProcedureType holds X gives
        /// a clone whose ProcedureType is a different node that also holds X.
        /// </summary>
        public virtual OpportunitiesDigestItemModel Clone(bool markAsNew)
        {
            OpportunitiesDigestItemModel clone = new OpportunitiesDigestItemModel();
            clone.ManagingAuthorityCompanyCode.Value = this.ManagingAuthorityCompanyCode.Value;
            clone.ManagingAuthorityName.Value = this.ManagingAuthorityName.Value;
            clone.ProcedureType.Value = this.ProcedureType.Value;
            clone.RequestUniqueIdentifier.Value = this.RequestUniqueIdentifier.Value;
            clone.RequestReference.Value = this.RequestReference.Value;
            clone.RequestDescription.Value = this.RequestDescription.Value;
            clone.FullLocation.Value = this.FullLocation.Value;
            clone.PublishingDate.Value = this.PublishingDate.Value;
            clone.ExpirationDate.Value = this.ExpirationDate.Value;
            // Id is copied by value as well, so with markAsNew false the clone carries the same id
            // as its source.
            clone.Id.Value = this.Id.Value;

            // With markAsNew true, the clone is flagged as new and its Id node is replaced by
            // GenerateRandomId. This overwrites the id copied just above, so this step must come
            // after that copy.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
        #endregion
    }
}
