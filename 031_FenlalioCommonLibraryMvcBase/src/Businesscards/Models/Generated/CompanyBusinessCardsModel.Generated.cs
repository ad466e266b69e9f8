/*
 * Generated base types for the company card-collection model, its validator, value node and
 * collection wrappers. The model constructor stores the requested action and perspective, names
 * its node, creates three child value nodes and registers each with AddChildNode. It then attaches
 * the validator. Dirty tracking combines the base flag with the flags of those three children.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [System.Serializable]
    public abstract class CompanyBusinessCardsModelGenerated : MVCInstanceModelBase
    {
        public CompanyBusinessCardsModelGenerated(CompanyBusinessCardsInitActionEnum? initAction, CompanyBusinessCardsPerspectiveEnum? initPerspective)
        {
            // Stored as nullable, so an absent choice stays distinguishable until a getter applies
            // its default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Owner points back at this instance, so the identifier stays tied to the node that
            // created it.
            NodeId = new NodeIdentifier { Name = "CompanyBusinessCardsModel", Owner = this };
            Card = new BusinessCardModelValueNode();
            // Registering each child right after creating it attaches it to this model's node
            // tree. Setting a property through the protected setter does not register the new
            // value.
            this.AddChildNode(Card);
            CardType = new CardTypeValueNode();
            this.AddChildNode(CardType);
            CardLocation = new CardLocationValueNode();
            this.AddChildNode(CardLocation);

            // The validator is built after the child nodes, so the model is fully populated when
            // it gets one.
            base.Validator = new CompanyBusinessCardsModelValidator();
        }


        #region Properties
        
        private CompanyBusinessCardsInitActionEnum? _initAction;
        public CompanyBusinessCardsInitActionEnum InitAction
        {
            get
            {
                // When no action was given, the first read writes View into the field, so later
                // reads return the stored value. For example, constructing with null and reading
                // twice yields View both times, with the field set after the first read.
                if (!_initAction.HasValue)
                    _initAction = CompanyBusinessCardsInitActionEnum.View;

                return (CompanyBusinessCardsInitActionEnum)_initAction;
            }
            set
            {
                _initAction = value;
            }
        }
        private BusinessCardModelValueNode _card;
        private CardTypeValueNode _cardType;
        private CardLocationValueNode _cardLocation;

        private CompanyBusinessCardsPerspectiveEnum? _enumCurrentPerspective = null;
        public CompanyBusinessCardsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a missing perspective is not stored: each read returns
                // Default while the field stays null.
                if (_enumCurrentPerspective == null)
                    return CompanyBusinessCardsPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }

        public virtual BusinessCardModelValueNode Card
        {
            get
            {
                return _card;
            }
            protected set
            {
                _card = value;
            }
        }
        public virtual CardTypeValueNode CardType
        {
            get
            {
                return _cardType;
            }
            protected set
            {
                _cardType = value;
            }
        }
        public virtual CardLocationValueNode CardLocation
        {
            get
            {
                return _cardLocation;
            }
            protected set
            {
                _cardLocation = value;
            }
        }


        /// <summary>
        /// Reads the backing fields rather than the virtual properties, so a subclass override of
        /// Card, CardType or CardLocation does not change which nodes are checked. The model is
        /// dirty if its own flag or any child's flag is set.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._card.IsDirty || this._cardType.IsDirty || this._cardLocation.IsDirty;
            }
        }

        #endregion 

    }

    [System.Serializable]
    public abstract class CompanyBusinessCardsModelValidatorGenerated : NodeValidator<CompanyBusinessCardsModel>
    {
        /// <summary>
        /// Contains no rules, so every model passes validation.
        /// </summary>
        protected override bool OnValidate(CompanyBusinessCardsModel node)
        {
            bool retVal = true;

            return retVal;
        }
    }

    /// <summary>
    /// Holds one model as a value inside a node tree; the parameterless constructor leaves the
    /// value unset.
    /// </summary>
    [System.Serializable]
    public abstract class CompanyBusinessCardsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyBusinessCardsModel>
    {
        public CompanyBusinessCardsModelValueNodeGenerated()
        {
        }
        public CompanyBusinessCardsModelValueNodeGenerated(CompanyBusinessCardsModel value)
            : base(value)
        {
        }
    }

    [System.Serializable]
    public abstract class CompanyBusinessCardsModelCollectionGenerated : NodeBase<CompanyBusinessCardsModel>
    {
    }
    /// <summary>
    /// Type arguments pair the concrete value-node type with the model type it wraps.
    /// </summary>
    [System.Serializable]
    public abstract class CompanyBusinessCardsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyBusinessCardsModelValueNode, CompanyBusinessCardsModel>
    {
    }
}
