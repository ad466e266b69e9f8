/*
 * Generated base for a digest summary that holds an owner company code and three integer counters
 * as value nodes. The constructor builds each node and registers it as a child. IsDirty is true
 * when the base or any of these four nodes is dirty. Clone copies the values and Id into a new
 * OpportunitiesDigestModel, and can mark the copy as new with a random id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class OpportunitiesDigestModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _ownerCompanyCode;
        private Int32ValueNode _numberOfInvites;
        private Int32ValueNode _numberOfOpportunitiesWithAccess;
        private Int32ValueNode _totalOpportunities;

        /// <summary>
        /// OwnerCompanyCode <see cref="StringValueNode" />
        /// </summary>
        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }

        /// <summary>
        /// NumberOfInvites <see cref="Int32ValueNode" />
        /// </summary>
        public virtual Int32ValueNode NumberOfInvites
        {
            get { return _numberOfInvites; }
            protected set { _numberOfInvites = value; }
        }

        /// <summary>
        /// NumberOfOpportunitiesWithAccess <see cref="Int32ValueNode" />
        /// </summary>
        public virtual Int32ValueNode NumberOfOpportunitiesWithAccess
        {
            get { return _numberOfOpportunitiesWithAccess; }
            protected set { _numberOfOpportunitiesWithAccess = value; }
        }

        /// <summary>
        /// TotalOpportunities <see cref="Int32ValueNode" />
        /// </summary>
        public virtual Int32ValueNode TotalOpportunities
        {
            get { return _totalOpportunities; }
            protected set { _totalOpportunities = value; }
        }

        /// <summary>
        /// A field added to this class must also join this chain, or edits to it would leave the
        /// digest reported as clean.
        /// </summary>
        public override bool IsDirty =>
            base.IsDirty ||
            _ownerCompanyCode.IsDirty ||
            _numberOfInvites.IsDirty ||
            _numberOfOpportunitiesWithAccess.IsDirty ||
            _totalOpportunities.IsDirty;

        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunitiesDigestModelGenerated()
        {
            this.OwnerCompanyCode = new StringValueNode { };
            this.AddChildNode(OwnerCompanyCode);
            this.NumberOfInvites = new Int32ValueNode { };
            this.AddChildNode(NumberOfInvites);
            this.NumberOfOpportunitiesWithAccess = new Int32ValueNode { };
            this.AddChildNode(NumberOfOpportunitiesWithAccess);
            this.TotalOpportunities = new Int32ValueNode { };
            this.AddChildNode(TotalOpportunities);
            // The validator is assigned after the nodes exist. Its generated check adds no rules.
            this.Validator = new OpportunitiesDigestModelValidator();
        }

        #region SynchGenerated
        public override object Clone()
        {
            // Returns a copy that keeps the same Id and is not marked new.
            return Clone(false);
        }

        public virtual OpportunitiesDigestModel Clone(bool markAsNew)
        {
            // The new model's constructor creates its own nodes, so the clone shares only values
            // with this instance, never node objects.
            OpportunitiesDigestModel clone = new OpportunitiesDigestModel();
            clone.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
            clone.NumberOfInvites.Value = this.NumberOfInvites.Value;
            clone.NumberOfOpportunitiesWithAccess.Value = this.NumberOfOpportunitiesWithAccess.Value;
            clone.TotalOpportunities.Value = this.TotalOpportunities.Value;
            clone.Id.Value = this.Id.Value;

            // When markAsNew is true, the Id copied in the previous step is discarded for a
            // generated one. The clone then no longer matches its source by id.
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
