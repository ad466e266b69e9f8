/*
 * Generated base types for the single-user card model, shaped like the company card-collection
 * model but without child nodes. The constructor stores the nullable initial action and
 * perspective, names the node and attaches the validator. Getters apply defaults when nothing was
 * given. Dirty tracking relies only on the base flag.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [System.Serializable]
    public abstract class UserBusinessCardModelGenerated : MVCInstanceModelBase
    {
        public UserBusinessCardModelGenerated(UserBusinessCardInitActionEnum? initAction, UserBusinessCardPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // No child value nodes are created or registered here, so the node has no children of
            // its own.
            NodeId = new NodeIdentifier { Name = "UserBusinessCardModel", Owner = this };

            base.Validator = new UserBusinessCardModelValidator();
        }


        #region Properties
        
        private UserBusinessCardInitActionEnum? _initAction;
        public UserBusinessCardInitActionEnum InitAction
        {
            get
            {
                // The first read with no stored action writes UserPhoto into the field, so every
                // later read returns that stored value.
                if (!_initAction.HasValue)
                    _initAction = UserBusinessCardInitActionEnum.UserPhoto;

                return (UserBusinessCardInitActionEnum)_initAction;
            }
            set
            {
                _initAction = value;
            }
        }

        private UserBusinessCardPerspectiveEnum? _enumCurrentPerspective = null;
        public UserBusinessCardPerspectiveEnum CurrentPerspective
        {
            get
            {
                // A null perspective yields Default on each read and is never written back into
                // the field.
                if (_enumCurrentPerspective == null)
                    return UserBusinessCardPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }


        /// <summary>
        /// Only the base flag counts, because this model has no child nodes to check.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty;
            }
        }

        #endregion 

    }

    [System.Serializable]
    public abstract class UserBusinessCardModelValidatorGenerated : NodeValidator<UserBusinessCardModel>
    {
        /// <summary>
        /// There are no generated rules, so every instance validates as true.
        /// </summary>
        protected override bool OnValidate(UserBusinessCardModel node)
        {
            bool retVal = true;

            return retVal;
        }
    }

    [System.Serializable]
    public abstract class UserBusinessCardModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<UserBusinessCardModel>
    {
        public UserBusinessCardModelValueNodeGenerated()
        {
        }
        public UserBusinessCardModelValueNodeGenerated(UserBusinessCardModel value)
            : base(value)
        {
        }
    }

    [System.Serializable]
    public abstract class UserBusinessCardModelCollectionGenerated : NodeBase<UserBusinessCardModel>
    {
    }
    [System.Serializable]
    public abstract class UserBusinessCardModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<UserBusinessCardModelValueNode, UserBusinessCardModel>
    {
    }
}
