/*
 * Holds the text settings of a digest as 28 string value nodes on an abstract entity model, each
 * kept in a private field and exposed through a virtual property with a protected setter. The
 * constructor must run first: it creates every node, registers it as a child through AddChildNode
 * and installs a DigestParametersModelValidator, so the nodes exist before any other member reads
 * them. IsDirty combines the base flag with every node's own flag, so a change to any single text
 * marks the whole model as needing persistence. Clone builds a DigestParametersModel, copies each
 * node's Value and the Id into it, and can optionally give the copy a fresh identity.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    /// <summary>
    /// This class was auto-generated.
    /// </summary>
    [Serializable]
    public abstract class DigestParametersModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Backing field for TopTitle. IsDirty reads this field directly rather than the property,
        /// so overriding the TopTitle getter does not change what the dirty check inspects; the
        /// same holds for every field below.
        /// </summary>
        private StringValueNode _topTitle;

        private StringValueNode _marketLogo;

        private StringValueNode _headerTitle;

        private StringValueNode _headerSecondTitle;

        private StringValueNode _messageSense;

        /// <summary>
        /// Totals such as this one are stored as string nodes, like the text fields, so this class
        /// holds them as text and does no arithmetic on them.
        /// </summary>
        private StringValueNode _opportunitiesAccessTotal;

        private StringValueNode _opportunitiesAccessDesc;

        private StringValueNode _opportunitiesTotal;

        private StringValueNode _opportunitiesTotalDesc;

        private StringValueNode _invitationsHeader;

        private StringValueNode _invitesTotal;

        private StringValueNode _invitesDesc;

        private StringValueNode _invitationsBody;

        private StringValueNode _opportunitiesInCategoriesHeader;

        private StringValueNode _opportunitiesInCategoriesBody;

        private StringValueNode _othersOpportunitiesHeader;

        private StringValueNode _othersOpportunitiesBody;

        private StringValueNode _footerInfo;

        private StringValueNode _seeMoreMessageInvitations;

        private StringValueNode _seeMoreMessageInCategories;

        private StringValueNode _seeMoreMessageOpportunities;

        /// <summary>
        /// _awardsTotal begins the award-related nodes. Like the others, it starts as a fresh
        /// StringValueNode from the constructor and stays non-null unless a subclass assigns null
        /// through the protected setter.
        /// </summary>
        private StringValueNode _awardsTotal;

        private StringValueNode _awardsTotalDesc;

        private StringValueNode _awardsHeader;

        private StringValueNode _awardsBody;

        private StringValueNode _seeMoreAwards;

        private StringValueNode _opportunitiesInEditionTotal;

        private StringValueNode _opportunitiesInEditionTotalDesc;

        #region Public Properties

        /// <summary>
        /// Every property in this region follows one pattern: the getter returns the backing field
        /// and the protected setter replaces it. Only this class and its subclasses can swap in a
        /// different node object, while other code changes the text through the node's Value.
        /// Replacing a node after construction does not pass the new node to AddChildNode, because
        /// only the constructor does that.
        /// </summary>
        public virtual StringValueNode TopTitle
        {
            get { return _topTitle; }
            protected set { _topTitle = value; }
        }

        public virtual StringValueNode MarketLogo
        {
            get { return _marketLogo; }
            protected set { _marketLogo = value; }
        }

        public virtual StringValueNode HeaderTitle
        {
            get { return _headerTitle; }
            protected set { _headerTitle = value; }
        }

        public virtual StringValueNode HeaderSecondTitle
        {
            get { return _headerSecondTitle; }
            protected set { _headerSecondTitle = value; }
        }

        public virtual StringValueNode MessageSense
        {
            get { return _messageSense; }
            protected set { _messageSense = value; }
        }

        public virtual StringValueNode OpportunitiesAccessTotal
        {
            get { return _opportunitiesAccessTotal; }
            protected set { _opportunitiesAccessTotal = value; }
        }

        public virtual StringValueNode OpportunitiesAccessDesc
        {
            get { return _opportunitiesAccessDesc; }
            protected set { _opportunitiesAccessDesc = value; }
        }

        public virtual StringValueNode OpportunitiesTotal
        {
            get { return _opportunitiesTotal; }
            protected set { _opportunitiesTotal = value; }
        }

        public virtual StringValueNode OpportunitiesTotalDesc
        {
            get { return _opportunitiesTotalDesc; }
            protected set { _opportunitiesTotalDesc = value; }
        }

        public virtual StringValueNode InvitationsHeader
        {
            get { return _invitationsHeader; }
            protected set { _invitationsHeader = value; }
        }

        public virtual StringValueNode InvitesTotal
        {
            get { return _invitesTotal; }
            protected set { _invitesTotal = value; }
        }

        public virtual StringValueNode InvitesDesc
        {
            get { return _invitesDesc; }
            protected set { _invitesDesc = value; }
        }

        public virtual StringValueNode InvitationsBody
        {
            get { return _invitationsBody; }
            protected set { _invitationsBody = value; }
        }

        public virtual StringValueNode OpportunitiesInCategoriesHeader
        {
            get { return _opportunitiesInCategoriesHeader; }
            protected set { _opportunitiesInCategoriesHeader = value; }
        }

        public virtual StringValueNode OpportunitiesInCategoriesBody
        {
            get { return _opportunitiesInCategoriesBody; }
            protected set { _opportunitiesInCategoriesBody = value; }
        }

        public virtual StringValueNode OthersOpportunitiesHeader
        {
            get { return _othersOpportunitiesHeader; }
            protected set { _othersOpportunitiesHeader = value; }
        }

        public virtual StringValueNode OthersOpportunitiesBody
        {
            get { return _othersOpportunitiesBody; }
            protected set { _othersOpportunitiesBody = value; }
        }

        public virtual StringValueNode FooterInfo
        {
            get { return _footerInfo; }
            protected set { _footerInfo = value; }
        }

        public virtual StringValueNode SeeMoreMessageInvitations
        {
            get { return _seeMoreMessageInvitations; }
            protected set { _seeMoreMessageInvitations = value; }
        }

        public virtual StringValueNode SeeMoreMessageInCategories
        {
            get { return _seeMoreMessageInCategories; }
            protected set { _seeMoreMessageInCategories = value; }
        }

        public virtual StringValueNode SeeMoreMessageOpportunities
        {
            get { return _seeMoreMessageOpportunities; }
            protected set { _seeMoreMessageOpportunities = value; }
        }

        public virtual StringValueNode AwardsTotal
        {
            get { return _awardsTotal; }
            protected set { _awardsTotal = value; }
        }

        public virtual StringValueNode AwardsTotalDesc
        {
            get { return _awardsTotalDesc; }
            protected set { _awardsTotalDesc = value; }
        }

        public virtual StringValueNode AwardsHeader
        {
            get { return _awardsHeader; }
            protected set { _awardsHeader = value; }
        }

        public virtual StringValueNode AwardsBody
        {
            get { return _awardsBody; }
            protected set { _awardsBody = value; }
        }

        public virtual StringValueNode SeeMoreAwards
        {
            get { return _seeMoreAwards; }
            protected set { _seeMoreAwards = value; }
        }

        /// <summary>
        /// OpportunitiesInEditionTotal and the Desc property after it are the last two nodes. A
        /// node added to the class must also appear in IsDirty, the constructor and Clone, because
        /// each of those members names every node explicitly.
        /// </summary>
        public virtual StringValueNode OpportunitiesInEditionTotal
        {
            get { return _opportunitiesInEditionTotal; }
            protected set { _opportunitiesInEditionTotal = value; }
        }

        public virtual StringValueNode OpportunitiesInEditionTotalDesc
        {
            get { return _opportunitiesInEditionTotalDesc; }
            protected set { _opportunitiesInEditionTotalDesc = value; }
        }

        #endregion

        #region Public State Properties

        /// <summary>
        /// Indicates whether a model graph is dirty and requires persistence.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain short-circuits left to right: base.IsDirty is checked first, and
                // evaluation stops at the first node that reports true. For example, if only
                // FooterInfo has changed, the base flag and the seventeen nodes before it read as
                // false, _footerInfo.IsDirty returns true, and the remaining ten nodes are never
                // consulted. Each field must hold a node when this runs, because every operand
                // dereferences one.
                return base.IsDirty || _topTitle.IsDirty || _marketLogo.IsDirty || _headerTitle.IsDirty || _headerSecondTitle.IsDirty || _messageSense.IsDirty || _opportunitiesAccessTotal.IsDirty || _opportunitiesAccessDesc.IsDirty || _opportunitiesTotal.IsDirty || _opportunitiesTotalDesc.IsDirty || _invitationsHeader.IsDirty || _invitesTotal.IsDirty || _invitesDesc.IsDirty || _invitationsBody.IsDirty || _opportunitiesInCategoriesHeader.IsDirty || _opportunitiesInCategoriesBody.IsDirty || _othersOpportunitiesHeader.IsDirty || _othersOpportunitiesBody.IsDirty || _footerInfo.IsDirty || _seeMoreMessageInvitations.IsDirty || _seeMoreMessageInCategories.IsDirty || _seeMoreMessageOpportunities.IsDirty || _awardsTotal.IsDirty || _awardsTotalDesc.IsDirty || _awardsHeader.IsDirty || _awardsBody.IsDirty || _seeMoreAwards.IsDirty || _opportunitiesInEditionTotal.IsDirty || _opportunitiesInEditionTotalDesc.IsDirty;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor that initializes child nodes
        /// and sets default model validator.
        /// </summary>
        public DigestParametersModelGenerated()
            : base()
        {
            // Each node is assigned through its property and then passed to AddChildNode, which
            // reads it back through the getter. The assignment must come first, or AddChildNode
            // would receive the field's default null. Because the setters are virtual, an override
            // in a derived class runs here, before that class's own constructor body.
            TopTitle = new StringValueNode();
            AddChildNode(TopTitle);
            MarketLogo = new StringValueNode();
            AddChildNode(MarketLogo);
            HeaderTitle = new StringValueNode();
            AddChildNode(HeaderTitle);
            HeaderSecondTitle = new StringValueNode();
            AddChildNode(HeaderSecondTitle);
            MessageSense = new StringValueNode();
            AddChildNode(MessageSense);
            OpportunitiesAccessTotal = new StringValueNode();
            AddChildNode(OpportunitiesAccessTotal);
            OpportunitiesAccessDesc = new StringValueNode();
            AddChildNode(OpportunitiesAccessDesc);
            OpportunitiesTotal = new StringValueNode();
            AddChildNode(OpportunitiesTotal);
            OpportunitiesTotalDesc = new StringValueNode();
            AddChildNode(OpportunitiesTotalDesc);
            InvitationsHeader = new StringValueNode();
            AddChildNode(InvitationsHeader);
            InvitesTotal = new StringValueNode();
            AddChildNode(InvitesTotal);
            InvitesDesc = new StringValueNode();
            AddChildNode(InvitesDesc);
            InvitationsBody = new StringValueNode();
            AddChildNode(InvitationsBody);
            OpportunitiesInCategoriesHeader = new StringValueNode();
            AddChildNode(OpportunitiesInCategoriesHeader);
            OpportunitiesInCategoriesBody = new StringValueNode();
            AddChildNode(OpportunitiesInCategoriesBody);
            OthersOpportunitiesHeader = new StringValueNode();
            AddChildNode(OthersOpportunitiesHeader);
            OthersOpportunitiesBody = new StringValueNode();
            AddChildNode(OthersOpportunitiesBody);
            FooterInfo = new StringValueNode();
            AddChildNode(FooterInfo);
            SeeMoreMessageInvitations = new StringValueNode();
            AddChildNode(SeeMoreMessageInvitations);
            SeeMoreMessageInCategories = new StringValueNode();
            AddChildNode(SeeMoreMessageInCategories);
            SeeMoreMessageOpportunities = new StringValueNode();
            AddChildNode(SeeMoreMessageOpportunities);
            AwardsTotal = new StringValueNode();
            AddChildNode(AwardsTotal);
            AwardsTotalDesc = new StringValueNode();
            AddChildNode(AwardsTotalDesc);
            AwardsHeader = new StringValueNode();
            AddChildNode(AwardsHeader);
            AwardsBody = new StringValueNode();
            AddChildNode(AwardsBody);
            SeeMoreAwards = new StringValueNode();
            AddChildNode(SeeMoreAwards);
            OpportunitiesInEditionTotal = new StringValueNode();
            AddChildNode(OpportunitiesInEditionTotal);
            OpportunitiesInEditionTotalDesc = new StringValueNode();
            AddChildNode(OpportunitiesInEditionTotalDesc);
            // The validator is installed only after all 28 nodes exist and have been registered,
            // so it is attached to a fully built model.
            Validator = new DigestParametersModelValidator();
        }

        #endregion

        #region Clone Methods

        /// <inheritdoc />
        public override object Clone()
        {
            // The parameterless override keeps the identity. It delegates with markAsNew false, so
            // the copy carries the same Id value, is not marked new, and is returned typed as
            // object.
            return Clone(markAsNew: false);
        }

        /// <summary>
        /// Clone this Entity Model.
        /// </summary>
        /// <param name="markAsNew">True to mark the clone as a new (false by default).</param>
        public virtual DigestParametersModel Clone(bool markAsNew)
        {
            // Every assignment below writes only a Value into a node that belongs to the clone,
            // rather than handing over the source's node object, so the two models never share
            // nodes.
            DigestParametersModel clone = new DigestParametersModel();
            // Clone all child models.
            clone.TopTitle.Value = TopTitle.Value;
            clone.MarketLogo.Value = MarketLogo.Value;
            clone.HeaderTitle.Value = HeaderTitle.Value;
            clone.HeaderSecondTitle.Value = HeaderSecondTitle.Value;
            clone.MessageSense.Value = MessageSense.Value;
            clone.OpportunitiesAccessTotal.Value = OpportunitiesAccessTotal.Value;
            clone.OpportunitiesAccessDesc.Value = OpportunitiesAccessDesc.Value;
            clone.OpportunitiesTotal.Value = OpportunitiesTotal.Value;
            clone.OpportunitiesTotalDesc.Value = OpportunitiesTotalDesc.Value;
            clone.InvitationsHeader.Value = InvitationsHeader.Value;
            clone.InvitesTotal.Value = InvitesTotal.Value;
            clone.InvitesDesc.Value = InvitesDesc.Value;
            clone.InvitationsBody.Value = InvitationsBody.Value;
            clone.OpportunitiesInCategoriesHeader.Value = OpportunitiesInCategoriesHeader.Value;
            clone.OpportunitiesInCategoriesBody.Value = OpportunitiesInCategoriesBody.Value;
            clone.OthersOpportunitiesHeader.Value = OthersOpportunitiesHeader.Value;
            clone.OthersOpportunitiesBody.Value = OthersOpportunitiesBody.Value;
            clone.FooterInfo.Value = FooterInfo.Value;
            clone.SeeMoreMessageInvitations.Value = SeeMoreMessageInvitations.Value;
            clone.SeeMoreMessageInCategories.Value = SeeMoreMessageInCategories.Value;
            clone.SeeMoreMessageOpportunities.Value = SeeMoreMessageOpportunities.Value;
            clone.AwardsTotal.Value = AwardsTotal.Value;
            clone.AwardsTotalDesc.Value = AwardsTotalDesc.Value;
            clone.AwardsHeader.Value = AwardsHeader.Value;
            clone.AwardsBody.Value = AwardsBody.Value;
            clone.SeeMoreAwards.Value = SeeMoreAwards.Value;
            clone.OpportunitiesInEditionTotal.Value = OpportunitiesInEditionTotal.Value;
            clone.OpportunitiesInEditionTotalDesc.Value = OpportunitiesInEditionTotalDesc.Value;
            // The Id value is copied after the text nodes, so a plain clone matches the source on
            // identity as well as content.
            clone.Id.Value = Id.Value;
            // With markAsNew true, the clone is flagged new and its Id is replaced, overwriting
            // the value copied just above. For example, cloning a saved model with markAsNew true
            // yields the same 28 texts under a random Id, while false keeps the original Id.
            if (markAsNew)
            {
                clone.MarkNew();
                // Here the Id property itself is reassigned rather than its Value, so only the
                // clone receives the new identity and the source's Id node is left as it was.
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // Only the 28 nodes and the Id are transferred by this method; any other state held by
            // the base class is not copied here.
            return clone;
        }

        #endregion
    }
}
